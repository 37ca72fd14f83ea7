// Stand-in for the Iocomp plot control (a renderer), written from the program's callers
// only: it stores axes, channels and their points and draws each visible channel as a plain
// line with its markers (bars as upright lines) over its axes' Min..Min+Span, with simple scale labels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Types;

namespace Iocomp.Instrumentation.Plotting
{
    public class Plot : Control
    {
        const int Gap = 10, AxisWidth = 70, Divisions = 5, DoubleClickReach = 5;
        readonly Timer refresh = new Timer();
        int version, paintedVersion = -1;
        Point? dragStart;
        Point dragLast;

        public Plot()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Channels = new PlotChannelCollection(this);
            XAxes = new PlotObjectCollection<PlotXAxis>(this);
            YAxes = new PlotObjectCollection<PlotYAxis>(this);
            DataViews = new PlotObjectCollection<PlotDataView>(this);
            DataCursors = new PlotDataCursorCollection(this);
            Annotations = new PlotAnnotationCollection(this);
            Labels = new PlotObjectCollection<PlotLabelBasic>(this);
            PrintAdapter = new PlotPrintAdapter(this);
            ToolBarAdapter = new PlotToolBarAdapter(this);
            DefaultGridLineColor = Color.Gray;
            // Changes (possibly from other threads) only bump a counter; the UI-thread timer repaints.
            refresh.Interval = 50;
            // A partial repaint (e.g. where a closed dialog lay) does not count: the whole plot is redrawn.
            refresh.Tick += delegate { if (version != paintedVersion) { paintedVersion = version; Invalidate(); } };
            refresh.Start();
        }

        public PlotChannelCollection Channels { get; private set; }
        public PlotObjectCollection<PlotXAxis> XAxes { get; private set; }
        public PlotObjectCollection<PlotYAxis> YAxes { get; private set; }
        public PlotObjectCollection<PlotDataView> DataViews { get; private set; }
        public PlotDataCursorCollection DataCursors { get; private set; }
        public PlotAnnotationCollection Annotations { get; private set; }
        public PlotObjectCollection<PlotLabelBasic> Labels { get; private set; }
        public PlotPrintAdapter PrintAdapter { get; private set; }
        public PlotToolBarAdapter ToolBarAdapter { get; private set; }
        public Color DefaultGridLineColor { get; set; }

        /// <summary>Most repaints per second.</summary>
        public int UpdateFrameRate
        {
            get { return 1000 / refresh.Interval; }
            set { refresh.Interval = Math.Max(1, 1000 / Math.Max(1, value)); }
        }

        public void ClearAllData()
        {
            foreach (PlotChannelBase channel in Channels.items) channel.points.Clear();
            Touch();
        }

        /// <summary>Holds repaints until LoadingEnd.</summary>
        public void LoadingBegin() { refresh.Stop(); }

        public void LoadingEnd() { refresh.Start(); Touch(); }

