// Stand-in for SourceGrid2 (with SourceLibrary.Drawing), a virtual grid control library.
// This file: positions, event arguments, enums and data models used by the grid and its cells.
using System;
using System.ComponentModel;

namespace SourceLibrary.Drawing
{
    // Values as in System.Drawing.ContentAlignment; 0 means not set.
    public enum ContentAlignment
    {
        MiddleCenter = 32
    }
}

namespace SourceGrid2
{
    public struct Position
    {
        public Position(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; }
        public int Column { get; }
    }

    public delegate void PositionEventHandler(object sender, PositionEventArgs e);

    public class PositionEventArgs : EventArgs
    {
        public PositionEventArgs(Position position, Cells.ICellVirtual cell)
        {
            Position = position;
            Cell = cell;
        }

        public Position Position { get; }
        public Cells.ICellVirtual Cell { get; set; }
    }

    public class PositionCancelEventArgs : PositionEventArgs
    {
        public PositionCancelEventArgs(Position position, Cells.ICellVirtual cell) : base(position, cell) { }

        public bool Cancel { get; set; }
    }

    public class PositionKeyPressEventArgs : PositionEventArgs
    {
        public PositionKeyPressEventArgs(Position position, Cells.ICellVirtual cell, char keyChar) : base(position, cell)
        {
            KeyChar = keyChar;
        }

        public char KeyChar { get; }
    }

    public enum GridSortMode { None }
    public enum ContextMenuStyle { None }
    public enum GridSpecialKeys { Default }

    public struct SortStatus
    {
        public SortStatus(GridSortMode mode, bool enableSort)
        {
            Mode = mode;
            EnableSort = enableSort;
        }

        public GridSortMode Mode { get; }
        public bool EnableSort { get; }
    }

    public static class Utility
    {
        public static DataModels.IDataModel CreateDataModel(Type type)
        {
            return new DataModels.ConverterDataModel(type);
        }
    }
}

namespace SourceGrid2.DataModels
{
    // Turns the text typed into a cell into a value of the cell's type.
    public interface IDataModel
    {
        object StringToValue(string text);
    }

    internal class ConverterDataModel : IDataModel
    {
        private readonly TypeConverter m_Converter;

        public ConverterDataModel(Type type)
        {
            m_Converter = TypeDescriptor.GetConverter(type);
        }

        public object StringToValue(string text)
        {
            return text == null ? null : m_Converter.ConvertFromString(text);
        }
    }
}
