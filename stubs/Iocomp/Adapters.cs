// Stand-in for the Iocomp plot control's print and toolbar helpers (a renderer);
// written from the program's callers only.
using System;
using Margins = System.Drawing.Printing.Margins;
using PrintDocument = System.Drawing.Printing.PrintDocument;
using System.Windows.Forms;
using Iocomp.Delegates;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;

namespace Iocomp.Classes
{
    /// <summary>Prints the plot through a PrintDocument on PrintDialog's printer, one PrintPage event per page.</summary>
    public class PlotPrintAdapter
    {
        readonly Plot plot;

        internal PlotPrintAdapter(Plot plot)
        {
            this.plot = plot;
            MarginLeft = MarginRight = MarginTop = MarginBottom = 0.5;
            ShowPrintDialog = true;
            PrintDialog = new PrintDialog();
        }

        /// <summary>Margins in inches.</summary>
        public double MarginLeft { get; set; }
        public double MarginRight { get; set; }
        public double MarginTop { get; set; }
        public double MarginBottom { get; set; }
        public PrintOrientation Orientation { get; set; }
        /// <summary>The plot is always fitted into the page margins.</summary>
        public PlotPrintSizingStyle SizingStyle { get; set; }
        public bool ShowPrintDialog { get; set; }
        public PrintDialog PrintDialog { get; private set; }

        public event PrintEventHandler PrintBefore;
        public event PrintEventHandler PrintAfter;
        public event PrintPageEventHandler PrintPage;

        internal void Print()
        {
            if (ShowPrintDialog && PrintDialog.ShowDialog() != DialogResult.OK) return;
            Run(document => document.Print());
        }

        internal void PrintPreview()
        {
            Run(document =>
            {
                using (PrintPreviewDialog preview = new PrintPreviewDialog())
                {
                    preview.Document = document;
                    preview.ShowDialog();
                }
            });
        }

        void Run(Action<PrintDocument> action)
        {
            if (PrintBefore != null) PrintBefore(this, EventArgs.Empty);
            try
            {
                using (PrintDocument document = new PrintDocument())
                {
                    int page = 0;
                    document.PrinterSettings = PrintDialog.PrinterSettings;
                    document.DefaultPageSettings.Landscape = Orientation == PrintOrientation.Landscape;
                    document.DefaultPageSettings.Margins = new Margins((int)(MarginLeft * 100), (int)(MarginRight * 100),
                        (int)(MarginTop * 100), (int)(MarginBottom * 100));
                    document.BeginPrint += delegate { page = 0; };
                    document.PrintPage += delegate (object sender, System.Drawing.Printing.PrintPageEventArgs e)
                    {
                        PrintPageEventArgs args = new PrintPageEventArgs(++page);
                        if (PrintPage != null) PrintPage(this, args);
                        // Mono's printer graphics drops text laid out in rectangles unless the page unit is the
                        // point, so the page is drawn in points (MarginBounds is in hundredths of an inch).
                        e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
                        System.Drawing.Rectangle m = e.MarginBounds;
                        plot.Render(e.Graphics, new System.Drawing.Rectangle(m.X * 72 / 100, m.Y * 72 / 100, m.Width * 72 / 100, m.Height * 72 / 100));
                        e.HasMorePages = args.HasMorePages;
                    };
                    action(document);
                }
            }
            finally
            {
                if (PrintAfter != null) PrintAfter(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>What the plot's own toolbar buttons would do.</summary>
    public class PlotToolBarAdapter
    {
        internal enum MouseMode { Select, ZoomBox, AxesScroll }

        readonly Plot plot;
        internal MouseMode mode;

        internal PlotToolBarAdapter(Plot plot) { this.plot = plot; }

        public void DoButtonClickZoomIn() { plot.Zoom(0.5); }

        public void DoButtonClickZoomOut() { plot.Zoom(2); }

        /// <summary>Dragging then draws a box that becomes the new range of every axis.</summary>
        public void DoButtonClickZoomBox() { mode = MouseMode.ZoomBox; }

        /// <summary>Dragging then moves the data cursors.</summary>
        public void DoButtonClickSelect() { mode = MouseMode.Select; }

        /// <summary>Dragging then scrolls the axes; a second click turns scrolling off again.</summary>
        public void DoButtonClickAxesScroll() { mode = mode == MouseMode.AxesScroll ? MouseMode.Select : MouseMode.AxesScroll; }

        /// <summary>Shows the data cursors when all are hidden, hides them otherwise.</summary>
        public void DoButtonClickDataCursor() { plot.ToggleDataCursors(); }

        public void DoButtonClickPrint() { plot.PrintAdapter.Print(); }

        public void DoButtonClickPrintPreview() { plot.PrintAdapter.PrintPreview(); }
    }
}
