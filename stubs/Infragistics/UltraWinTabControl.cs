// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinTabControl), which no registry serves.
// UltraTabControl draws one button per visible tab; choosing a tab moves its page into view and
// parks the others at -10000,-10000, as the designer does.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : Panel
    {
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab
    {
        private bool visible = true;

        internal UltraTabControl Owner;

        public string Text { get; set; }

        public UltraTabPageControl TabPage { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Owner != null) Owner.BuildTabs();
            }
        }
    }

    public class UltraTabsCollection
    {
        internal readonly List<UltraTab> Items = new List<UltraTab>();
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                tab.Owner = owner;
                Items.Add(tab);
            }
            owner.BuildTabs();
        }
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        private const int StripHeight = 22;
        private readonly UltraTabsCollection tabs;
        private readonly List<Button> buttons = new List<Button>();
        private UltraTab selectedTab;

        /// <summary>
        /// This page is only stored; the stub does nothing with it. In Infragistics, the controls
        /// on this page appear on every tab.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public UltraTabsCollection Tabs { get { return tabs; } }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                foreach (UltraTab tab in tabs.Items)
                {
                    if (tab.TabPage == null) continue;
                    if (tab == value)
                    {
                        tab.TabPage.Location = new Point(1, StripHeight + 1);
                        tab.TabPage.BringToFront();
                    }
                    else
                    {
                        tab.TabPage.Location = new Point(-10000, -10000);
                    }
                }
                foreach (Button button in buttons)
                    button.Font = new Font(Font, button.Tag == value ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        internal void BuildTabs()
        {
            foreach (Button button in buttons)
            {
                Controls.Remove(button);
                button.Dispose();
            }
            buttons.Clear();
            UltraTab first = null;
            int x = 0;
            foreach (UltraTab tab in tabs.Items)
            {
                if (!tab.Visible) continue;
                if (first == null) first = tab;
                // Tabs are plain flat buttons in one row, with no wrapping or scrolling. The
                // selected tab is marked only by bold text.
                Button button = new Button();
                button.Text = tab.Text;
                button.Tag = tab;
                button.FlatStyle = FlatStyle.Flat;
                button.Bounds = new Rectangle(x, 0, TextRenderer.MeasureText(tab.Text ?? "", Font).Width + 20, StripHeight);
                button.Click += delegate { SelectedTab = tab; };
                x += button.Width;
                buttons.Add(button);
                Controls.Add(button);
            }
            SelectedTab = (selectedTab != null && selectedTab.Visible) ? selectedTab : first;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