        internal void Touch() { version++; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) refresh.Dispose();
            base.Dispose(disposing);
        }

        // ------------------------------------------------------------ layout and drawing

        internal static float Clamp(double pixel) { return (float)Math.Max(-1e5, Math.Min(1e5, pixel)); }

        internal PlotXAxis XAxisOf(PlotChannelBase channel) { return XAxes.Find(channel.XAxisName) ?? XAxes.items.FirstOrDefault(); }

        PlotYAxis YAxisNamed(string name) { return YAxes.Find(name) ?? YAxes.items.FirstOrDefault(); }

        IEnumerable<PlotAxis> AllAxes { get { return XAxes.items.Cast<PlotAxis>().Concat(YAxes.items); } }

        List<PlotYAxis> ShownYAxes() { return YAxes.items.Where(a => a.Visible).OrderBy(a => a.DockOrder).ToList(); }

        int LabelLines() { return Labels.items.Where(l => l.Visible).Sum(l => l.Text.Split('\n').Length); }

        /// <summary>The rectangle inside the axes where the data is drawn.</summary>
        internal Rectangle DataArea(Rectangle bounds)
        {
            return Rectangle.FromLTRB(bounds.Left + Gap + AxisWidth * ShownYAxes().Count, bounds.Top + Gap + LabelLines() * Font.Height,
                bounds.Right - Gap, bounds.Bottom - 2 * Font.Height - 4);
        }

        internal void Render(Graphics g, Rectangle bounds)
        {
            Rectangle area = DataArea(bounds);
            Color text = BackColor.GetBrightness() < 0.5f ? Color.White : Color.Black;
            using (SolidBrush back = new SolidBrush(BackColor)) g.FillRectangle(back, bounds);
            if (area.Width <= 0 || area.Height <= 0) return;
            PlotDataView view = DataViews.items.FirstOrDefault();
            if (view != null && view.FillInside.Brush.Visible)
                using (SolidBrush fill = new SolidBrush(view.FillInside.Brush.SolidColor)) g.FillRectangle(fill, area);

            float top = bounds.Top + Gap;
            using (SolidBrush brush = new SolidBrush(text))
                foreach (PlotLabelBasic label in Labels.items.Where(l => l.Visible))
                {
                    float height = label.Text.Split('\n').Length * Font.Height;
                    using (StringFormat format = new StringFormat { Alignment = label.TextLayout.AlignmentHorizontal.Style })
                        g.DrawString(label.Text, Font, brush, new RectangleF(area.Left, top, area.Width, height), format);
                    top += height;
                }

            int left = area.Left;
            foreach (PlotYAxis axis in ShownYAxes())
            {
                DrawScale(g, axis, area, new Rectangle(left - AxisWidth, area.Top, AxisWidth, area.Height), text);
                left -= AxisWidth;
            }
            PlotXAxis xAxis = XAxes.items.FirstOrDefault(a => a.Visible);
            if (xAxis != null) DrawScale(g, xAxis, area, new Rectangle(area.Left, area.Bottom, area.Width, bounds.Bottom - area.Bottom), text);

            GraphicsState state = g.Save();
            g.SetClip(area);
            foreach (PlotChannelBase channel in Channels.items.Where(c => c.Visible)) DrawChannel(g, channel, area);
            DrawAnnotations(g, area);
            DrawCursors(g, area);
            g.Restore(state);
        }

        void DrawScale(Graphics g, PlotAxis axis, Rectangle area, Rectangle room, Color text)
        {
            bool vertical = axis is PlotYAxis;
            Color color = axis.Color.IsEmpty ? text : axis.Color;
            using (Pen pen = new Pen(color))
            using (SolidBrush brush = new SolidBrush(color))
            using (Pen grid = new Pen(axis.GridLines.Color.IsEmpty ? DefaultGridLineColor : axis.GridLines.Color) { DashStyle = DashStyle.Dot })
            using (StringFormat format = new StringFormat { Alignment = vertical ? StringAlignment.Far : StringAlignment.Center })
            {
                if (vertical) g.DrawLine(pen, room.Right - 1, area.Top, room.Right - 1, area.Bottom);
                else g.DrawLine(pen, area.Left, area.Bottom, area.Right, area.Bottom);
                float titleWidth = axis.Title.Visible ? Font.Height + 2 : 0;
                for (int i = 0; i <= Divisions; i++)
                {
                    double value = axis.Min + axis.Span * i / Divisions;
                    float at = axis.ToPixel(value, area);
                    if (axis.GridLines.Visible)
                    {
                        if (vertical) g.DrawLine(grid, area.Left, at, area.Right, at);
                        else g.DrawLine(grid, at, area.Top, at, area.Bottom);
                    }
                    if (!axis.ScaleDisplay.Visible) continue;
                    string label = axis.TextFormatting.Format(value);
                    if (vertical) g.DrawString(label, Font, brush, new RectangleF(room.Left + titleWidth, at - Font.Height / 2f, room.Width - titleWidth - 4, Font.Height), format);
                    else g.DrawString(label, Font, brush, new RectangleF(at - 80, room.Top + 2, 160, Font.Height), format);
                }
                if (!axis.Title.Visible) return;
                if (vertical)
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(room.Left, room.Bottom);
                    g.RotateTransform(-90);
                    using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString(axis.TitleText, Font, brush, new RectangleF(0, 0, room.Height, titleWidth), centred);
                    g.Restore(state);
                }
                else g.DrawString(axis.TitleText, Font, brush, new RectangleF(room.Left, room.Top + 2 + Font.Height, room.Width, Font.Height), format);
            }
        }

        void DrawChannel(Graphics g, PlotChannelBase channel, Rectangle area)
        {
            PlotXAxis xAxis = XAxisOf(channel);
            PlotYAxis yAxis = YAxisNamed(channel.YAxisName);
            if (xAxis == null || yAxis == null) return;
            PlotChannelBar bar = channel as PlotChannelBar;
            PlotChannelTrace trace = channel as PlotChannelTrace;
            bool custom = trace != null && trace.DrawCustomDataPointAttributes;
            float baseline = yAxis.ToPixel(Math.Max(yAxis.Min, Math.Min(0, yAxis.Max)), area);
            using (Pen pen = channel.pen.Make(channel.Color))
            {
                if (bar != null) pen.Width = Math.Max(1, bar.Width);
                PointF? last = null;
                foreach (PlotDataPointTrace point in channel.points.ToArray())
                {
                    if (point.Null) { last = null; continue; }
                    PointF at = new PointF(xAxis.ToPixel(point.X, area), yAxis.ToPixel(point.Y, area));
                    if (bar != null)
                    {
                        if (at.X >= area.Left && at.X <= area.Right) g.DrawLine(pen, at.X, baseline, at.X, at.Y);
                    }
                    else if (last != null && !(last.Value.X < area.Left && at.X < area.Left) && !(last.Value.X > area.Right && at.X > area.Right))
                    {
                        PlotPen own = custom ? point.Trace : null;
                        if (own == null) g.DrawLine(pen, last.Value, at);
                        else if (own.Visible) using (Pen alarm = own.Make(own.Color)) g.DrawLine(alarm, last.Value, at);
                    }
                    last = at;
                    PlotMarker marker = trace == null ? null : custom && point.Marker != null ? point.Marker : trace.Markers;
                    if (marker != null && marker.Visible && marker.Style != PlotMarkerStyle.None) DrawMarker(g, marker, channel.Color, at);
                }
            }
        }

        /// <summary>A filled marker Size pixels out from the point, in its fill colour (else the channel's).</summary>
        static void DrawMarker(Graphics g, PlotMarker marker, Color color, PointF at)
        {
            float r = Math.Max(1, marker.Size);
            using (SolidBrush brush = new SolidBrush(marker.Fill.Brush.SolidColor.IsEmpty ? color : marker.Fill.Brush.SolidColor))
            {
                if (marker.Style == PlotMarkerStyle.Diamond)
                    g.FillPolygon(brush, new[] { new PointF(at.X, at.Y - r), new PointF(at.X + r, at.Y), new PointF(at.X, at.Y + r), new PointF(at.X - r, at.Y) });
                else if (marker.Style == PlotMarkerStyle.Rectangle || marker.Style == PlotMarkerStyle.Square)
                    g.FillRectangle(brush, at.X - r, at.Y - r, 2 * r, 2 * r);
                else g.FillEllipse(brush, at.X - r, at.Y - r, 2 * r, 2 * r);
            }
        }

        void DrawAnnotations(Graphics g, Rectangle area)
        {
            PlotXAxis xAxis = XAxes.items.FirstOrDefault();
            if (xAxis == null) return;
            foreach (PlotAnnotation note in Annotations.items.Where(a => a.Visible))
            {
                PlotYAxis yAxis = YAxisNamed(note.YAxisName);
                if (yAxis == null) continue;
                PlotAnnotationTextBox box = note as PlotAnnotationTextBox;
                RectangleF rect;
                if (box == null)
                    rect = RectangleF.FromLTRB(xAxis.ToPixel(note.X - note.Width / 2, area), yAxis.ToPixel(note.Y + note.Height / 2, area),
                        xAxis.ToPixel(note.X + note.Width / 2, area), yAxis.ToPixel(note.Y - note.Height / 2, area));
                else
                    rect = new RectangleF(new PointF(xAxis.ToPixel(note.X, area), yAxis.ToPixel(note.Y, area)), g.MeasureString(box.Text, box.Font ?? Font));
                if (note.Fill.Brush.Visible)
                    using (SolidBrush fill = new SolidBrush(note.Fill.Brush.SolidColor)) g.FillRectangle(fill, rect);
                using (Pen pen = note.Fill.Pen.Make(note.Fill.Pen.Color)) g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                if (box != null)
                    using (SolidBrush ink = new SolidBrush(box.ForeColor)) g.DrawString(box.Text, box.Font ?? Font, ink, rect.Location);
            }
        }

        void DrawCursors(Graphics g, Rectangle area)
        {
            float hintTop = area.Top + 4;
            foreach (PlotDataCursorChannels cursor in DataCursors.items.Where(c => c.Visible))
            {
                PlotXAxis xAxis = cursor.channel != null ? XAxisOf(cursor.channel) : XAxes.items.FirstOrDefault();
                if (xAxis == null) continue;
                float x = xAxis.ToPixel(cursor.position, area);
                using (Pen pen = new Pen(cursor.Color))
                using (SolidBrush brush = new SolidBrush(cursor.Color))
                {
                    g.DrawLine(pen, x, area.Top, x, area.Bottom);
                    PlotYAxis yAxis = cursor.point != null ? YAxisNamed(cursor.channel.YAxisName) : null;
                    if (cursor.Window.Visible && yAxis != null)
                    {
                        int size = cursor.Window.Size;
                        g.DrawRectangle(pen, xAxis.ToPixel(cursor.point.X, area) - size / 2f, yAxis.ToPixel(cursor.point.Y, area) - size / 2f, size, size);
                    }
                    if (!cursor.Hint.Visible || cursor.Hint.Hide || cursor.hintText.Length == 0) continue;
                    SizeF size2 = g.MeasureString(cursor.hintText, Font);
                    float left = x + 4 + size2.Width > area.Right ? x - 4 - size2.Width : x + 4;
                    g.FillRectangle(brush, left, hintTop, size2.Width, size2.Height);
                    g.DrawString(cursor.hintText, Font, Brushes.Black, left, hintTop);
                    hintTop += size2.Height + 4;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Render(e.Graphics, ClientRectangle);
            if (dragStart != null && ToolBarAdapter.mode == PlotToolBarAdapter.MouseMode.ZoomBox)
                using (Pen pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, Box(dragStart.Value, dragLast));
            base.OnPaint(e);
        }

        // ------------------------------------------------------------ toolbar actions and mouse

        static Rectangle Box(Point a, Point b)
        {
            return Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

        /// <summary>Multiplies every axis span by factor about its middle (0.5 zooms in one step).</summary>
        internal void Zoom(double factor)
        {
            foreach (PlotAxis axis in AllAxes)
            {
                double middle = axis.Min + axis.Span / 2;
                axis.Span *= factor;
                axis.Min = middle - axis.Span / 2;
            }
        }

        internal void ToggleDataCursors()
        {
            bool show = !DataCursors.items.Any(c => c.Visible);
            PlotXAxis xAxis = XAxes.items.FirstOrDefault();
            foreach (PlotDataCursorChannels cursor in DataCursors.items)
            {
                cursor.Visible = show;
                if (show && xAxis != null) cursor.MoveTo(xAxis.Min + xAxis.Span / 2);
            }
        }

        void MoveCursors(int x, Rectangle area)
        {
            PlotXAxis xAxis = XAxes.items.FirstOrDefault();
            if (xAxis == null) return;
            foreach (PlotDataCursorChannels cursor in DataCursors.items.Where(c => c.Visible))
                cursor.MoveTo((cursor.channel != null ? XAxisOf(cursor.channel) : xAxis).ToValue(x, area));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle area = DataArea(ClientRectangle);
            if (e.Button != MouseButtons.Left || !area.Contains(e.Location)) return;
            dragStart = dragLast = e.Location;
            if (ToolBarAdapter.mode == PlotToolBarAdapter.MouseMode.Select) MoveCursors(e.X, area);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragStart == null) return;
            Rectangle area = DataArea(ClientRectangle);
            if (ToolBarAdapter.mode == PlotToolBarAdapter.MouseMode.AxesScroll)
            {
                foreach (PlotXAxis axis in XAxes.items) axis.Min -= (double)(e.X - dragLast.X) / area.Width * axis.Span;
                foreach (PlotYAxis axis in YAxes.items) axis.Min += (double)(e.Y - dragLast.Y) / area.Height * axis.Span;
            }
            else if (ToolBarAdapter.mode == PlotToolBarAdapter.MouseMode.Select) MoveCursors(e.X, area);
            dragLast = e.Location;
            Touch();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragStart == null) return;
            Rectangle box = Box(dragStart.Value, e.Location), area = DataArea(ClientRectangle);
            dragStart = null;
            if (ToolBarAdapter.mode == PlotToolBarAdapter.MouseMode.ZoomBox && box.Width > 2 && box.Height > 2)
                foreach (PlotAxis axis in AllAxes)
                {
                    bool vertical = axis is PlotYAxis;
                    double from = axis.ToValue(vertical ? box.Bottom : box.Left, area), to = axis.ToValue(vertical ? box.Top : box.Right, area);
                    axis.Min = from;
                    axis.Span = to - from;
                }
            Touch();
        }

        /// <summary>Double-clicking within a few pixels of a point of a visible trace channel raises its DataPointDoubleClick.</summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Rectangle area = DataArea(ClientRectangle);
            PlotChannelTrace best = null;
            int bestIndex = -1;
            double bestDistance = DoubleClickReach * DoubleClickReach;
            foreach (PlotChannelTrace trace in Channels.items.OfType<PlotChannelTrace>().Where(c => c.Visible))
            {
                PlotXAxis xAxis = XAxisOf(trace);
                PlotYAxis yAxis = YAxisNamed(trace.YAxisName);
                if (xAxis == null || yAxis == null) continue;
                for (int i = 0; i < trace.points.Count; i++)
                {
                    PlotDataPointTrace point = trace.points[i];
                    if (point.Null) continue;
                    double dx = xAxis.ToPixel(point.X, area) - e.X, dy = yAxis.ToPixel(point.Y, area) - e.Y;
                    if (dx * dx + dy * dy <= bestDistance) { bestDistance = dx * dx + dy * dy; best = trace; bestIndex = i; }
                }
            }
            if (best != null) best.OnDataPointDoubleClick(bestIndex);
        }
    }
}
