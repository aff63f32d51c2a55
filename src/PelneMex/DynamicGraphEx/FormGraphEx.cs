/*
 * Lays out up to 42 UCGraphEx chart panels in a grid below a toolbar, feeds each one a rolling
 * window of samples through the UpdateGraph overloads, and saves and restores per-panel Y-axis
 * settings in a text file. The constructors build the panel list and work out row and column
 * counts, then SetSizeAndLocation places the panels; the Resize handler runs that layout again.
 * When the form is shown, LoadSettings replaces the constructor defaults with saved values, and
 * when it closes, DisplayOn turns false and SaveSettings writes the current values back. The
 * Settings button opens FormGraphOptionEx with this form, and Auto Range rescales each primary Y
 * axis around the latest sample of series 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

namespace PelneMex.DynamicGraphEx
{
    public partial class FormGraphEx : Form
    {
        /// <summary>
        /// Upper limit on panel count; both constructors cut a larger controlCount down to this, so
        /// asking for 50 creates 42 panels, and index-checked methods ignore indexes 42 to 49.
        /// </summary>
        private const int C_MAX_CONTROL_CNT = 42;

        /// <summary>
        /// Rows are the rounded square root of the panel count and columns its ceiling, so columns
        /// always equal rows or rows plus one; for 5 panels the root is about 2.24, giving 2 rows
        /// and 3 columns, and for 42 it gives 6 rows and 7 columns.
        /// </summary>
        private int m_rowCount;
        private int m_colCount;
        /// <summary>
        /// Cell size in pixels, recomputed on every layout pass from the current client area.
        /// </summary>
        private int m_width;
        private int m_height;
        /// <summary>
        /// True from construction until the form closes; exposed through DisplayOn.
        /// </summary>
        private bool m_displayOn;
        private string m_dataName;
        private bool m_useSecondaryYAxis;
        /// <summary>
        /// Panel count after clamping; SetSeries1Enabled loops up to this value rather than the
        /// list length.
        /// </summary>
        private int m_controlCount;
        /// <summary>
        /// Digit count used to build the "F" format strings for most percentage labels in
        /// UpdateGraph.
        /// </summary>
        private int m_decimalPlaces;
        /// <summary>
        /// List position equals the channel index and the panel's order in the grid.
        /// </summary>
        private List<UCGraphEx> m_listUCGraph = new List<UCGraphEx>();

        /// <summary>
        /// Folder under the application start-up directory, ending in a backslash so the file name
        /// can be appended directly.
        /// </summary>
        public readonly string PATH_FOR_SETTINGS;
        private readonly string SETTING_FILE_NAME;

   
        public FormGraphEx(int controlCount, string dataName, int dummyChannelIndex,
             bool useSecondaryYAxis, bool isChStartsFrom1, int secondaryYAxisSeriesIndex, string settingFileName,
             bool use3rdSeries, int decimalPlaces)
        {
            // Runs first so toolStrip1 exists before SetSizeAndLocation reads its height.
            InitializeComponent();

            PATH_FOR_SETTINGS = Application.StartupPath + @"\settings\";
            SETTING_FILE_NAME = settingFileName;

            if(controlCount > C_MAX_CONTROL_CNT)
            {
                controlCount = C_MAX_CONTROL_CNT;
            }

            m_controlCount = controlCount;

            // With controlCount 0, both counts become 0 and the loop adds no panels, so the layout
            // loop never divides by the zero column count.
            m_rowCount = (int)Math.Round(Math.Sqrt(controlCount));
            m_colCount = (int)Math.Ceiling(Math.Sqrt(controlCount));

            m_listUCGraph.Clear();
            for(int i = 0; i < controlCount; i++)
            {
                // The dummy channel gets the fixed label "CH DM"; an index outside 0 to
                // controlCount-1 means no panel is a dummy.
                if(i == dummyChannelIndex)
                {
                    m_listUCGraph.Add(new UCGraphEx(i, "CH DM", this));
                }
                else if(isChStartsFrom1)
                {
                    // With isChStartsFrom1, panel 0 is labeled CH1; otherwise it is labeled CH0.
                    m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i + 1).ToString(), this));
                }
                else
                {
                    m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i).ToString(), this));
                }
                
                // One panel is appended per pass, so m_listUCGraph[i] is always the panel just
                // created.
                Controls.Add(m_listUCGraph[i]);

                // Default Y label format with thousands grouping and no decimals; LoadSettings may
                // switch it to one decimal later.
                m_listUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";
                
                m_listUCGraph[i].LblTouch.Text = "";
                m_listUCGraph[i].LblTouch.Visible = false;
                // Starting X point count; LoadSettings replaces it with the saved value when the
                // form is first shown.
                m_listUCGraph[i].SetXCount(200);

                if(useSecondaryYAxis)
                {
                    m_listUCGraph[i].Chart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                }

                // The third series and its value label are shown only when use3rdSeries is set.
                m_listUCGraph[i].Chart.Series[2].Enabled = use3rdSeries;
                m_listUCGraph[i].LblValue3.Visible = use3rdSeries;

                // No check here, so secondaryYAxisSeriesIndex must name an existing series, such
                // as 0, 1 or 2.
                m_listUCGraph[i].Chart.Series[secondaryYAxisSeriesIndex].YAxisType = AxisType.Secondary;
            }

            // Runs only after the whole list exists, because each cell's position depends on the
            // final row and column counts.
            SetSizeAndLocation();

            m_displayOn = true;
            m_dataName = dataName;
            m_useSecondaryYAxis = useSecondaryYAxis;
            m_decimalPlaces = decimalPlaces;
        }

        public FormGraphEx(string frmText,
            int controlCount, string dataName, int dummyChannelIndex,
             bool useSecondaryYAxis, bool isChStartsFrom1, int secondaryYAxisSeriesIndex, string settingFileName,
             bool use3rdSeries, int decimalPlaces, bool useAlarm)
        {
            InitializeComponent();
            // Works like the other constructor, plus a caller-set title and a useAlarm flag passed
            // to every panel except the dummy.
            this.Text = frmText;

            PATH_FOR_SETTINGS = Application.StartupPath + @"\settings\";
            SETTING_FILE_NAME = settingFileName;

            if (controlCount > C_MAX_CONTROL_CNT)
            {
                controlCount = C_MAX_CONTROL_CNT;
            }

            m_controlCount = controlCount;

            m_rowCount = (int)Math.Round(Math.Sqrt(controlCount));
            m_colCount = (int)Math.Ceiling(Math.Sqrt(controlCount));

            m_listUCGraph.Clear();
            for (int i = 0; i < controlCount; i++)
            {
                if (i == dummyChannelIndex)
                {
                    m_listUCGraph.Add(new UCGraphEx(i, "CH DM", this));
                    // The dummy panel is created without useAlarm and its third value label is
                    // hidden; the use3rdSeries step below also excludes the dummy, so it stays
                    // hidden.
                    m_listUCGraph[i].LblValue3.Visible = false;
                }
                else if (isChStartsFrom1)
                {
                    m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i + 1).ToString(), this, useAlarm));
                }
                else
                {
                    m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i).ToString(), this, useAlarm));
                }

                Controls.Add(m_listUCGraph[i]);

                m_listUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";
              

                m_listUCGraph[i].LblTouch.Text = "";
                m_listUCGraph[i].LblTouch.Visible = false;
                m_listUCGraph[i].SetXCount(200);

                if (useSecondaryYAxis)
                {
                    m_listUCGraph[i].Chart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
                }

                m_listUCGraph[i].Chart.Series[2].Enabled = use3rdSeries;
                m_listUCGraph[i].LblValue3.Visible = use3rdSeries && i != dummyChannelIndex;

                // Unlike the other constructor, -1 here keeps every series on the primary Y axis.
                if (secondaryYAxisSeriesIndex > -1)
                {
                    m_listUCGraph[i].Chart.Series[secondaryYAxisSeriesIndex].YAxisType = AxisType.Secondary;
                }
            }

            SetSizeAndLocation();

            m_displayOn = true;
            m_dataName = dataName;
            m_useSecondaryYAxis = useSecondaryYAxis;
            m_decimalPlaces = decimalPlaces;
        }

     
        /// <summary>
        /// Tiles the panels row by row in equal cells below the toolbar, and integer division
        /// leaves the leftover pixels at the right and bottom edges. For a 784x562 client area with
        /// a 25-pixel toolbar and 5 panels, each cell is 261x268 and the columns start at x 0, 261
        /// and 522.
        /// </summary>
        private void SetSizeAndLocation()
        {
            for (int i = 0; i < m_listUCGraph.Count; i++)
            {
                m_width = ClientSize.Width / m_colCount;
                m_height = (ClientSize.Height - toolStrip1.Height) / m_rowCount;

                m_listUCGraph[i].Size = new Size(m_width, m_height);

                int x = (i % m_colCount) * (m_width);
                int y;

                // Since columns equal rows or rows plus one, both branches divide i by the column
                // count; panel 4 of 5 lands in row 1, column 1.
                if(m_rowCount == m_colCount)
                {
                    y = ((i / (m_rowCount)) * m_height);
                }
                else
                {
                    y = ((i / (m_rowCount + 1)) * m_height);
                }

                y += toolStrip1.Height;

                m_listUCGraph[i].Location = new Point(x, y);

                // Called after Size and Location are both set, on every layout pass.
                m_listUCGraph[i].SetOrgLocationSize();
            }
        }

        /// <summary>
        /// Lays the panels out again on every resize, including maximize, so the cells always fill
        /// the current client area.
        /// </summary>
        private void FormGraph_Resize(object sender, EventArgs e)
        {
            SetSizeAndLocation();
        }

        /// <summary>
        /// Renames all three series of one panel; only the upper bound is checked, so the index
        /// must not be negative.
        /// </summary>
        public void SetSeriesNames(int index, string name1, string name2, string name3)
        {
            if (index < m_listUCGraph.Count)
            {
                m_listUCGraph[index].Chart.Series[0].Name = name1;
                m_listUCGraph[index].Chart.Series[1].Name = name2;
                m_listUCGraph[index].Chart.Series[2].Name = name3;
            }
        }

        /// <summary>
        /// Each value label gets the same color as its series, so each number matches its line.
        /// </summary>
        public void SetSeriesColors(int index, Color color1, Color color2, Color color3)
        {
            if(index < m_listUCGraph.Count)
            {
                m_listUCGraph[index].Chart.Series[0].Color = color1;
                m_listUCGraph[index].Chart.Series[1].Color = color2;
                m_listUCGraph[index].Chart.Series[2].Color = color3;

                m_listUCGraph[index].LblValue1.ForeColor = color1;
                m_listUCGraph[index].LblValue2.ForeColor = color2;
                m_listUCGraph[index].LblValue3.ForeColor = color3;
            }
        }

        /// <summary>
        /// Renames only series 0 of the panel.
        /// </summary>
        public void SetName(int index, string name)
        {
            if (index < m_listUCGraph.Count)
            {
                m_listUCGraph[index].Chart.Series[0].Name = name;
            }
        }

        /// <summary>
        /// Sets the primary Y range and uses the grid interval as the label interval too; indexes
        /// outside the list are ignored. These are the values SaveSettings writes.
        /// </summary>
        public void SetViewOptionY1(int index, double min, double max, double gridInterval)
        {
            if (-1 < index && index < m_listUCGraph.Count)
            {
                m_listUCGraph[index].MinimumY1 = min;
                m_listUCGraph[index].MaximumY1 = max;
                m_listUCGraph[index].GridIntervalY1 = gridInterval;
                m_listUCGraph[index].LabelIntervalY1 = gridInterval;
            }            
        }

        /// <summary>
        /// Same as SetViewOptionY1, but for the secondary Y axis.
        /// </summary>
        public void SetViewOptionY2(int index, double min, double max, double gridInterval)
        {
            if (-1 < index && index < m_listUCGraph.Count)
            {
                m_listUCGraph[index].MinimumY2 = min;
                m_listUCGraph[index].MaximumY2 = max;
                m_listUCGraph[index].GridIntervalY2 = gridInterval;
                m_listUCGraph[index].LabelIntervalY2 = gridInterval;                
            }
        }

        private void FormGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DisplayOn reports false before the settings are written.
            m_displayOn = false;

            SaveSettings();
        }

        /// <summary>
        /// The first line of the file holds panel 0's OrgXCount; each following line holds
        /// index:maxY1:minY1:gridY1:maxY2:minY2:gridY2 for one panel, such as "0:100:0:10:50:0:5".
        /// Any I/O error, or an empty panel list failing at index 0, is logged and not thrown.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                if (!Directory.Exists(PATH_FOR_SETTINGS))
                {
                    Directory.CreateDirectory(PATH_FOR_SETTINGS);
                }

                // Only panel 0's X count is stored; LoadSettings applies it to every panel.
                string settings = m_listUCGraph[0].OrgXCount.ToString() + "\n";

                for (int i = 0; i < m_listUCGraph.Count; i++)
                {
                    settings += String.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}", i,
                        m_listUCGraph[i].MaximumY1, m_listUCGraph[i].MinimumY1, m_listUCGraph[i].GridIntervalY1,
                        m_listUCGraph[i].MaximumY2, m_listUCGraph[i].MinimumY2, m_listUCGraph[i].GridIntervalY2) + "\n";
                }

                // Replaces any earlier file with the same name.
                File.WriteAllText(PATH_FOR_SETTINGS + SETTING_FILE_NAME, settings);
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }

        /// <summary>
        /// For each panel, centers the primary Y axis on the newest point of series 1, five units
        /// either side, rounded to two decimals, with ten grid steps. A newest value of 123.456
        /// gives min 118.46, max 128.46 and an interval of about 1.
        /// </summary>
        private void tsbtnAutoRange_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.m_listUCGraph.Count; i++)
            {
                int graphIndex = 1;     //line graph. 2번째 그래프, index(1)

                int maxIndex = (this.m_listUCGraph[i].Chart.Series[graphIndex].Points.Count - 1);
                // Needs at least two points, because maxIndex must be above 0; a panel with one
                // point keeps its current range.
                if (maxIndex > 0)
                {
                    double maxValue = this.m_listUCGraph[i].Chart.Series[graphIndex].Points[maxIndex].YValues[0];
                    
                    double min10, max10, interval10;
                    try
                    {
                        // Convert.ToInt32 rounds to the nearest integer, with halves going to
                        // even, and throws for NaN or values outside the int range; those cases
                        // take the catch path.
                        min10 = Convert.ToInt32((maxValue - 5D) * 100D) / 100D;
                        max10 = Convert.ToInt32((maxValue + 5D) * 100D) / 100D;
                        interval10 = (max10 - min10) / 10D;


                    }
                    catch (Exception)
                    {
                        min10 = 0;
                        max10 = 0;
                        interval10 = 0;
                    }

                    // Clamping happens after the interval is worked out: a newest value of 2 gives
                    // min -3, clamped to 0, max 7, and the interval stays 1.
                    if (min10 < 0)
                    {
                        min10 = 0;
                    }

                    if (max10 < 0)
                    {
                        max10 = 0;
                    }

                    if (interval10 < 0)
                    {
                        interval10 = 0;
                    }

                    // A zero interval, as on the catch path, leaves the axis as it is.
                    if (interval10 > 0.0D)
                    {
                        // Writes go straight to the chart axis, not through the MinimumY1 and
                        // MaximumY1 properties that SaveSettings reads.
                        this.m_listUCGraph[i].Chart.ChartAreas[0].AxisY.Maximum = max10;
                        this.m_listUCGraph[i].Chart.ChartAreas[0].AxisY.Minimum = min10;
                        this.m_listUCGraph[i].Chart.ChartAreas[0].AxisY.Interval = interval10;
                        this.m_listUCGraph[i].Chart.ChartAreas[0].AxisY.MajorGrid.Interval = interval10;
                    }
                }
                
            }
        }

        private void tsbtnSettings_Click(object sender, EventArgs e)
        {
            // Opens the options dialog modally with this form and the secondary-axis flag; the
            // handler returns only after the dialog closes.
            FormGraphOptionEx frm = new FormGraphOptionEx(this, this.m_useSecondaryYAxis);
            frm.ShowDialog();
        }

        public void UpdateGraph(int index, bool touch, double value, double value2, double value3)
        {
            // The overloads share one pattern: the background shows touch (white or DodgerBlue),
            // the oldest point is dropped from each series once series 0 reaches AxisX.Maximum,
            // and then the new points are added and the labels refreshed. The bool overloads
            // always clear LblTouch.
            if (-1 < index && index < m_listUCGraph.Count)
            {
                string strTouchOn = "";

                if (touch == false)
                {
                    m_listUCGraph[index].Chart.BackColor = Color.White;
                }
                else
                {
                    m_listUCGraph[index].Chart.BackColor = Color.DodgerBlue;
                }

                // With AxisX.Maximum at 200 and 200 points present, point 0 is removed from every
                // series so each holds 200 again after the add; this assumes all series have the
                // same length.
                if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
                {
                    m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[2].Points.RemoveAt(0);
                }

                m_listUCGraph[index].Chart.Series[0].Points.Add(value);
                m_listUCGraph[index].Chart.Series[1].Points.Add(value2);
                m_listUCGraph[index].Chart.Series[2].Points.Add(value3);

                m_listUCGraph[index].LblTouch.Text = strTouchOn;
                m_listUCGraph[index].LblValue1.Text = value.ToString();
                m_listUCGraph[index].LblValue2.Text = value2.ToString();
                // Fixed three decimals, whatever m_decimalPlaces is: 12.5 becomes "12.500 %".
                m_listUCGraph[index].LblValue3.Text = value3.ToString("F3") + " %";
            }
        }

        public void UpdateGraph(int index, bool touch, int value, int value2, double value3)
        {
            // The integer variant formats value3 with m_decimalPlaces, so with 2 places 12.5
            // becomes "12.50 %".
            if (-1 < index && index < m_listUCGraph.Count)
            {
                string strTouchOn = "";

                if (touch == false)
                {
                    m_listUCGraph[index].Chart.BackColor = Color.White;
                }
                else
                {
                    m_listUCGraph[index].Chart.BackColor = Color.DodgerBlue;
                }

                if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
                {
                    m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[2].Points.RemoveAt(0);
                }

                m_listUCGraph[index].Chart.Series[0].Points.Add(value);
                m_listUCGraph[index].Chart.Series[1].Points.Add(value2);
                m_listUCGraph[index].Chart.Series[2].Points.Add(value3);

                m_listUCGraph[index].LblTouch.Text = strTouchOn;
                m_listUCGraph[index].LblValue1.Text = value.ToString();
                m_listUCGraph[index].LblValue2.Text = value2.ToString();
                m_listUCGraph[index].LblValue3.Text = value3.ToString("F" + this.m_decimalPlaces.ToString()) + " %";
            }
        }

        // Channel Info Graph 
        public void UpdateGraph(int index, bool touch, double value, double value2)
        {
            // Two-series variant: series 2 is not touched, and both labels are percentages with
            // m_decimalPlaces digits.
            if (-1 < index && index < m_listUCGraph.Count)
            {
                string strTouchOn = "";

                if (touch == false)
                {
                    m_listUCGraph[index].Chart.BackColor = Color.White;
                }
                else
                {
                    m_listUCGraph[index].Chart.BackColor = Color.DodgerBlue;
                }

                if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
                {
                    m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
                }

                m_listUCGraph[index].Chart.Series[0].Points.Add(value);
                m_listUCGraph[index].Chart.Series[1].Points.Add(value2);

                m_listUCGraph[index].LblTouch.Text = strTouchOn;
                m_listUCGraph[index].LblValue1.Text = value.ToString("F" + this.m_decimalPlaces.ToString()) + " %";
                m_listUCGraph[index].LblValue2.Text = value2.ToString("F" + this.m_decimalPlaces.ToString()) + " %";
            }
        }

        // Alarm Data Graph
        public void UpdateGraph(int index, bool touch, double value, double value2, bool exp, bool dtr, double value3)
        {
            // The alarm variant also sets selection on two cells in row 0 of the panel's alarm
            // grid: column 0 follows exp and column 1 follows dtr, since the indexer takes column
            // first.
            if (-1 < index && index < m_listUCGraph.Count)
            {
                string strTouchOn = "";

                if (touch == false)
                {
                    m_listUCGraph[index].Chart.BackColor = Color.White;
                }
                else
                {
                    m_listUCGraph[index].Chart.BackColor = Color.DodgerBlue;
                }

                if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
                {
                    m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[2].Points.RemoveAt(0);
                }

                m_listUCGraph[index].Chart.Series[0].Points.Add(value);
                m_listUCGraph[index].Chart.Series[1].Points.Add(value2);
                m_listUCGraph[index].Chart.Series[2].Points.Add(value3);

                m_listUCGraph[index].LblTouch.Text = strTouchOn;
                m_listUCGraph[index].LblValue1.Text = value.ToString("F" + this.m_decimalPlaces.ToString()) + " %";
                m_listUCGraph[index].LblValue2.Text = value2.ToString("F" + this.m_decimalPlaces.ToString()) + " %";
                m_listUCGraph[index].LblValue3.Text = value3.ToString("F" + this.m_decimalPlaces.ToString()) + " %";

                m_listUCGraph[index].DgvAlarm[0, 0].Selected = exp;
                m_listUCGraph[index].DgvAlarm[1, 0].Selected = dtr;
            }
        }

        public void UpdateGraph(int index, bool touch, int value, double value2)
        {
            // The integer first value is shown as is; the second is a percentage with three fixed
            // decimals.
            if (-1 < index && index < m_listUCGraph.Count)
            {
                string strTouchOn = "";

                if (touch == false)
                {
                    m_listUCGraph[index].Chart.BackColor = Color.White;
                }
                else
                {
                    m_listUCGraph[index].Chart.BackColor = Color.DodgerBlue;
                }

                if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
                {
                    m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
                }

                m_listUCGraph[index].Chart.Series[0].Points.Add(value);
                m_listUCGraph[index].Chart.Series[1].Points.Add(value2);

                m_listUCGraph[index].LblTouch.Text = strTouchOn;
                m_listUCGraph[index].LblValue1.Text = value.ToString();
                m_listUCGraph[index].LblValue2.Text = value2.ToString("F3") + " %";
            }
        }

        public void UpdateGraph(int index, bool touch, int value, int value2)
        {
            // Both values are shown as plain integers with no percent sign.
            if (-1 < index && index < m_listUCGraph.Count)
            {
                string strTouchOn = "";

                if (touch == false)
                {
                    m_listUCGraph[index].Chart.BackColor = Color.White;
                }
                else
                {
                    m_listUCGraph[index].Chart.BackColor = Color.DodgerBlue;
                }

                if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
                {
                    m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
                }

                m_listUCGraph[index].Chart.Series[0].Points.Add(value);
                m_listUCGraph[index].Chart.Series[1].Points.Add(value2);

                m_listUCGraph[index].LblTouch.Text = strTouchOn;
                m_listUCGraph[index].LblValue1.Text = value.ToString();
                m_listUCGraph[index].LblValue2.Text = value2.ToString();
            }
        }

        public void UpdateGraph(int index, byte touch, ushort value, ushort value2, double value3)
        {
            // A touch level from 0 to 3 picks the background and the LblTouch text Low, Middle or
            // High; any other value keeps the earlier background and clears the label.
            if (-1 < index && index < m_listUCGraph.Count)
            {
                string strTouchOn = "";

                switch (touch)
                {
                    case 0x00:
                        m_listUCGraph[index].Chart.BackColor = Color.White;
                        break;
                    case 0x01:
                        m_listUCGraph[index].Chart.BackColor = Color.PaleTurquoise;
                        strTouchOn = "Low";
                        break;
                    case 0x02:
                        m_listUCGraph[index].Chart.BackColor = Color.DeepSkyBlue;
                        strTouchOn = "Middle";
                        break;
                    case 0x03:
                        m_listUCGraph[index].Chart.BackColor = Color.DodgerBlue;
                        strTouchOn = "High";
                        break;
                }

                if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
                {
                    m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
                    m_listUCGraph[index].Chart.Series[2].Points.RemoveAt(0);
                }

                // When DisplayEnabled is off, zeros are added instead, so the window still moves
                // one step; the labels still show the real values.
                if (m_listUCGraph[index].DisplayEnabled == true)
                {
                    m_listUCGraph[index].Chart.Series[0].Points.Add(value);
                    m_listUCGraph[index].Chart.Series[1].Points.Add(value2);
                    m_listUCGraph[index].Chart.Series[2].Points.Add(value3);
                }
                else
                {
                    m_listUCGraph[index].Chart.Series[0].Points.Add(new double());
                    m_listUCGraph[index].Chart.Series[1].Points.Add(new double());
                    m_listUCGraph[index].Chart.Series[2].Points.Add(new double());
                }

                m_listUCGraph[index].LblTouch.Text = strTouchOn;
                m_listUCGraph[index].LblValue1.Text = value.ToString();
                m_listUCGraph[index].LblValue2.Text = value2.ToString();
                m_listUCGraph[index].LblValue3.Text = value3.ToString("F" + this.m_decimalPlaces.ToString()) + " %";
            }
        }        

        /// <summary>
        /// load graph setting values
        /// </summary>
        private void LoadSettings()
        {
            // Runs from the Shown handler; a missing folder or file leaves the constructor
            // defaults in place.
            try
            {
                if (Directory.Exists(PATH_FOR_SETTINGS))
                {
                    if (File.Exists(PATH_FOR_SETTINGS + SETTING_FILE_NAME))
                    {
                        string[] lines = File.ReadAllLines(PATH_FOR_SETTINGS + SETTING_FILE_NAME);
                        // The file is used only if it has exactly one line more than there are
                        // panels; File.ReadAllLines drops the final newline, so a file saved with
                        // 4 panels has 5 lines, and a file saved with a different panel count is
                        // ignored.
                        if (lines.Length == m_listUCGraph.Count + 1)
                        {
                            double xCount = Convert.ToDouble(lines[0]);

                            for (int i = 1; i < m_listUCGraph.Count + 1; i++)
                            {
                                // Field 0, the stored index, is skipped, so lines are matched to
                                // panels by position; numbers are parsed with the current culture,
                                // the same one used to write them.
                                string[] split = lines[i].Split(':');
                                m_listUCGraph[i - 1].SetXCount(xCount);
                                m_listUCGraph[i - 1].MaximumY1 = Convert.ToDouble(split[1]);
                                m_listUCGraph[i - 1].MinimumY1 = Convert.ToDouble(split[2]);
                                m_listUCGraph[i - 1].GridIntervalY1 = Convert.ToDouble(split[3]);
                                m_listUCGraph[i - 1].LabelIntervalY1 = Convert.ToDouble(split[3]);

                                // A grid interval of 0.5 shows labels with one decimal, while an
                                // interval of 10 shows whole numbers with thousands grouping.
                                if (m_listUCGraph[i - 1].GridIntervalY1 < 2.0)
                                {
                                    m_listUCGraph[i - 1].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:F1}";
                                }
                                else
                                {
                                    m_listUCGraph[i - 1].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";
                                }

                                m_listUCGraph[i - 1].MaximumY2 = Convert.ToDouble(split[4]);
                                m_listUCGraph[i - 1].MinimumY2 = Convert.ToDouble(split[5]);
                                m_listUCGraph[i - 1].GridIntervalY2 = Convert.ToDouble(split[6]);
                                m_listUCGraph[i - 1].LabelIntervalY2 = Convert.ToDouble(split[6]);

                                if (m_listUCGraph[i - 1].GridIntervalY2 < 2.0)
                                {
                                    m_listUCGraph[i - 1].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:F1}";
                                }
                                else
                                {
                                    m_listUCGraph[i - 1].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:#,##0}";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse error stops the loop partway: panels already read keep the loaded values
                // and the rest keep their defaults.
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }

        private void FormGraphEx_Shown(object sender, EventArgs e)
        {
            // Loading here rather than in the constructor lets saved values replace the defaults,
            // such as the X count of 200 and the label formats.
            LoadSettings();
        }

        public void SetSeries1Enabled(bool enabled)
        {
            // Shows or hides the second series and its label on every panel; relies on the list
            // holding at least m_controlCount panels.
            for (int i = 0; i < m_controlCount; i++)
            {
                this.m_listUCGraph[i].Chart.Series[1].Enabled = enabled;
                this.m_listUCGraph[i].LblValue2.Visible = enabled;
            }
        }
    }
}
