// Stand-in for the Infragistics WinForms controls (Infragistics.Win), which no registry serves.
// Only the types and members that GetApplication's forms use, doing their work on plain WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum UIElementBorderStyle { Default, None, Dotted }

    public enum HAlign { Default, Left, Center, Right }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public HAlign TextHAlign { get; set; }
    }

    /// <summary>Stored values and the text each one shows as.</summary>
    public class ValueList
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();

        public ValueListItemsCollection ValueListItems { get { return items; } }

        /// <summary>The display text of a stored value, or null when the list has none.</summary>
        public string GetText(object dataValue)
        {
            foreach (ValueListItem item in items.Items)
            {
                if (Equals(item.DataValue, dataValue)) return item.DisplayText;
            }
            return null;
        }
    }

    public class ValueListItem
    {
        public object DataValue { get; private set; }
        public string DisplayText { get; private set; }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }
    }

    public class ValueListItemsCollection
    {
        internal readonly List<ValueListItem> Items = new List<ValueListItem>();

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Items.Add(item);
            return item;
        }
    }

    public class ValueListsCollection
    {
        private readonly Dictionary<string, ValueList> lists = new Dictionary<string, ValueList>(StringComparer.OrdinalIgnoreCase);

        public ValueList this[string key] { get { return lists[key]; } }

        public ValueList Add(string key)
        {
            ValueList list = new ValueList();
            lists.Add(key, list);
            return list;
        }

        public void Clear()
        {
            lists.Clear();
        }
    }
}
