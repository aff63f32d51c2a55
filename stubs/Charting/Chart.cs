// Stand-in for the charting library: Mono's System.Windows.Forms.DataVisualization
// throws NotImplementedException as soon as a ChartArea or Series is added.
// Only the members this program uses; draws titles, one chart area and line series.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, True, False }

    public enum AxisType { Primary, Secondary }

    public class ChartElement
    {
        internal ChartElement Parent;
        internal Control Owner;

        internal ChartElement() { }

        internal void Set<T>(ref T field, T value)
        {
            field = value;
            Changed();
        }

        internal void Changed()
        {
            ChartElement e = this;
            while (e.Parent != null) e = e.Parent;
            if (e.Owner != null) e.Owner.Invalidate();
        }
    }

    public class ElementCollection<T> : Collection<T>
    {
        internal readonly ChartElement Node;

        internal ElementCollection(ChartElement node) { Node = node; }

        protected override void InsertItem(int index, T item)
        {
            ChartElement e = item as ChartElement;
            if (e != null) e.Parent = Node;
            base.InsertItem(index, item);
            Node.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Node.Changed();
        }
    }

    public class Chart : Control
    {
        public ElementCollection<Title> Titles { get; private set; }
        public ElementCollection<ChartArea> ChartAreas { get; private set; }
        public ElementCollection<Series> Series { get; private set; }

        public Chart()
        {
            ChartElement root = new ChartElement { Owner = this };
            Titles = new ElementCollection<Title>(root);
            ChartAreas = new ElementCollection<ChartArea>(root);
            Series = new ElementCollection<Series>(root);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        private bool Shown(Axis axis, AxisType type)
        {
            if (axis.Enabled != AxisEnabled.Auto) return axis.Enabled == AxisEnabled.True;
            foreach (Series s in Series)
                if (s.Enabled && s.YAxisType == type) return true;
            return false;
        }

        // values min, min + step, ... max (nothing for a bad range or step)
        private static List<double> Steps(Axis axis, double step)
        {
            List<double> list = new List<double>();
            if (step > 0 && axis.Maximum > axis.Minimum && (axis.Maximum - axis.Minimum) / step < 500)
                for (int i = 0; axis.Minimum + i * step <= axis.Maximum + step * 1e-9; i++)
                    list.Add(axis.Minimum + i * step);
            return list;
        }

        private static List<double> LabelSteps(Axis axis, bool shown)
        {
            // An interval of 0 on both the axis and its grid gives no labels here, while the real
            // Chart treats 0 as automatic and picks an interval itself.
            return Steps(axis, shown ? (axis.Interval > 0 ? axis.Interval : axis.MajorGrid.Interval) : 0);
        }

        private static string Label(Axis axis, double v)
        {
            string f = axis.LabelStyle.Format ?? "";
            return f.IndexOf('{') < 0 ? v.ToString(f) : string.Format(f, v);
        }

        private float LabelWidth(Graphics g, Axis axis, List<double> values)
        {
            float w = 0;
            foreach (double v in values) w = Math.Max(w, g.MeasureString(Label(axis, v), Font).Width);
            return w;
        }

        private static float Y(Axis axis, RectangleF plot, double v)
        {
            double y = plot.Bottom - (v - axis.Minimum) / (axis.Maximum - axis.Minimum) * plot.Height;
            return (float)Math.Max(plot.Top - 10000, Math.Min(plot.Bottom + 10000, double.IsNaN(y) ? plot.Bottom : y));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float top = 4;
            using (SolidBrush fore = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (Title t in Titles)
                {
                    g.DrawString(t.Text, Font, fore, new RectangleF(0, top, Width, Font.Height), sf);
                    top += Font.Height + 2;
                }
                if (ChartAreas.Count == 0) return;

                // Only the first chart area is laid out and drawn, while the real Chart draws
                // every area in ChartAreas.
                ChartArea area = ChartAreas[0];
                List<double> y1 = LabelSteps(area.AxisY, Shown(area.AxisY, AxisType.Primary));
                List<double> y2 = LabelSteps(area.AxisY2, Shown(area.AxisY2, AxisType.Secondary));
                float half = Font.Height / 2f;
                RectangleF plot = RectangleF.FromLTRB(LabelWidth(g, area.AxisY, y1) + 6, top + half,
                    Width - LabelWidth(g, area.AxisY2, y2) - 6, Height - half - 4);
                if (plot.Width < 2 || plot.Height < 2) return;

                Axis ax = area.AxisX;
                double xRange = ax.Maximum - ax.Minimum;
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Far;
                foreach (double v in y1)
                    g.DrawString(Label(area.AxisY, v), Font, fore, plot.Left - 2, Y(area.AxisY, plot, v), sf);
                sf.Alignment = StringAlignment.Near;
                foreach (double v in y2)
                    g.DrawString(Label(area.AxisY2, v), Font, fore, plot.Right + 2, Y(area.AxisY2, plot, v), sf);

                g.SetClip(plot);
                // Grid lines are drawn only horizontally, from AxisY, while the real Chart by
                // default also draws X-axis grid lines and X labels.
                foreach (double v in Steps(area.AxisY, area.AxisY.MajorGrid.Interval > 0 ? area.AxisY.MajorGrid.Interval : area.AxisY.Interval))
                    g.DrawLine(Pens.LightGray, plot.Left, Y(area.AxisY, plot, v), plot.Right, Y(area.AxisY, plot, v));
                foreach (Series s in Series)
                {
                    if (!s.Enabled || s.Points.Count < 2 || !(xRange > 0)) continue;
                    Axis axis = s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
                    PointF[] pts = new PointF[s.Points.Count];
                    for (int i = 0; i < pts.Length; i++)
                        pts[i] = new PointF(plot.Left + (float)((i - ax.Minimum) / xRange * plot.Width),
                            Y(axis, plot, s.Points[i].YValues[0]));
                    using (Pen pen = new Pen(s.Color))
                        g.DrawLines(pen, pts);
                }
                g.ResetClip();
                g.DrawRectangle(Pens.Gray, plot.X, plot.Y, plot.Width, plot.Height);
            }
        }
    }

    public class Title : ChartElement
    {
        private string m_text = "";
        public string Text { get { return m_text; } set { Set(ref m_text, value); } }
    }

    public class ChartArea : ChartElement
    {
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Axis AxisY2 { get; private set; }

        public ChartArea()
        {
            AxisX = new Axis { Parent = this };
            AxisY = new Axis { Parent = this };
            AxisY2 = new Axis { Parent = this };
        }
    }

    public class Axis : ChartElement
    {
        /// <summary>
        /// Minimum 0 and Maximum 100 stay fixed until they are set; the real Chart defaults both to
        /// NaN, meaning scaled to the data, which this stub never does.
        /// </summary>
        private double m_minimum, m_maximum = 100, m_interval;
        private AxisEnabled m_enabled;

        public double Minimum { get { return m_minimum; } set { Set(ref m_minimum, value); } }
        public double Maximum { get { return m_maximum; } set { Set(ref m_maximum, value); } }
        public double Interval { get { return m_interval; } set { Set(ref m_interval, value); } }
        public AxisEnabled Enabled { get { return m_enabled; } set { Set(ref m_enabled, value); } }
        public Grid MajorGrid { get; private set; }
        public LabelStyle LabelStyle { get; private set; }

        internal Axis()
        {
            MajorGrid = new Grid { Parent = this };
            LabelStyle = new LabelStyle { Parent = this };
        }
    }

    public class Grid : ChartElement
    {
        private double m_interval;
        public double Interval { get { return m_interval; } set { Set(ref m_interval, value); } }
    }

    public class LabelStyle : ChartElement
    {
        private string m_format = "";
        public string Format { get { return m_format; } set { Set(ref m_format, value); } }
    }

    /// <summary>
    /// Every enabled series is drawn as a line, while a real Series defaults to a column chart.
    /// </summary>
    public class Series : ChartElement
    {
        /// <summary>
        /// Color starts as Color.Empty, which draws a transparent line, while the real Chart gives
        /// an unset series a colour from its palette.
        /// </summary>
        private Color m_color;
        private bool m_enabled = true;
        private AxisType m_yAxisType;

        public string Name { get; set; }
        public Color Color { get { return m_color; } set { Set(ref m_color, value); } }
        public bool Enabled { get { return m_enabled; } set { Set(ref m_enabled, value); } }
        public AxisType YAxisType { get { return m_yAxisType; } set { Set(ref m_yAxisType, value); } }
        public DataPointCollection Points { get; private set; }

        public Series()
        {
            Points = new DataPointCollection(this);
        }
    }

    public class DataPointCollection : ElementCollection<DataPoint>
    {
        internal DataPointCollection(ChartElement node) : base(node) { }

        public void Add(double y)
        {
            Add(new DataPoint { YValues = new double[] { y } });
        }
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }
    }
}
