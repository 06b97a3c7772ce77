// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's copy throws
// NotImplementedException as soon as a chart area is added. This plain chart holds the areas,
// series and points the ground station uses, paints each enabled series as a line over its
// area's visible range, saves the same drawing with SaveImage, and raises CursorPositionChanged
// when a range is dragged in an area that allows selection. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Spline }

    public enum ChartImageFormat { Png }

    /// <summary>Position of an element in percent of the chart (or of its area).</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
    }

    /// <summary>Grid, tick mark, label, scale-break and scroll-bar styles: settings only.</summary>
    public class AxisStyle
    {
        public bool Enabled { get; set; } = true;
        public bool IsPositionedInside { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public string Format { get; set; }
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }
        public double ViewMinimum { get; private set; } = double.NaN;
        public double ViewMaximum { get; private set; } = double.NaN;

        public void Zoom(double viewStart, double viewEnd)
        {
            ViewMinimum = viewStart;
            ViewMaximum = viewEnd;
        }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public Color InterlacedColor { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public Color TitleForeColor { get; set; }
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisStyle LabelStyle { get; } = new AxisStyle();
        public AxisStyle MajorGrid { get; } = new AxisStyle { LineColor = Color.Gray };
        public AxisStyle MinorGrid { get; } = new AxisStyle { Enabled = false };
        public AxisStyle MajorTickMark { get; } = new AxisStyle();
        public AxisStyle MinorTickMark { get; } = new AxisStyle { Enabled = false };
        public AxisStyle ScaleBreakStyle { get; } = new AxisStyle { Enabled = false };
        public AxisStyle ScrollBar { get; } = new AxisStyle();

        /// <summary>The zoomed view, else the set limits, else the data's own range.</summary>
        internal void VisibleRange(double dataMin, double dataMax, out double min, out double max)
        {
            min = !double.IsNaN(ScaleView.ViewMinimum) ? ScaleView.ViewMinimum : !double.IsNaN(Minimum) ? Minimum : dataMin;
            max = !double.IsNaN(ScaleView.ViewMaximum) ? ScaleView.ViewMaximum : !double.IsNaN(Maximum) ? Maximum : dataMax;
            if (max <= min) max = min + 1;
        }
    }

    public class Cursor
    {
        public double IntervalOffset { get; set; }
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color LineColor { get; set; }
        public Color SelectionColor { get; set; } = Color.LightGray;
        public double Position { get; set; } = double.NaN;
        public double SelectionStart { get; set; } = double.NaN;
        public double SelectionEnd { get; set; } = double.NaN;
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ElementPosition Position { get; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public Color BackColor { get; set; } = Color.White;
        public Color BackImageTransparentColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ShadowColor { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color HeaderSeparatorColor { get; set; }
        public Color ItemColumnSeparatorColor { get; set; }
        public Color TitleSeparatorColor { get; set; }
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public Font TitleFont { get; set; }
        public bool IsTextAutoFit { get; set; }
        public float MaximumAutoSize { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public Color ForeColor { get; set; }
    }

    public class DataPoint
    {
        /// <summary>NaN for a point added with AddY: such points are placed by their index.</summary>
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddY(double yValue)
        {
            Add(new DataPoint { XValue = double.NaN, YValue = yValue });
        }

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; } = 1;
        public bool Enabled { get; set; } = true;
        public bool IsVisibleInLegend { get; set; } = true;
        public Color LabelBackColor { get; set; }
        public int LabelBorderWidth { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class CursorEventArgs : EventArgs
    {
        public CursorEventArgs(ChartArea chartArea, Axis axis)
        {
            ChartArea = chartArea;
            Axis = axis;
        }

        public ChartArea ChartArea { get; }
        public Axis Axis { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Series> Series { get; } = new List<Series>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public List<Title> Titles { get; } = new List<Title>();
        public event EventHandler<CursorEventArgs> CursorPositionChanged;

        private ChartArea selecting;
        // Points are plain lists that tell no one when they change, so the chart repaints itself.
        private readonly Timer repaint = new Timer { Interval = 100 };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            repaint.Tick += (sender, e) => Invalidate();
            repaint.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) repaint.Dispose();
            base.Dispose(disposing);
        }

        public void BeginInit() { }

        public void EndInit() { }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) Draw(g);
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        private static RectangleF Place(RectangleF outer, ElementPosition p)
        {
            if (p.Auto) return outer;
            return new RectangleF(outer.X + outer.Width * p.X / 100, outer.Y + outer.Height * p.Y / 100,
                outer.Width * p.Width / 100, outer.Height * p.Height / 100);
        }

        private RectangleF PlotRect(ChartArea area)
        {
            RectangleF whole = Place(new RectangleF(0, 0, Width, Height), area.Position);
            if (area.InnerPlotPosition.Auto) whole.Inflate(-30, -12);
            return Place(whole, area.InnerPlotPosition);
        }

        private IEnumerable<PointF> Values(Series s)
        {
            for (int i = 0; i < s.Points.Count; i++)
                yield return new PointF((float)(double.IsNaN(s.Points[i].XValue) ? i + 1 : s.Points[i].XValue), (float)s.Points[i].YValue);
        }

        private void Ranges(ChartArea area, out double x0, out double x1, out double y0, out double y1)
        {
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Series s in Series)
                if (s.Enabled && s.ChartArea == area.Name)
                    foreach (PointF p in Values(s))
                    {
                        minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
                        minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
                    }
            if (minX > maxX) { minX = minY = 0; maxX = maxY = 1; }
            area.AxisX.VisibleRange(minX, maxX, out x0, out x1);
            area.AxisY.VisibleRange(minY, maxY, out y0, out y1);
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            foreach (ChartArea area in ChartAreas)
            {
                RectangleF r = PlotRect(area);
                double x0, x1, y0, y1;
                Ranges(area, out x0, out x1, out y0, out y1);
                Func<double, float> px = x => (float)(r.Left + (x - x0) / (x1 - x0) * r.Width);
                Func<double, float> py = y => (float)(r.Bottom - (y - y0) / (y1 - y0) * r.Height);
                using (Brush back = new SolidBrush(area.BackColor)) g.FillRectangle(back, r);
                using (Pen grid = new Pen(area.AxisX.MajorGrid.LineColor))
                using (Brush text = new SolidBrush(ForeColor))
                {
                    for (int i = 0; i <= 10 && area.AxisY.Interval > 0; i++)
                    {
                        double y = Math.Ceiling(y0 / area.AxisY.Interval) * area.AxisY.Interval + i * area.AxisY.Interval;
                        if (y > y1) break;
                        g.DrawLine(grid, r.Left, py(y), r.Right, py(y));
                        g.DrawString(y.ToString("0.#"), Font, text, r.Left - 30, py(y) - 6);
                    }
                    for (int i = 0; i <= 20 && area.AxisX.Interval > 0; i++)
                    {
                        double x = Math.Ceiling(x0 / area.AxisX.Interval) * area.AxisX.Interval + i * area.AxisX.Interval;
                        if (x > x1) break;
                        g.DrawLine(grid, px(x), r.Top, px(x), r.Bottom);
                        g.DrawString(x.ToString("0.#"), Font, text, px(x) - 8, r.Bottom + 2);
                    }
                }
                Cursor c = area.CursorX;
                if (c.IsUserSelectionEnabled && !double.IsNaN(c.SelectionStart) && !double.IsNaN(c.SelectionEnd))
                {
                    float a = Math.Max(r.Left, Math.Min(px(c.SelectionStart), px(c.SelectionEnd)));
                    float b = Math.Min(r.Right, Math.Max(px(c.SelectionStart), px(c.SelectionEnd)));
                    using (Brush sel = new SolidBrush(Color.FromArgb(90, c.SelectionColor))) if (b > a) g.FillRectangle(sel, a, r.Top, b - a, r.Height);
                }
                Region clip = g.Clip;
                g.SetClip(r);
                foreach (Series s in Series)
                {
                    if (!s.Enabled || s.ChartArea != area.Name || s.Points.Count < 2) continue;
                    List<PointF> line = new List<PointF>();
                    foreach (PointF p in Values(s)) line.Add(new PointF(px(p.X), py(p.Y)));
                    using (Pen pen = new Pen(s.Color, s.BorderWidth)) g.DrawLines(pen, line.ToArray());
                }
                g.Clip = clip;
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
            }
            foreach (Legend legend in Legends)
            {
                RectangleF r = Place(new RectangleF(0, 0, Width, Height), legend.Position);
                float y = r.Top;
                foreach (Series s in Series)
                {
                    if (!s.Enabled || !s.IsVisibleInLegend || s.Legend != legend.Name) continue;
                    using (Brush mark = new SolidBrush(s.Color)) g.FillRectangle(mark, r.Left, y + 4, 14, 8);
                    using (Brush text = new SolidBrush(ForeColor)) g.DrawString(s.LegendText ?? s.Name, legend.Font, text, r.Left + 18, y);
                    y += legend.Font.Height + 2;
                }
            }
        }

        private double ValueAtX(ChartArea area, int x)
        {
            RectangleF r = PlotRect(area);
            double x0, x1, y0, y1;
            Ranges(area, out x0, out x1, out y0, out y1);
            return x0 + (x - r.Left) / r.Width * (x1 - x0);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            selecting = ChartAreas.Find(a => a.CursorX.IsUserSelectionEnabled && PlotRect(a).Contains(e.Location));
            if (selecting == null) return;
            selecting.CursorX.Position = selecting.CursorX.SelectionStart = selecting.CursorX.SelectionEnd = ValueAtX(selecting, e.X);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (selecting == null) return;
            selecting.CursorX.Position = selecting.CursorX.SelectionEnd = ValueAtX(selecting, e.X);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (selecting == null) return;
            ChartArea area = selecting;
            selecting = null;
            if (area.CursorX.SelectionEnd < area.CursorX.SelectionStart)
            {
                double start = area.CursorX.SelectionEnd;
                area.CursorX.SelectionEnd = area.CursorX.SelectionStart;
                area.CursorX.SelectionStart = start;
            }
            if (CursorPositionChanged != null) CursorPositionChanged(this, new CursorEventArgs(area, area.AxisX));
            Invalidate();
        }
    }
}
