// Stand-in for ComponentOne's C1TrueDBGrid (C1.Win.C1TrueDBGrid), built on standard WinForms controls:
// a DataGridView showing the bound table's DefaultView, with a filter bar of text boxes above it. The
// grid shares the form's BindingContext[table] with the navigator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Ixvonix.Client.Controls;

namespace C1.Win.C1TrueDBGrid
{
    public delegate void CancelEventHandler(object sender, CancelEventArgs e);

    public class CancelEventArgs : System.ComponentModel.CancelEventArgs
    {
    }

    public enum CellTipEnum { NoCellTips, Anchored }

    public enum PresentationEnum { Normal, ComboBox }

    public class ValueItem
    {
        public object Value { get; set; }
        public object DisplayValue { get; set; }
    }

    public class C1TrueDBGrid : Control, ISupportInitialize
    {
        internal readonly DataGridView view = new DataGridView();
        private readonly Panel filterBar = new Panel();
        private DataTable table;
        private CurrencyManager cm;
        private DataRow current;
        private int rowHeight;

        public C1TrueDBGrid()
        {
            view.Dock = DockStyle.Fill;
            view.AutoGenerateColumns = false;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.CellBeginEdit += OnCellBeginEdit;
            view.EditingControlShowing += OnEditingControlShowing;
            view.ColumnWidthChanged += delegate { LayoutFilterBar(); };
            view.RowHeadersWidthChanged += delegate { LayoutFilterBar(); };
            view.Scroll += delegate { LayoutFilterBar(); };
            filterBar.Dock = DockStyle.Top;
            filterBar.Height = new TextBox().PreferredHeight;
            filterBar.Visible = false;
            Controls.Add(view);
            Controls.Add(filterBar);
            Columns = new ColumnList();
            Splits = new List<Split> { new Split(this) };
            // Only the "Normal" style exists in this stub, so reading any other name, such as
            // "Heading", throws KeyNotFoundException. The real grid's Styles collection starts out
            // with several named styles.
            Styles = new Dictionary<string, GridStyle> { { "Normal", new GridStyle(this) } };
            rowHeight = view.RowTemplate.Height;
        }

        /// <summary>Raised before the current row changes; Value still reads the row being left.</summary>
        public event CancelEventHandler BeforeRowColChange;
        /// <summary>Raised when the text of a filter-bar box changes.</summary>
        public event EventHandler FilterChange;

        public ColumnList Columns { get; private set; }
        public List<Split> Splits { get; private set; }
        public Dictionary<string, GridStyle> Styles { get; private set; }

        // Designer settings the stand-in keeps but does not draw.
        public int CaptionHeight { get; set; }
        public CellTipEnum CellTips { get; set; }
        public string GroupByCaption { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public PreviewSettings PreviewInfo { get; } = new PreviewSettings();
        public PrintSettings PrintInfo { get; } = new PrintSettings();
        public string PropBag { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public bool FilterBar
        {
            get { return filterBar.Visible; }
            set { filterBar.Visible = value; }
        }

        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                FitRows();
            }
        }

        /// <summary>Rows are never lower than a line of their font: Mono draws no text in a lower cell.</summary>
        internal void FitRows()
        {
            view.RowTemplate.Height = Math.Max(rowHeight, TextRenderer.MeasureText("株", Styles["Normal"].Font).Height + 4);
            foreach (DataGridViewRow row in view.Rows) row.Height = view.RowTemplate.Height;
        }

        public int RecordSelectorWidth
        {
            get { return view.RowHeadersWidth; }
            set { view.RowHeadersWidth = value; }
        }

        /// <summary>The table given; the grid shows its DefaultView and rebuilds Columns from it.</summary>
        public object DataSource
        {
            get { return table; }
            set
            {
                if (cm != null)
                {
                    cm.PositionChanged -= OnCurrentChanged;
                    cm.CurrentChanged -= OnCurrentChanged;
                    ((IBindingList)cm.List).ListChanged -= OnListChanged;
                }
                view.DataSource = null;
                view.Columns.Clear();
                while (filterBar.Controls.Count > 0) filterBar.Controls[0].Dispose();
                Columns.list.Clear();
                // A value that is not a DataTable throws InvalidCastException here, and null
                // throws at table.Columns. The real grid also binds a DataView, or a DataSet with
                // a DataMember, and takes null to unbind.
                table = (DataTable)value;
                foreach (DataColumn dc in table.Columns)
                    Columns.list.Add(new C1DataColumn(this, dc.ColumnName));
                view.DataSource = table;
                view.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                foreach (DataGridViewColumn column in view.Columns) column.Width = Math.Max(column.Width, 72);  // room for a caption
                cm = (CurrencyManager)BindingContext[table];
                cm.PositionChanged += OnCurrentChanged;
                cm.CurrentChanged += OnCurrentChanged;
                ((IBindingList)cm.List).ListChanged += OnListChanged;
                current = Row(cm);
                LayoutFilterBar();
            }
        }

