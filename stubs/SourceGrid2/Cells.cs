// Stand-in for SourceGrid2, a virtual grid control library.
// This file: the cells. A virtual cell is one object shared by many grid positions; it reads and
// writes values by position, and the grid calls its On* methods on the user's actions there.
namespace SourceGrid2.Cells
{
    public interface ICellVirtual
    {
        object GetValue(Position position);
    }
}

namespace SourceGrid2.Cells.Virtual
{
    public abstract class CellVirtual : ICellVirtual
    {
        private GridVirtual m_Grid;

        public DataModels.IDataModel DataModel { get; set; }
        public SourceLibrary.Drawing.ContentAlignment TextAlignment { get; set; }

        public void BindToGrid(GridVirtual grid)
        {
            m_Grid = grid;
        }

        public abstract object GetValue(Position position);
        public abstract void SetValue(Position position, object value);

        // A changed value is shown at the next paint.
        protected virtual void OnValueChanged(PositionEventArgs e)
        {
            if (m_Grid != null)
                m_Grid.Invalidate(true);
        }

        public virtual void OnClick(PositionEventArgs e) { }
        public virtual void OnDoubleClick(PositionEventArgs e) { }
        public virtual void OnKeyPress(PositionKeyPressEventArgs e) { }
        // Editing goes ahead unless e.Cancel is set.
        public virtual void OnEditStarting(PositionCancelEventArgs e) { }
    }

    public abstract class ColumnHeader : CellVirtual
    {
        public virtual SortStatus GetSortStatus(Position position)
        {
            return new SortStatus(GridSortMode.None, false);
        }

        public virtual void SetSortMode(Position position, GridSortMode mode) { }
    }

    public abstract class RowHeader : CellVirtual { }

    public abstract class Header : CellVirtual { }
}
