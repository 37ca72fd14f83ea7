// Stand-in for SourceGrid2, a virtual grid control library.
// This file: the grid. It holds no values: for each position it raises GettingCell, and the cell
// given back reads the value. A DataGridView in virtual mode inside the panel draws, scrolls and
// selects. The first fixed row and the first fixed column are its column and row headers (one of
// each at most), so grid row r is view row r - 1 when FixedRows > 0, and likewise for columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;

namespace SourceGrid2
{
    public class GridVirtual : Panel
    {
        internal readonly GridView View = new GridView();
        private readonly List<ColumnInfo> m_Columns = new List<ColumnInfo>();
        private int m_RowCount;
        private int m_FixedRows;
        private int m_FixedColumns;

        public event PositionEventHandler GettingCell;

        public GridVirtual()
        {
            View.Dock = DockStyle.Fill;
            View.BorderStyle = BorderStyle.None;
            View.VirtualMode = true;
            View.AllowUserToAddRows = false;
            View.AllowUserToDeleteRows = false;
            View.AllowUserToResizeRows = false;
            View.EditMode = DataGridViewEditMode.EditOnF2;
            View.ColumnHeadersVisible = false;
            View.RowHeadersVisible = false;
            View.CellValueNeeded += (s, e) => e.Value = DisplayValue(e.RowIndex + RowOffset, e.ColumnIndex + ColumnOffset);
            View.CellFormatting += View_CellFormatting;
            View.CellPainting += View_CellPainting;
            View.CellClick += (s, e) => WithCell(e.RowIndex, e.ColumnIndex, (c, p) => c.OnClick(new PositionEventArgs(p, c)));
            View.CellDoubleClick += (s, e) => WithCell(e.RowIndex, e.ColumnIndex, (c, p) => c.OnDoubleClick(new PositionEventArgs(p, c)));
            View.KeyPress += (s, e) =>
            {
                if (View.CurrentCell != null)
                    WithCell(View.CurrentCell.RowIndex, View.CurrentCell.ColumnIndex, (c, p) => c.OnKeyPress(new PositionKeyPressEventArgs(p, c, e.KeyChar)));
            };
            View.CellBeginEdit += (s, e) =>
            {
                e.Cancel = true;
                WithCell(e.RowIndex, e.ColumnIndex, (c, p) =>
                {
                    PositionCancelEventArgs a = new PositionCancelEventArgs(p, c);
                    c.OnEditStarting(a);
                    e.Cancel = a.Cancel;
                });
            };
            View.CellValuePushed += (s, e) => WithCell(e.RowIndex, e.ColumnIndex, (c, p) =>
                c.SetValue(p, c.DataModel == null ? e.Value : c.DataModel.StringToValue(Convert.ToString(e.Value))));
            Controls.Add(View);
            Columns = m_Columns.AsReadOnly();
            Rows = new RowInfoCollection(this);
            Selection = new RowSelection(this);
        }

        public int FixedRows
        {
            get { return m_FixedRows; }
            set { m_FixedRows = value; Sync(); }
        }

        public int FixedColumns
        {
            get { return m_FixedColumns; }
            set { m_FixedColumns = value; Sync(); }
        }

        /// <summary>
        /// This stub stores AutoSizeMinHeight, AutoStretchRowsToFitHeight, ContextMenuStyle and
        /// SpecialKeys but never reads them, so they change neither row heights nor any context
        /// menu or key handling, unlike SourceGrid2, which applies them to row sizing, its context
        /// menu and its keyboard handling.
        /// </summary>
        public int AutoSizeMinHeight { get; set; }
        public int AutoSizeMinWidth { get; set; }
        public bool AutoStretchColumnsToFitWidth { get; set; }
        public bool AutoStretchRowsToFitHeight { get; set; }
        public ContextMenuStyle ContextMenuStyle { get; set; }
        public GridSpecialKeys SpecialKeys { get; set; }

        public bool GridToolTipActive
        {
            get { return View.ShowCellToolTips; }
            set { View.ShowCellToolTips = value; }
        }

        // Scroll offsets in pixels from the top left corner.
        public Point GridScrollPosition
        {
            set
            {
                View.HorizontalScrollingOffset = Math.Abs(value.X);
                ScrollTo(Math.Abs(value.Y) / View.RowTemplate.Height, -1);
            }
        }

        public ReadOnlyCollection<ColumnInfo> Columns { get; }
        public RowInfoCollection Rows { get; }
        public RowSelection Selection { get; }

