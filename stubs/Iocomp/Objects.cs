// Stand-in for the Iocomp plot control's plot objects (axes, channels, data points,
// pens, cursors, annotations, labels): a renderer, written from the program's callers only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Iocomp.Delegates;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;

namespace Iocomp.Classes
{
    /// <summary>Base of everything a plot holds. Channels and cursors find axes and channels by Name.</summary>
    public abstract class PlotObject
    {
        static int created;
        string name, titleText = "";
        bool visible = true;
        internal Plot plot;

        protected PlotObject() { name = GetType().Name + " " + (++created); }

        internal void Touch() { if (plot != null) plot.Touch(); }

        public string Name { get { return name; } set { name = value; Touch(); } }
        public bool Visible { get { return visible; } set { visible = value; Touch(); } }
        public bool UserCanEdit { get; set; }
        public string TitleText { get { return titleText; } set { titleText = value; Touch(); } }
    }

    public class PlotPen
    {
        public PlotPen() { Visible = true; Thickness = 1; }
        public Color Color { get; set; }
        public PlotPenStyle Style { get; set; }
        public int Thickness { get; set; }
        public bool Visible { get; set; }

        internal Pen Make(Color color)
        {
            Pen pen = new Pen(color, Math.Max(1, Thickness));
            if (Style == PlotPenStyle.Dot) pen.DashStyle = DashStyle.Dot;
            else if (Style == PlotPenStyle.Dash) pen.DashStyle = DashStyle.Dash;
            return pen;
        }
    }

    public class PlotBrush
    {
        public PlotBrush() { Visible = true; }
        public bool Visible { get; set; }
        public Color SolidColor { get; set; }
    }

    public class PlotFill
    {
        internal PlotFill(PlotPen pen) { Brush = new PlotBrush(); Pen = pen; }
        public PlotFill() : this(new PlotPen()) { }
        public PlotBrush Brush { get; private set; }
        public PlotPen Pen { get; private set; }
    }

    public class PlotMarker
    {
        public PlotMarker() { Fill = new PlotFill(); Size = 1; Visible = true; }
        public PlotFill Fill { get; private set; }
        public int Size { get; set; }
        public PlotMarkerStyle Style { get; set; }
        public bool Visible { get; set; }
    }

    // ---------------------------------------------------------------- axes

    public class PlotAxisTitle
    {
        public PlotAxisTitle() { Visible = true; }
        public bool Visible { get; set; }
        public double MarginOuter { get; set; }
        public double MarginSpacing { get; set; }
    }

    public class PlotScaleGeneratorAuto
    {
        public int MinorCount { get; set; }
        public double DesiredIncrement { get; set; }
    }

    public class PlotScaleDisplay
    {
        public PlotScaleDisplay() { Visible = true; GeneratorAuto = new PlotScaleGeneratorAuto(); }
        public bool Visible { get; set; }
        public PlotScaleGeneratorAuto GeneratorAuto { get; private set; }
    }

    public class PlotAxisTracking
    {
        public double ScrollCompressMax { get; set; }
    }

