// Stand-in for ComponentOne's C1FlexGrid (C1.Win.C1FlexGrid), built on standard WinForms controls:
// a DataGridView that holds the cells and draws the fixed rows, merging equal neighbours there.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum AllowMergingEnum { None, FixedOnly }

    public enum AllowFreezingEnum { None, Both }

    public class C1FlexGrid : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ColumnHeadersVisible = false,
            RowHeadersVisible = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            BackgroundColor = SystemColors.Window,
        };

        public readonly RowCollection Rows;
        public readonly ColumnCollection Cols;
        public AllowMergingEnum AllowMerging { get; set; }
        public AllowFreezingEnum AllowFreezing { get; set; }
        /// <summary>
        /// ColumnInfo, ShowCursor and StyleInfo are only stored in this stub and never read. In
        /// C1FlexGrid, setting ColumnInfo lays out the columns and setting StyleInfo applies the
        /// styles.
        /// </summary>
        public string ColumnInfo { get; set; }
        public bool ShowCursor { get; set; }
        public string StyleInfo { get; set; }

        public C1FlexGrid()
        {
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            grid.CellPainting += PaintFixedCell;
            Controls.Add(grid);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A cell's text; an index out of range throws.</summary>
        public object this[int row, int col]
        {
            get { Check(row, col); return grid.Rows[row].Cells[col].Value; }
            set { Check(row, col); grid.Rows[row].Cells[col].Value = value; }
        }

        /// <summary>Empties every cell; the counts and sizes stay.</summary>
        public void Clear()
        {
            foreach (DataGridViewRow r in grid.Rows)
                foreach (DataGridViewCell c in r.Cells) c.Value = null;
        }

        private void Check(int row, int col)
        {
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Cols.Count)
                throw new ArgumentOutOfRangeException("row, col", "cell (" + row + ", " + col + ") is outside the grid");
        }

        /// <summary>Brings the grid to the counts, widths, heights and fixed rows (cells kept).</summary>
        private void Arrange()
        {
            if (Cols.Count == 0) grid.Rows.Clear();
            grid.ColumnCount = Cols.Count;
            for (int c = 0; c < Cols.Count; c++)
            {
                grid.Columns[c].Width = Cols[c].Width;
                grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            grid.RowCount = Cols.Count > 0 ? Rows.Count : 0;
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                grid.Rows[r].Height = Rows.DefaultSize;
                grid.Rows[r].Frozen = r < Rows.Fixed;
                grid.Rows[r].ReadOnly = r < Rows.Fixed;
            }
            grid.Invalidate();
        }

        private string CellText(int row, int col)
        {
            object v = grid.Rows[row].Cells[col].Value;
            return v == null ? "" : v.ToString();
        }

        /// <summary>The columns of the run of equal text around a cell in its row.</summary>
        private void Run(int row, int col, out int c0, out int c1)
        {
            string t = CellText(row, col);
            c0 = c1 = col;
            if (t == "" || !Rows[row].AllowMerging) return;
            while (c0 > 0 && CellText(row, c0 - 1) == t) c0--;
            while (c1 < Cols.Count - 1 && CellText(row, c1 + 1) == t) c1++;
        }

        /// <summary>Whether a row's run around col covers exactly c0..c1.</summary>
        private bool SameRun(int row, int col, int c0, int c1)
        {
            int a, b;
            Run(row, col, out a, out b);
            return a == c0 && b == c1;
        }

        /// <summary>Draws a fixed cell as its part of the merged range that holds it.</summary>
        private void PaintFixedCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int row = e.RowIndex, col = e.ColumnIndex;
            if (row < 0 || col < 0 || row >= Rows.Fixed) return;
            string t = CellText(row, col);
            int c0 = col, c1 = col, r0 = row, r1 = row;
            if (AllowMerging == AllowMergingEnum.FixedOnly && t != "")
            {
                Run(row, col, out c0, out c1);
                bool down = true;
                for (int c = c0; c <= c1; c++) down &= Cols[c].AllowMerging;
                while (down && r0 > 0 && CellText(r0 - 1, col) == t && SameRun(r0 - 1, col, c0, c1)) r0--;
                while (down && r1 < Rows.Fixed - 1 && CellText(r1 + 1, col) == t && SameRun(r1 + 1, col, c0, c1)) r1++;
            }
            Rectangle range = e.CellBounds;
            for (int c = c0; c < col; c++) range.X -= grid.Columns[c].Width;
            for (int r = r0; r < row; r++) range.Y -= grid.Rows[r].Height;
            range.Width = 0;
            for (int c = c0; c <= c1; c++) range.Width += grid.Columns[c].Width;
            range.Height = 0;
            for (int r = r0; r <= r1; r++) range.Height += grid.Rows[r].Height;

            Region clip = e.Graphics.Clip;
            e.Graphics.SetClip(e.CellBounds);
            e.Graphics.FillRectangle(SystemBrushes.Control, range);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, range.X - 1, range.Y - 1, range.Width, range.Height);
            TextRenderer.DrawText(e.Graphics, t, Font, range, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Graphics.Clip = clip;
            e.Handled = true;
        }

        public class Row
        {
            public bool AllowMerging;
        }

        public class Column
        {
            private readonly C1FlexGrid owner;
            private int width = 60;
            public bool AllowMerging;

            internal Column(C1FlexGrid owner) { this.owner = owner; }

            public int Width
            {
                get { return width; }
                set { width = value; owner.Arrange(); }
            }
        }

        public class RowCollection
        {
            private readonly C1FlexGrid owner;
            private readonly List<Row> rows = new List<Row>();
            /// <summary>
            /// This stub starts with no rows, none of them fixed, and with no columns, while
            /// C1FlexGrid starts with 50 rows and 10 columns, one of each fixed.
            /// </summary>
            private int fix, size = 18;

            internal RowCollection(C1FlexGrid owner) { this.owner = owner; }

            public Row this[int index] { get { return rows[index]; } }

            public int Count
            {
                get { return rows.Count; }
                set
                {
                    while (rows.Count < value) rows.Add(new Row());
                    if (rows.Count > value) rows.RemoveRange(value, rows.Count - value);
                    owner.Arrange();
                }
            }

            /// <summary>How many rows at the top are fixed (header) rows.</summary>
            public int Fixed
            {
                get { return fix; }
                set { fix = value; owner.Arrange(); }
            }

            /// <summary>The height of the rows.</summary>
            public int DefaultSize
            {
                get { return size; }
                set { size = value; owner.Arrange(); }
            }
        }

        public class ColumnCollection
        {
            private readonly C1FlexGrid owner;
            private readonly List<Column> cols = new List<Column>();

            internal ColumnCollection(C1FlexGrid owner) { this.owner = owner; }

            public Column this[int index] { get { return cols[index]; } }

            /// <summary>Columns are added or removed at the end; the other cells stay.</summary>
            public int Count
            {
                get { return cols.Count; }
                set
                {
                    while (cols.Count < value) cols.Add(new Column(owner));
                    if (cols.Count > value) cols.RemoveRange(value, cols.Count - value);
                    owner.Arrange();
                }
            }
        }
    }
}