        internal int RowCount { get { return m_RowCount; } }
        internal int RowOffset { get { return m_FixedRows > 0 ? 1 : 0; } }
        private int ColumnOffset { get { return m_FixedColumns > 0 ? 1 : 0; } }

        public ICellVirtual GetCell(int row, int column)
        {
            PositionEventArgs e = new PositionEventArgs(new Position(row, column), null);
            if (GettingCell != null)
                GettingCell(this, e);
            return e.Cell;
        }

        // New columns come with a width of 80.
        public void Redim(int rows, int columns)
        {
            m_RowCount = rows;
            if (m_Columns.Count > columns)
                m_Columns.RemoveRange(columns, m_Columns.Count - columns);
            while (m_Columns.Count < columns)
                m_Columns.Add(new ColumnInfo(this, m_Columns.Count));
            Sync();
        }

        // Gives each column the width of its longest text (every column shows again), and with
        // AutoStretchColumnsToFitWidth shares the space left over among the data columns.
        public void AutoSizeView(bool autoSize)
        {
            if (!autoSize)
                return;
            int total = 0;
            for (int c = 0; c < m_Columns.Count; c++)
            {
                string longest = "";
                for (int r = 0; r < m_RowCount; r++)
                {
                    string text = Convert.ToString(DisplayValue(r, c));
                    if (text.Length > longest.Length)
                        longest = text;
                }
                m_Columns[c].Width = Math.Max(AutoSizeMinWidth, TextRenderer.MeasureText(longest, View.Font).Width + 10);
                total += m_Columns[c].Width;
            }
            int stretched = m_Columns.Count - ColumnOffset;
            int free = View.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - total;
            if (AutoStretchColumnsToFitWidth && stretched > 0 && free > 0)
                for (int c = ColumnOffset; c < m_Columns.Count; c++)
                    m_Columns[c].Width += free / stretched;
        }

        public void ShowCell(Position position)
        {
            ScrollTo(position.Row - RowOffset, position.Column - ColumnOffset);
        }

        internal void ApplyWidth(int column, int width)
        {
            int c = column - ColumnOffset;
            if (c < 0)
            {
                View.RowHeadersVisible = width > 0;
                if (width > 0)
                    View.RowHeadersWidth = Math.Max(width, 4);
            }
            else if (c < View.ColumnCount)
            {
                DataGridViewColumn col = View.Columns[c];
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.Visible = width > 0;
                if (width > 0)
                {
                    col.MinimumWidth = 2;
                    col.Width = Math.Max(width, 2);
                }
            }
        }

        private void Sync()
        {
            int columns = Math.Max(0, m_Columns.Count - ColumnOffset);
            View.ColumnHeadersVisible = RowOffset > 0;
            View.RowHeadersVisible = ColumnOffset > 0;
            int oldRows = View.RowCount;
            if (columns == 0)
                View.RowCount = 0;
            View.ColumnCount = columns;
            View.RowCount = columns == 0 ? 0 : Math.Max(0, m_RowCount - RowOffset);
            // Fewer rows: scroll back to the top rather than stay beyond the last row.
            if (View.RowCount < oldRows)
                ScrollTo(0, -1);
            for (int c = 0; c < m_Columns.Count; c++)
                ApplyWidth(c, m_Columns[c].Width);
            View.Invalidate();
        }

        // Makes the view cell current, which scrolls it into sight; -1 or a hidden column picks
        // the first shown column.
        private void ScrollTo(int row, int column)
        {
            if (row < 0 || row >= View.RowCount)
                return;
            if (column < 0 || column >= View.ColumnCount || !View.Columns[column].Visible)
            {
                column = 0;
                while (column < View.ColumnCount && !View.Columns[column].Visible)
                    column++;
                if (column == View.ColumnCount)
                    return;
            }
            if (View.IsHandleCreated)
                View.CurrentCell = View[column, row];
            else
                View.PendingCell = new Point(column, row);
        }

        // Creating the view's window or giving it a binding context resets its current cell and
        // selection, and a current cell set before the window exists spoils its scroll bars under
        // Mono: so that cell waits in PendingCell, and selected rows are kept.
        internal class GridView : DataGridView
        {
            internal Point PendingCell = new Point(-1, -1);

            protected override void OnHandleCreated(EventArgs e)
            {
                Keep(() => base.OnHandleCreated(e));
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                Keep(() => base.OnBindingContextChanged(e));
            }

