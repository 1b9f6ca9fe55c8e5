// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinGrid), which no registry serves.
// UltraGrid shows its DataTable in a DataGridView (band 0) and, when the table has a child
// relation, the child rows of the active row in a second DataGridView below it (band 1).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }

    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom }

    public enum CellClickAction { Default, RowSelect }

    public enum HeaderClickAction { Default, SortSingle }

    public enum RowSizing { Default, Fixed, Free }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public UltraGridLayout Layout { get; private set; }

        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }
    }

    /// <summary>
    /// This stub stores every setting here but never reads any of them. So border styles, row
    /// selectors, alternate-row colours, header and cell click actions, row sizing and
    /// add/update/delete permissions have none of the effect they have in Infragistics.
    /// </summary>
    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleRowSelector { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public RowSizing RowSizing { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public Appearance RowAlternateAppearance { get; private set; }
        public Appearance RowPreviewAppearance { get; private set; }

        public UltraGridOverride()
        {
            RowAlternateAppearance = new Appearance();
            RowPreviewAppearance = new Appearance();
        }
    }

    public class UltraGridLayout
    {
        public AutoFitStyle AutoFitStyle { get; set; }
        public Appearance Appearance { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public ValueListsCollection ValueLists { get; private set; }
        public BandsCollection Bands { get; private set; }

        public UltraGridLayout()
        {
            Appearance = new Appearance();
            Override = new UltraGridOverride();
            ValueLists = new ValueListsCollection();
            Bands = new BandsCollection();
        }
    }

    public class BandsCollection
    {
        internal readonly List<UltraGridBand> Items = new List<UltraGridBand>();

        public UltraGridBand this[int index] { get { return Items[index]; } }

        public int Count { get { return Items.Count; } }
    }

    public class UltraGridBand
    {
        public ColumnsCollection Columns { get; private set; }

        internal UltraGridBand(DataTable table)
        {
            Columns = new ColumnsCollection(table);
        }
    }

    /// <summary>The band's columns by key, whatever the key's case.</summary>
    public class ColumnsCollection
    {
        private readonly Dictionary<string, UltraGridColumn> columns = new Dictionary<string, UltraGridColumn>(StringComparer.OrdinalIgnoreCase);

        internal ColumnsCollection(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
                columns[column.ColumnName] = new UltraGridColumn(column.ColumnName);
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column;
                if (!columns.TryGetValue(key, out column))
                    throw new ArgumentException("Key not found: " + key, "key");
                return column;
            }
        }

        internal UltraGridColumn Find(string key)
        {
            UltraGridColumn column;
            columns.TryGetValue(key, out column);
            return column;
        }
    }

    public class ColumnHeader
    {
        public string Caption { get; set; }
    }

    public class UltraGridColumn
    {
        public string Key { get; private set; }
        public bool Hidden { get; set; }
        public string Format { get; set; }
        public ColumnHeader Header { get; private set; }
        public Appearance CellAppearance { get; private set; }
        public ValueList ValueList { get; set; }

        internal UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader();
            Header.Caption = key;
            CellAppearance = new Appearance();
        }

        /// <summary>The text a stored value shows as: its value list's text, else the value in the column's format.</summary>
        internal string GetText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (ValueList != null) return ValueList.GetText(value) ?? value.ToString();
            IFormattable formattable = value as IFormattable;
            if (Format != null && formattable != null) return formattable.ToString(Format, null);
            return value.ToString();
        }
    }

    public class UltraGridRow
    {
        public CellsCollection Cells { get; private set; }

        internal UltraGridRow(UltraGridBand band, DataRow row)
        {
            Cells = new CellsCollection(band, row);
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridBand band;
        private readonly DataRow row;

        internal CellsCollection(UltraGridBand band, DataRow row)
        {
            this.band = band;
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(band.Columns[key], row); }
        }
    }

    public class UltraGridCell
    {
        private readonly UltraGridColumn column;
        private readonly DataRow row;

        internal UltraGridCell(UltraGridColumn column, DataRow row)
        {
            this.column = column;
            this.row = row;
        }

        public object Value { get { return row[column.Key]; } }

        public string Text { get { return column.GetText(Value); } }
    }

    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView grid = NewGrid();
        private readonly DataGridView childGrid = NewGrid();
        private readonly UltraGridLayout layout = new UltraGridLayout();
        private object dataSource;

        public event InitializeLayoutEventHandler InitializeLayout;

        public UltraGridLayout DisplayLayout { get { return layout; } }

        /// <summary>The DataTable shown. Setting it rebuilds the bands and raises InitializeLayout.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                layout.Bands.Items.Clear();
                // Anything other than a DataTable, such as a DataSet or DataView that Infragistics
                // would bind, leaves this stub with no bands and an empty grid.
                DataTable table = value as DataTable;
                if (table != null)
                {
                    layout.Bands.Items.Add(new UltraGridBand(table));
                    if (table.ChildRelations.Count > 0)
                        layout.Bands.Items.Add(new UltraGridBand(table.ChildRelations[0].ChildTable));
                }
                DataBind();
                if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(layout));
                ApplyLayout();
            }
        }

        /// <summary>The selected row of band 0, or null when there is none.</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                // ActiveRow is always read from band 0's grid, so clicking a child row never
                // changes it. In Infragistics the active row can belong to a child band.
                DataRowView view = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : new UltraGridRow(layout.Bands[0], view.Row);
            }
        }

        public UltraGrid()
        {
            grid.Dock = DockStyle.Fill;
            childGrid.Dock = DockStyle.Bottom;
            childGrid.Visible = false;
            Controls.Add(grid);
            Controls.Add(childGrid);
            grid.CurrentCellChanged += delegate { ShowChildRows(); };
            grid.CellFormatting += delegate(object sender, DataGridViewCellFormattingEventArgs e) { FormatCell(grid, 0, e); };
            childGrid.CellFormatting += delegate(object sender, DataGridViewCellFormattingEventArgs e) { FormatCell(childGrid, 1, e); };
            foreach (DataGridView view in new DataGridView[] { grid, childGrid })
            {
                view.MouseDown += Grid_MouseDown;
                view.MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(InGrid(view, e)); };
                view.MouseEnter += delegate(object sender, EventArgs e) { OnMouseEnter(e); };
            }
        }

        private static DataGridView NewGrid()
        {
            DataGridView view = new DataGridView();
            view.ReadOnly = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.MultiSelect = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            return view;
        }

        /// <summary>Binds the grids to the DataSource again, band 1 following band 0's current row.</summary>
        public void DataBind()
        {
            grid.DataSource = dataSource as DataTable;
            ShowChildRows();
        }

        private void ShowChildRows()
        {
            DataTable table = dataSource as DataTable;
            bool hasChild = table != null && table.ChildRelations.Count > 0;
            DataRowView view = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
            childGrid.DataSource = hasChild && view != null ? view.CreateChildView(table.ChildRelations[0]) : null;
            childGrid.Visible = hasChild;
            childGrid.Height = Height / 2;
            ApplyLayout();
        }

        private void ApplyLayout()
        {
            DataGridView[] views = { grid, childGrid };
            for (int band = 0; band < layout.Bands.Count; band++)
            {
                DataGridView view = views[band];
                // ExtendLastColumn is treated like None in this stub. Infragistics widens the last
                // column to fill the grid.
                view.AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
                    ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // Of the layout's Appearance, only BackColor is read here.
                view.BackgroundColor = layout.Appearance.BackColor.IsEmpty ? SystemColors.AppWorkspace : layout.Appearance.BackColor;
                foreach (DataGridViewColumn gridColumn in view.Columns)
                {
                    UltraGridColumn column = layout.Bands[band].Columns.Find(gridColumn.DataPropertyName);
                    if (column == null) continue;
                    gridColumn.Visible = !column.Hidden;
                    gridColumn.HeaderText = column.Header.Caption;
                    // Only a centred horizontal alignment is carried over from CellAppearance.
                    // This stub ignores its other settings.
                    if (column.CellAppearance.TextHAlign == HAlign.Center)
                        gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
        }

        private void FormatCell(DataGridView view, int band, DataGridViewCellFormattingEventArgs e)
        {
            if (band >= layout.Bands.Count || e.ColumnIndex < 0) return;
            UltraGridColumn column = layout.Bands[band].Columns.Find(view.Columns[e.ColumnIndex].DataPropertyName);
            if (column == null || (column.ValueList == null && column.Format == null)) return;
            e.Value = column.GetText(e.Value);
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Raises the grid's own MouseDown, then makes the row under the mouse current: the grid
        /// activates a clicked row after its MouseDown and before its MouseUp.
        /// </summary>
        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView view = (DataGridView)sender;
            OnMouseDown(InGrid(view, e));
            DataGridView.HitTestInfo hit = view.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0)
            {
                foreach (DataGridViewCell cell in view.Rows[hit.RowIndex].Cells)
                {
                    if (!cell.Visible) continue;
                    view.CurrentCell = cell;
                    break;
                }
            }
        }

        /// <summary>A band's mouse event at the same place in the grid's own coordinates.</summary>
        private MouseEventArgs InGrid(DataGridView view, MouseEventArgs e)
        {
            Point point = PointToClient(view.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