        private static DataRow Row(CurrencyManager cm)
        {
            return cm.Position < 0 || cm.Position >= cm.Count ? null : ((DataRowView)cm.Current).Row;
        }

        private static bool Alive(DataRow row)
        {
            return row != null && row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached;
        }

        /// <summary>The row Value reads and writes: the grid's current row.</summary>
        internal DataRow CurrentRow
        {
            get { return Alive(current) ? current : Row(cm); }
        }

        private void OnCurrentChanged(object sender, EventArgs e)
        {
            DataRow next = Row(cm);
            if (next == current) return;
            if (view.IsCurrentCellInEditMode) view.EndEdit();
            // This stub raises the event only when the current row changes. It passes fresh args
            // whose Cancel is never read, so a handler cannot keep the grid on its row. The real
            // grid also raises it when the current column changes, and it stays where it is when
            // Cancel is set.
            if (Alive(current) && BeforeRowColChange != null) BeforeRowColChange(this, new CancelEventArgs());
            current = next;
        }

        /// <summary>
        /// Mono's DataView reports a new row twice (when added and when its edit ends) and Mono's
        /// DataGridView shows a row for each: the rows are rebuilt once the change is over, keeping
        /// the current column.
        /// </summary>
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && view.Rows.Count > cm.Count)
                BeginInvoke((Action)delegate
                {
                    if (view.Rows.Count <= cm.Count) return;
                    int column = view.CurrentCell == null ? -1 : view.CurrentCell.ColumnIndex;
                    cm.Refresh();
                    if (column >= 0 && view.CurrentRow != null) view.CurrentCell = view.CurrentRow.Cells[column];
                });
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewComboBoxColumn combo = view.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (combo == null) return;
            C1DataColumn.ValueItemList items = ((C1DataColumn)combo.Tag).ValueItems;
            combo.Items.Clear();
            foreach (ValueItem item in items.Values)
                combo.Items.Add(Convert.ToString(items.Translate ? item.DisplayValue : item.Value));
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox box = e.Control as ComboBox;
            if (box == null) return;
            C1DataColumn.ValueItemList items = ((C1DataColumn)view.CurrentCell.OwningColumn.Tag).ValueItems;
            box.DropDownStyle = items.Validate ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            if (items.MaxComboItems > 0) box.MaxDropDownItems = items.MaxComboItems;
        }

        internal void OnFilterChange()
        {
            // This stub only raises the event and never narrows the rows itself. The real grid,
            // with AllowFilter at its default, filters the bound rows by the filter-bar text.
            if (FilterChange != null) FilterChange(this, EventArgs.Empty);
        }

        /// <summary>Puts each column's filter box above that column.</summary>
        internal void LayoutFilterBar()
        {
            int x = (view.RowHeadersVisible ? view.RowHeadersWidth : 0) - view.HorizontalScrollingOffset;
            foreach (C1DataColumn column in Columns)
            {
                if (column.filter.Parent != filterBar) filterBar.Controls.Add(column.filter);
                column.filter.SetBounds(x, 0, column.column.Width, filterBar.Height);
                x += column.column.Width;
            }
        }

        /// <summary>The grid's columns in display order; a removed column leaves the grid.</summary>
        public class ColumnList : IEnumerable<C1DataColumn>
        {
            internal readonly List<C1DataColumn> list = new List<C1DataColumn>();

            public int Count { get { return list.Count; } }
            public C1DataColumn this[int index] { get { return list[index]; } }
            public C1DataColumn this[string dataField]
            {
                get { return list.Find(c => string.Equals(c.DataField, dataField, StringComparison.OrdinalIgnoreCase)); }
            }

            public void RemoveAt(int index)
            {
                // Removed, not hidden: Mono's DataGridView counts hidden columns when it scrolls a cell into view.
                list[index].grid.view.Columns.Remove(list[index].column);
                list[index].filter.Dispose();
                C1TrueDBGrid grid = list[index].grid;
                list.RemoveAt(index);
                grid.LayoutFilterBar();
            }

            public IEnumerator<C1DataColumn> GetEnumerator() { return list.GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
        }

        public class Split
        {
            private readonly C1TrueDBGrid grid;
            internal Split(C1TrueDBGrid grid) { this.grid = grid; }

            public List<C1DisplayColumn> DisplayColumns
            {
                // A new list is built on each read, so adding, removing or reordering its entries
                // does nothing to the grid; only setting Width on an entry reaches it. The real
                // split's DisplayColumns collection changes the split's layout when it is edited.
                get { return grid.Columns.list.ConvertAll(c => c.display); }
            }
        }

        public class GridStyle
        {
            private readonly C1TrueDBGrid grid;
            internal GridStyle(C1TrueDBGrid grid) { this.grid = grid; }

            public Font Font
            {
                get { return grid.view.DefaultCellStyle.Font ?? grid.view.Font; }
                set
                {
                    grid.view.DefaultCellStyle.Font = value;
                    grid.FitRows();
                }
            }
        }

        public class PreviewSettings
        {
            public Point Location { get; set; }
            public Size Size { get; set; }
            public int ZoomFactor { get; set; }
        }

        public class PrintSettings
        {
            public PageSettings PageSettings { get; set; }
        }
    }

    public class C1DataColumn
    {
        internal readonly C1TrueDBGrid grid;
        internal DataGridViewColumn column;
        internal readonly TextBox filter = new TextBox();
        internal readonly C1DisplayColumn display;

        internal C1DataColumn(C1TrueDBGrid grid, string dataField)
        {
            this.grid = grid;
            DataField = dataField;
            ValueItems = new ValueItemList(this);
            display = new C1DisplayColumn(this);
            column = NewColumn(PresentationEnum.Normal);
            grid.view.Columns.Add(column);
            filter.TextChanged += delegate { grid.OnFilterChange(); };
        }

        private DataGridViewColumn NewColumn(PresentationEnum presentation)
        {
            DataGridViewColumn c = presentation == PresentationEnum.ComboBox
                ? (DataGridViewColumn)new DataGridViewComboBoxColumn { CellTemplate = new ComboCell() }
                : new DataGridViewTextBoxColumn { CellTemplate = new TextCell() };
            c.DataPropertyName = DataField;
            c.HeaderText = column == null ? DataField : column.HeaderText;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.Tag = this;
            return c;
        }

        public string DataField { get; private set; }
        public string FooterText { get; set; }
        public ValueItemList ValueItems { get; private set; }

        public string Caption
        {
            get { return column.HeaderText; }
            set { column.HeaderText = value; }
        }

        /// <summary>The text of this column's filter-bar box.</summary>
        public string FilterText
        {
            get { return filter.Text; }
        }

        /// <summary>Characters the column needs: its widest caption or value (a wide character counts two).</summary>
        public int DataWidth
        {
            get
            {
                int width = Print.TextWidth(Caption);
                foreach (DataRowView row in ((DataTable)grid.DataSource).DefaultView)
                    width = Math.Max(width, Print.TextWidth(Convert.ToString(row[DataField])));
                return width;
            }
        }

        /// <summary>The current row's value ("" for DBNull).</summary>
        public object Value
        {
            get
            {
                DataRow row = grid.CurrentRow;
                return row == null || row[DataField] == DBNull.Value ? "" : row[DataField];
            }
            set { grid.CurrentRow[DataField] = value; }
        }

        private static ValueItemList Items(DataGridViewCell cell)
        {
            return ((C1DataColumn)cell.OwningColumn.Tag).ValueItems;
        }

        public class ValueItemList
        {
            private readonly C1DataColumn owner;
            private PresentationEnum presentation;
            internal ValueItemList(C1DataColumn owner) { this.owner = owner; }

            public List<ValueItem> Values { get; } = new List<ValueItem>();
            public int MaxComboItems { get; set; }
            /// <summary>The cell shows an item's DisplayValue and stores its Value.</summary>
            public bool Translate { get; set; }
            /// <summary>Only listed values can be entered.</summary>
            public bool Validate { get; set; }

            public PresentationEnum Presentation
            {
                get { return presentation; }
                set
                {
                    presentation = value;
                    DataGridViewColumn old = owner.column;
                    DataGridViewColumn c = owner.NewColumn(value);
                    c.Width = old.Width;
                    c.Visible = old.Visible;
                    DataGridView view = old.DataGridView;
                    int index = view.Columns.IndexOf(old);
                    view.Columns.RemoveAt(index);
                    view.Columns.Insert(index, c);
                    owner.column = c;
                }
            }

            internal object Show(object value)
            {
                if (Translate)
                    foreach (ValueItem item in Values)
                        if (Convert.ToString(item.Value) == Convert.ToString(value)) return item.DisplayValue;
                return value;
            }

            /// <summary>The value to store for an entered text; false when the column does not decide it.</summary>
            internal bool Take(object text, object old, out object value)
            {
                string s = Convert.ToString(text);
                foreach (ValueItem item in Values)
                    if (Translate && Convert.ToString(item.DisplayValue) == s || Convert.ToString(item.Value) == s)
                    {
                        value = item.Value ?? DBNull.Value;
                        return true;
                    }
                value = old;
                return Validate;
            }
        }

        private class TextCell : DataGridViewTextBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return base.GetFormattedValue(Items(this).Show(value), rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                object value;
                return Items(this).Take(formattedValue, Value, out value) ? value
                    : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        private class ComboCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return base.GetFormattedValue(Items(this).Show(value), rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                object value;
                return Items(this).Take(formattedValue, Value, out value) ? value
                    : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }

    public class C1DisplayColumn
    {
        private readonly C1DataColumn owner;
        internal C1DisplayColumn(C1DataColumn owner) { this.owner = owner; }

        public int Width
        {
            get { return owner.column.Width; }
            set { owner.column.Width = value; }
        }
    }
}