    public class PlotGridLines
    {
        public PlotGridLines() { Visible = true; }
        /// <summary>Empty means the plot's DefaultGridLineColor.</summary>
        public Color Color { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>How an axis writes its values: as OLE dates (DateTime) or as numbers.</summary>
    public class TextFormatDouble
    {
        public TextFormatDouble() { Precision = 2; }
        public TextFormatDoubleStyle Style { get; set; }
        public string DateTimeFormat { get; set; }
        public PrecisionStyle PrecisionStyle { get; set; }
        public int Precision { get; set; }

        internal string Format(double value)
        {
            // DateTime.FromOADate accepts only this range.
            if (Style == TextFormatDoubleStyle.DateTime && value > -657435 && value < 2958466)
                return DateTime.FromOADate(value).ToString(DateTimeFormat);
            switch (PrecisionStyle)
            {
                case PrecisionStyle.SignificantDigits: return value.ToString("G" + Math.Max(1, Precision));
                case PrecisionStyle.MidstepZeros: return value.ToString("0.##########");
                default: return value.ToString("F" + Math.Max(0, Precision));
            }
        }
    }

    /// <summary>An axis shows Min..Min+Span of its values across the plot's data area.</summary>
    public abstract class PlotAxis : PlotObject
    {
        double min, span = 100;

        protected PlotAxis()
        {
            Title = new PlotAxisTitle();
            ScaleDisplay = new PlotScaleDisplay();
            TextFormatting = new TextFormatDouble();
            Tracking = new PlotAxisTracking();
            GridLines = new PlotGridLines();
        }

        public double Min { get { return min; } set { min = value; Touch(); } }
        public double Span { get { return span; } set { span = value; Touch(); } }
        public double Max { get { return min + span; } }
        public Color Color { get; set; }
        public int DockOrder { get; set; }
        public bool ContextMenuEnabled { get; set; }
        public PlotAxisTitle Title { get; private set; }
        public PlotScaleDisplay ScaleDisplay { get; private set; }
        public TextFormatDouble TextFormatting { get; private set; }
        public PlotAxisTracking Tracking { get; private set; }
        public PlotGridLines GridLines { get; private set; }

        public double ValueToPercent(double value) { return (value - min) / span; }

        /// <summary>Moves the shown range by a fraction of the span (0.3 moves it 30% up the values).</summary>
        public void Scroll(double percent) { Min = min + percent * span; }

        /// <summary>Pixel position of a value in the plot control's client area.</summary>
        public int ValueToPixels(double value) { return (int)Math.Round(ToPixel(value, plot.DataArea(plot.ClientRectangle))); }

        /// <summary>Pixel length of a span of values.</summary>
        public int ValueToSpanPixels(double value) { return (int)Math.Round(value / span * Length(plot.DataArea(plot.ClientRectangle))); }

        internal double Fraction(double value) { return span == 0 ? 0.5 : (value - min) / span; }
        internal abstract int Length(Rectangle area);
        internal abstract float ToPixel(double value, Rectangle area);
        internal abstract double ToValue(float pixel, Rectangle area);
    }

    public class PlotXAxis : PlotAxis
    {
        internal override int Length(Rectangle area) { return area.Width; }
        internal override float ToPixel(double value, Rectangle area) { return Plot.Clamp(area.Left + Fraction(value) * area.Width); }
        internal override double ToValue(float pixel, Rectangle area) { return Min + (pixel - area.Left) / area.Width * Span; }
    }

    public class PlotYAxis : PlotAxis
    {
        internal override int Length(Rectangle area) { return area.Height; }
        internal override float ToPixel(double value, Rectangle area) { return Plot.Clamp(area.Bottom - Fraction(value) * area.Height); }
        internal override double ToValue(float pixel, Rectangle area) { return Min + (area.Bottom - pixel) / area.Height * Span; }
    }

    // ---------------------------------------------------------------- channels and points

    public class PlotDataPointYDouble
    {
        internal PlotDataPointYDouble(double x, double y) { X = x; Y = y; }
        public double X { get; private set; }
        public double Y { get; private set; }
        /// <summary>A point without a value (Y is NaN): not drawn, and it breaks the line.</summary>
        public bool Null { get { return double.IsNaN(Y); } }
    }

    public class PlotDataPointTrace : PlotDataPointYDouble
    {
        internal PlotDataPointTrace(double x, double y) : base(x, y) { }
        /// <summary>Pen of the line to this point, used when the channel draws custom point attributes.</summary>
        public PlotPen Trace { get; set; }
        public PlotMarker Marker { get; set; }
    }

    /// <summary>A channel stores (X, Y) points; DateTime X values are kept as OLE dates.</summary>
    public abstract class PlotChannelBase : PlotObject
    {
        internal readonly List<PlotDataPointTrace> points = new List<PlotDataPointTrace>();
        internal readonly PlotPen pen = new PlotPen();
        internal readonly PlotMarker marker = new PlotMarker();
        Color color = Color.Red;

        public int Count { get { return points.Count; } }
        public Color Color { get { return color; } set { color = value; Touch(); } }
        /// <summary>0 keeps every point; N keeps the last N.</summary>
        public int RingBufferCount { get; set; }
        public string XAxisName { get; set; }
        public string YAxisName { get; set; }
        public double XMin { get { return points.Count == 0 ? 0 : points.Min(p => p.X); } }
        public double XMax { get { return points.Count == 0 ? 0 : points.Max(p => p.X); } }
        public double YMaxScale { get { return points.Where(p => !p.Null).Select(p => p.Y).DefaultIfEmpty(0).Max(); } }

        public void AddXY(double x, double y)
        {
            points.Add(new PlotDataPointTrace(x, y));
            if (RingBufferCount > 0 && points.Count > RingBufferCount) points.RemoveAt(0);
            Touch();
        }

        public void AddXY(DateTime x, double y) { AddXY(x.ToOADate(), y); }

        public void Clear() { points.Clear(); Touch(); }
    }

    public class PlotChannelTrace : PlotChannelBase
    {
        public PlotMarker Markers { get { return marker; } }
        public PlotPen Trace { get { return pen; } }
        public bool DrawCustomDataPointAttributes { get; set; }
        public PlotDataPointTrace this[int index] { get { return points[index]; } }

        public event PlotChannelDataPointClickEventHandler DataPointDoubleClick;

        internal void OnDataPointDoubleClick(int index)
        {
            if (DataPointDoubleClick != null) DataPointDoubleClick(this, new PlotChannelDataPointClickEventArgs(this, index));
        }
    }

    public class PlotChannelDigital : PlotChannelBase
    {
        public PlotMarker Markers { get { return marker; } }
        public PlotPen Trace { get { return pen; } }
    }

    public class PlotChannelBar : PlotChannelBase
    {
        public PlotChannelBar() { Fill = new PlotFill(pen); Width = 1; }
        public PlotFill Fill { get; private set; }
        public int Width { get; set; }
        public MagnitudeStyle WidthStyle { get; set; }
    }

    // ---------------------------------------------------------------- data view, cursors, annotations, labels

    public class PlotDataView : PlotObject
    {
        Cursor cursor = Cursors.Default;

        public PlotDataView() { FillInside = new PlotFill(); }
        public PlotFill FillInside { get; private set; }
        /// <summary>Mouse pointer shown over the plot.</summary>
        public Cursor CursorSelectMode
        {
            get { return cursor; }
            set { cursor = value; if (plot != null) plot.Cursor = value; }
        }
    }

    public class PlotDataCursorWindow
    {
        public PlotDataCursorWindow() { Size = 5; Visible = true; }
        /// <summary>Side in pixels of the square drawn round the point the cursor is on.</summary>
        public int Size { get; set; }
        public bool Visible { get; set; }
    }

    public class PlotDataCursorHint
    {
        public PlotDataCursorHint() { Visible = true; }
        public bool Hide { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>A vertical cursor tied to the channel of the same Name; its hint reads "X, Y" of the nearest point.</summary>
    public class PlotDataCursorChannels : PlotObject
    {
        internal double position;
        internal string hintText = "";
        internal PlotChannelBase channel;
        internal PlotDataPointTrace point;

        public PlotDataCursorChannels()
        {
            Visible = false;
            Color = Color.Yellow;
            Window = new PlotDataCursorWindow();
            Hint = new PlotDataCursorHint();
        }

        public bool SnapToPoint { get; set; }
        public Color Color { get; set; }
        public bool MasterControl { get; set; }
        public bool ContextMenuEnabled { get; set; }
        public string YAxisName { get; set; }
        public PlotDataCursorWindow Window { get; private set; }
        public PlotDataCursorHint Hint { get; private set; }

        public event PlotDataCursorCustomizeHintTextEventHandler CustomizeHintText;

        /// <summary>Places the cursor at an X value and asks the program for the hint text.</summary>
        internal void MoveTo(double x)
        {
            position = x;
            point = null;
            channel = plot.Channels.Find(Name);
            string text = "Invalid";
            if (channel != null && channel.points.Count > 0)
            {
                point = channel.points.OrderBy(p => Math.Abs(p.X - x)).First();
                if (SnapToPoint) position = point.X;
                string xText = channel is PlotChannelBar ? ((long)Math.Round(point.X)).ToString()
                    : plot.XAxisOf(channel).TextFormatting.Format(point.X);
                text = xText + ", " + point.Y;
            }
            PlotDataCursorCustomizeHintTextEventArgs e = new PlotDataCursorCustomizeHintTextEventArgs(text);
            if (CustomizeHintText != null) CustomizeHintText(this, e);
            hintText = e.Text ?? "";
            Touch();
        }
    }

    public abstract class PlotAnnotation : PlotObject
    {
        double x, y, width, height;

        protected PlotAnnotation() { Enabled = true; Fill = new PlotFill(); }

        /// <summary>Position in X axis 0 and Y axis YAxisName values (a rectangle is centred on it).</summary>
        public double X { get { return x; } set { x = value; Touch(); } }
        public double Y { get { return y; } set { y = value; Touch(); } }
        public double Width { get { return width; } set { width = value; Touch(); } }
        public double Height { get { return height; } set { height = value; Touch(); } }
        public bool Enabled { get; set; }
        public bool UserCanSize { get; set; }
        public string YAxisName { get; set; }
        public PlotFill Fill { get; private set; }
    }

    public class PlotAnnotationRectangle : PlotAnnotation
    {
    }

    public class PlotAnnotationTextBox : PlotAnnotation
    {
        string text = "";

        public PlotAnnotationTextBox() { ForeColor = Color.Black; }
        public bool FixedSize { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Touch(); } }
    }

    public class PlotTextAlignment
    {
        public StringAlignment Style { get; set; }
    }

    public class PlotTextLayout
    {
        public PlotTextLayout() { AlignmentHorizontal = new PlotTextAlignment(); }
        public PlotTextAlignment AlignmentHorizontal { get; private set; }
    }

    /// <summary>A text drawn above the data area.</summary>
    public class PlotLabelBasic : PlotObject
    {
        string text = "";

        public PlotLabelBasic() { TextLayout = new PlotTextLayout(); }
        public PlotDockStyleAll DockStyle { get; set; }
        public AlignmentQuadSide DockSide { get; set; }
        public int DockOrder { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Touch(); } }
        public PlotTextLayout TextLayout { get; private set; }
    }
}