            private void Keep(Action reset)
            {
                List<int> selected = new List<int>();
                foreach (DataGridViewRow r in SelectedRows)
                    selected.Add(r.Index);
                reset();
                if (IsHandleCreated && PendingCell.Y >= 0 && PendingCell.Y < RowCount && PendingCell.X < ColumnCount)
                    CurrentCell = this[PendingCell.X, PendingCell.Y];
                if (IsHandleCreated)
                    PendingCell = new Point(-1, -1);
                foreach (int r in selected)
                    if (r < RowCount)
                        Rows[r].Selected = true;
            }
        }

        // Runs action with the cell shown at the view's row and column (-1: a header), if any.
        private void WithCell(int viewRow, int viewColumn, Action<CellVirtual, Position> action)
        {
            Position p = new Position(viewRow + RowOffset, viewColumn + ColumnOffset);
            CellVirtual c = GetCell(p.Row, p.Column) as CellVirtual;
            if (c != null)
                action(c, p);
        }

        // A cell that cannot give its value (its data is being replaced) shows empty.
        private object DisplayValue(int row, int column)
        {
            try
            {
                ICellVirtual cell = GetCell(row, column);
                return cell == null ? null : cell.GetValue(new Position(row, column));
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            WithCell(e.RowIndex, e.ColumnIndex, (c, p) =>
            {
                if (c.TextAlignment != 0)
                    e.CellStyle.Alignment = (DataGridViewContentAlignment)(int)c.TextAlignment;
            });
        }

        // Header cells show the values of the fixed row and column.
        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                return;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            WithCell(e.RowIndex, e.ColumnIndex, (c, p) =>
            {
                if (c.TextAlignment == SourceLibrary.Drawing.ContentAlignment.MiddleCenter)
                    flags |= TextFormatFlags.HorizontalCenter;
            });
            object value = DisplayValue(e.RowIndex + RowOffset, e.ColumnIndex + ColumnOffset);
            e.PaintBackground(e.ClipBounds, false);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(value), e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, flags);
            e.Handled = true;
        }
    }

    public class ColumnInfo
    {
        private readonly GridVirtual m_Grid;
        private readonly int m_Index;
        private int m_Width = 80;

        internal ColumnInfo(GridVirtual grid, int index)
        {
            m_Grid = grid;
            m_Index = index;
        }

        // 0 hides the column.
        public int Width
        {
            get { return m_Width; }
            set { m_Width = value; m_Grid.ApplyWidth(m_Index, value); }
        }
    }

    public class RowInfo
    {
        private readonly GridVirtual m_Grid;

        internal RowInfo(GridVirtual grid, int index)
        {
            m_Grid = grid;
            Index = index;
        }

        public int Index { get; }

        // Selecting adds the row to the selection; the fixed row is never selected.
        public bool Select
        {
            get { int r = Index - m_Grid.RowOffset; return r >= 0 && m_Grid.View.Rows[r].Selected; }
            set { int r = Index - m_Grid.RowOffset; if (r >= 0) m_Grid.View.Rows[r].Selected = value; }
        }

        public ICellVirtual[] Cells
        {
            get
            {
                ICellVirtual[] cells = new ICellVirtual[m_Grid.Columns.Count];
                for (int c = 0; c < cells.Length; c++)
                    cells[c] = m_Grid.GetCell(Index, c);
                return cells;
            }
        }
    }

    public class RowInfoCollection
    {
        private readonly GridVirtual m_Grid;

        internal RowInfoCollection(GridVirtual grid)
        {
            m_Grid = grid;
        }

        public int Count { get { return m_Grid.RowCount; } }

        public RowInfo this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                return new RowInfo(m_Grid, index);
            }
        }
    }

    public class RowSelection
    {
        private readonly GridVirtual m_Grid;

        internal RowSelection(GridVirtual grid)
        {
            m_Grid = grid;
        }

        // The wholly selected rows, in row order.
        public RowInfo[] SelectedRows
        {
            get
            {
                List<RowInfo> rows = new List<RowInfo>();
                foreach (DataGridViewRow r in m_Grid.View.SelectedRows)
                    rows.Add(m_Grid.Rows[r.Index + m_Grid.RowOffset]);
                rows.Sort((a, b) => a.Index.CompareTo(b.Index));
                return rows.ToArray();
            }
        }

        public void Clear()
        {
            m_Grid.View.ClearSelection();
        }
    }
}
