/*
 * A chart control with three series on a primary and a secondary Y axis, three value labels and a
 * hidden two-cell alarm grid. It exposes the axis limits and intervals as properties, trims every
 * series to a set point count, and on double-click toggles between its laid-out bounds and a view
 * filling the parent form below the parent's tool strip. The parent form supplies those zoom
 * bounds and, with this graph's index, is handed to the options dialog. SetOrgLocationSize must
 * run after the control is placed so a zoom can be undone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PelneMex.DynamicGraphEx
{
    public partial class UCGraphEx : UserControl
    {
        private int m_index;
        private FormGraphEx m_parent;
        private double m_orgXCount;
        private Point m_orgLocation;
        private Size m_orgSize;
        private bool m_zoomed;
        private bool m_displayEnabled = true;

        public UCGraphEx(int index, string title, FormGraphEx parent)
            : this(index, title, parent, false)
        {
        }

        public UCGraphEx(int index, string title, FormGraphEx parent, bool useAlarm)
        {
            InitializeComponent();

            m_index = index;
            m_parent = parent;
            chart1.Titles[0].Text = title;
            // Starts from the X maximum set in InitializeComponent (200) until SetXCount replaces
            // it.
            m_orgXCount = chart1.ChartAreas[0].AxisX.Maximum;

            // One row holding the two cells, and a height of that row plus 2, so exactly one row
            // shows with no scroll bars.
            dgvAlarm.Rows.Add("EXP", "DTR");
            dgvAlarm.Height = dgvAlarm.Rows[0].Height + 2;
            dgvAlarm.DefaultCellStyle.SelectionBackColor = Color.Red;
            // Clears the default selection so neither cell shows the red selection colour until it
            // is selected.
            dgvAlarm.ClearSelection();
            dgvAlarm.Visible = useAlarm;
        }

        private Axis AxisY1 { get { return chart1.ChartAreas[0].AxisY; } }
        private Axis AxisY2 { get { return chart1.ChartAreas[0].AxisY2; } }

        public double MinimumY1 { get { return AxisY1.Minimum; } set { AxisY1.Minimum = value; } }
        public double MaximumY1 { get { return AxisY1.Maximum; } set { AxisY1.Maximum = value; } }
        public double GridIntervalY1 { get { return AxisY1.MajorGrid.Interval; } set { AxisY1.MajorGrid.Interval = value; } }
        public double LabelIntervalY1 { get { return AxisY1.Interval; } set { AxisY1.Interval = value; } }

        public double MinimumY2 { get { return AxisY2.Minimum; } set { AxisY2.Minimum = value; } }
        public double MaximumY2 { get { return AxisY2.Maximum; } set { AxisY2.Maximum = value; } }
        public double GridIntervalY2 { get { return AxisY2.MajorGrid.Interval; } set { AxisY2.MajorGrid.Interval = value; } }
        public double LabelIntervalY2 { get { return AxisY2.Interval; } set { AxisY2.Interval = value; } }

        public double OrgXCount { get { return m_orgXCount; } }

        public bool DisplayEnabled { get { return m_displayEnabled; } set { m_displayEnabled = value; } }

        /// <summary>
        /// Sets the X range to 0..count and drops points from the front of each series, oldest
        /// first, until it holds at most count points; for example 250 points with count 200
        /// removes the first 50.
        /// </summary>
        public void SetXCount(double count)
        {
            m_orgXCount = count;
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = count;

            foreach (Series series in chart1.Series)
            {
                while (series.Points.Count > count)
                {
                    series.Points.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Stores the current bounds as the restore target for double-click; if never called,
        /// un-zooming applies the default empty location and size.
        /// </summary>
        public void SetOrgLocationSize()
        {
            m_orgLocation = Location;
            m_orgSize = Size;
            m_zoomed = false;
        }

        private void chart1_DoubleClick(object sender, EventArgs e)
        {
            if (m_zoomed)
            {
                Location = m_orgLocation;
                Size = m_orgSize;
            }
            else
            {
                // The zoomed area starts at the bottom of the parent's tool strip so the strip
                // stays visible, and BringToFront lets it overlap sibling controls.
                int top = m_parent.ToopStrip1.Bottom;
                Location = new Point(0, top);
                Size = new Size(m_parent.ClientSize.Width, m_parent.ClientSize.Height - top);
                BringToFront();
            }

            m_zoomed = !m_zoomed;
        }

        private void tsmiOptions_Click(object sender, EventArgs e)
        {
            // Opens the options dialog modally for this graph's index, passing the parent's
            // secondary Y axis flag.
            FormGraphOptionEx frm = new FormGraphOptionEx(m_parent, m_index, m_parent.UseSecondaryYAxis);
            frm.ShowDialog();
        }
    }
}
