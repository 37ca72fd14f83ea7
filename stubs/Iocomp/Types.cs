// Stand-in for the Iocomp plot control's enums, handler types and event data
// (a renderer); written from the program's callers only.
using System;

namespace Iocomp.Types
{
    public enum PlotMarkerStyle { None, Circle, Diamond, Ellipse, Rectangle, Square }

    public enum PlotPenStyle { Solid, Dot, Dash }

    public enum PrecisionStyle { DecimalPlaces, FixedDecimalPoints, MidstepZeros, SignificantDigits }

    public enum TextFormatDoubleStyle { Numeric, Precision, DateTime }

    public enum MagnitudeStyle { Pixel }

    public enum PlotDockStyleAll { Top }

    public enum AlignmentQuadSide { Outside }

    // The program spells the same values two ways (MainForm.Traces.cs and PrintDlg.cs).
    public enum PlotPrintSizingStyle { Fit, FIT_TO_PAGE = Fit }

    public enum PrintOrientation { Portrait, Landscape, PORTRAIT = Portrait, LANDSCAPE = Landscape }
}

namespace Iocomp.Classes
{
    public class PrintPageEventArgs : EventArgs
    {
        public PrintPageEventArgs(int pageNumber) { PageNumber = pageNumber; }
        /// <summary>1 for the first page of a print run.</summary>
        public int PageNumber { get; private set; }
        public bool HasMorePages { get; set; }
    }

    public class PlotChannelDataPointClickEventArgs : EventArgs
    {
        public PlotChannelDataPointClickEventArgs(PlotChannelBase channel, int index) { Channel = channel; Index = index; }
        public PlotChannelBase Channel { get; private set; }
        public int Index { get; private set; }
    }

    public class PlotDataCursorCustomizeHintTextEventArgs : EventArgs
    {
        public PlotDataCursorCustomizeHintTextEventArgs(string text) { Text = text; }
        public string Text { get; set; }
    }
}

namespace Iocomp.Delegates
{
    public delegate void PrintEventHandler(object sender, EventArgs e);
    public delegate void PrintPageEventHandler(object sender, Iocomp.Classes.PrintPageEventArgs e);
    public delegate void PlotChannelDataPointClickEventHandler(object sender, Iocomp.Classes.PlotChannelDataPointClickEventArgs e);
    public delegate void PlotDataCursorCustomizeHintTextEventHandler(object sender, Iocomp.Classes.PlotDataCursorCustomizeHintTextEventArgs e);
}
