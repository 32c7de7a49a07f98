// Stand-in for the NI Measurement Studio UI graph: a ScatterGraph control that draws its plots' points
// as lines on the ranges of their axes, plus its cursors as crosshair lines.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public class Range
    {
        public Range(double minimum, double maximum) { Minimum = minimum; Maximum = maximum; }
        public double Minimum { get; }
        public double Maximum { get; }
    }

    public abstract class GraphElement
    {
        internal Control Graph;
        protected void Redraw() { Graph?.Invalidate(); }
    }

    public abstract class Axis : GraphElement
    {
        string caption = ""; Range range = new Range(0, 10);
        public string Caption { get { return caption; } set { caption = value ?? ""; Redraw(); } }
        public Range Range { get { return range; } set { range = value; Redraw(); } }
    }

    public class XAxis : Axis { }
    public class YAxis : Axis { }

    public class ScatterPlot : GraphElement
    {
        internal readonly List<PointF> points = new List<PointF>();
        Color color = Color.Yellow;
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }
        public Color LineColor { get { return color; } set { color = value; Redraw(); } }

        public void PlotXY(double[] x, double[] y)
        {
            lock (points) { points.Clear(); for (int i = 0; i < Math.Min(x.Length, y.Length); i++) points.Add(new PointF((float)x[i], (float)y[i])); }
            Redraw();
        }

        public void PlotXYAppend(double x, double y)
        {
            lock (points) points.Add(new PointF((float)x, (float)y));
            Redraw();
        }

        public void ClearData()
        {
            lock (points) points.Clear();
            Redraw();
        }
    }

    public class XYCursor : GraphElement, ISupportInitialize
    {
        double x, y; Color color = Color.White;
        public ScatterPlot Plot { get; set; }
        public double XPosition { get { return x; } set { x = value; Redraw(); } }
        public double YPosition { get { return y; } set { y = value; Redraw(); } }
        public Color Color { get { return color; } set { color = value; Redraw(); } }
        public void BeginInit() { }
        public void EndInit() { Redraw(); }
    }

    public class GraphCollection<T> : Collection<T> where T : GraphElement
    {
        readonly Control graph;
        internal GraphCollection(Control graph) { this.graph = graph; }
        public void AddRange(T[] items) { foreach (T i in items) Add(i); }
        protected override void InsertItem(int index, T item)
        {
            item.Graph = graph;
            base.InsertItem(index, item);
            graph.Invalidate();
        }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    public class ScatterGraph : Control, ISupportInitialize
    {
        public GraphCollection<ScatterPlot> Plots { get; }
        public GraphCollection<XAxis> XAxes { get; }
        public GraphCollection<YAxis> YAxes { get; }
        public GraphCollection<XYCursor> Cursors { get; }

        public ScatterGraph()
        {
            Plots = new GraphCollection<ScatterPlot>(this);
            XAxes = new GraphCollection<XAxis>(this);
            YAxes = new GraphCollection<YAxis>(this);
            Cursors = new GraphCollection<XYCursor>(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            var area = new Rectangle(55, 10, Math.Max(Width - 70, 1), Math.Max(Height - 50, 1));
            XAxis xd = XAxes.Count > 0 ? XAxes[0] : new XAxis();
            YAxis yd = YAxes.Count > 0 ? YAxes[0] : new YAxis();
            using (var pen = new Pen(ForeColor))
            using (var brush = new SolidBrush(ForeColor))
            {
                g.DrawRectangle(pen, area);
                for (int i = 0; i <= 5; i++)
                {
                    double xv = xd.Range.Minimum + i * (xd.Range.Maximum - xd.Range.Minimum) / 5, yv = yd.Range.Minimum + i * (yd.Range.Maximum - yd.Range.Minimum) / 5;
                    int px = area.Left + i * area.Width / 5, py = area.Bottom - i * area.Height / 5;
                    g.DrawLine(pen, px, area.Bottom, px, area.Bottom + 4);
                    g.DrawLine(pen, area.Left - 4, py, area.Left, py);
                    g.DrawString(xv.ToString("G4", CultureInfo.InvariantCulture), Font, brush, px - 10, area.Bottom + 5);
                    g.DrawString(yv.ToString("G4", CultureInfo.InvariantCulture), Font, brush, 2, py - 7);
                }
                g.DrawString(xd.Caption, Font, brush, area.Left + area.Width / 2 - 20, area.Bottom + 20);
                g.DrawString(yd.Caption, Font, brush, area.Left + 2, area.Top);
            }
            g.SetClip(area);
            foreach (ScatterPlot p in Plots)
            {
                PointF[] pts;
                lock (p.points) pts = p.points.ToArray();
                for (int i = 0; i < pts.Length; i++) pts[i] = Map(area, p.XAxis ?? xd, p.YAxis ?? yd, pts[i].X, pts[i].Y);
                using (var pen = new Pen(p.LineColor))
                    if (pts.Length > 1) g.DrawLines(pen, pts);
                    else if (pts.Length == 1) g.DrawRectangle(pen, pts[0].X - 1, pts[0].Y - 1, 2, 2);
            }
            foreach (XYCursor c in Cursors)
            {
                PointF pt = Map(area, c.Plot?.XAxis ?? xd, c.Plot?.YAxis ?? yd, c.XPosition, c.YPosition);
                using (var pen = new Pen(c.Color) { DashStyle = DashStyle.Dash })
                {
                    g.DrawLine(pen, pt.X, area.Top, pt.X, area.Bottom);
                    g.DrawLine(pen, area.Left, pt.Y, area.Right, pt.Y);
                }
            }
            base.OnPaint(e);
        }

        static PointF Map(Rectangle area, Axis x, Axis y, double xv, double yv)
        {
            double fx = (xv - x.Range.Minimum) / (x.Range.Maximum - x.Range.Minimum), fy = (yv - y.Range.Minimum) / (y.Range.Maximum - y.Range.Minimum);
            return new PointF((float)Math.Max(-1e5, Math.Min(1e5, area.Left + fx * area.Width)), (float)Math.Max(-1e5, Math.Min(1e5, area.Bottom - fy * area.Height)));
        }
    }
}
