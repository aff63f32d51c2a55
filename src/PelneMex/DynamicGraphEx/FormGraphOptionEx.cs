/*
 * Dialog for editing the primary (Y1) and secondary (Y2) Y-axis range and grid interval, and the X
 * point count, of the graphs in the parent FormGraphEx's ListUCGraph. Combo item 0 stands for
 * every graph and item i+1 for graph i. Picking an item copies that chart's current axis values
 * into the spin boxes, editing any box enables Apply, and Apply writes the boxes back to the
 * graphs. The m_formShown flag gates the min/max validation handlers. It stays false while the
 * constructor and Load fill the boxes, is turned on in Shown, and is switched off briefly around
 * programmatic swaps so they don't re-run validation.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PelneMex.DynamicGraphEx
{
    public partial class FormGraphOptionEx : Form
    {
        #region [Private Variables]
        /// <summary>
        /// When false, the range ValueChanged handlers only enable Apply and skip the equal-value
        /// warning, min/max swap and grid-interval recalculation.
        /// </summary>
        private bool m_formShown;
        /// <summary>
        /// Read only in Load, to decide whether to shrink the form so the Y2 column is hidden.
        /// </summary>
        private bool m_useSecondaryYAxis;
        /// <summary>
        /// X count loaded by the last selection change; Apply calls SetXCount only when the spin
        /// box differs from it.
        /// </summary>
        private decimal m_oldXCount;
        private FormGraphEx m_parent;
        #endregion

        /// <summary>
        /// Setting SelectedIndex to 0 raises cbbItems_SelectedIndexChanged, which loads the boxes
        /// from the first graph while m_formShown is still false.
        /// </summary>
        public FormGraphOptionEx(FormGraphEx parent, bool useSecondaryYAxis)
        {
            InitializeComponent();

            m_parent = parent;
            FillSelections();
            this.cbbItems.SelectedIndex = 0;
            m_useSecondaryYAxis = useSecondaryYAxis;
        }

        /// <summary>
        /// controlNo is a zero-based graph index, so it is shifted by one past the ALL item. The
        /// combo is disabled so the dialog stays on that one graph.
        /// </summary>
        public FormGraphOptionEx(FormGraphEx parent, int controlNo, bool useSecondaryYAxis)
        {
            InitializeComponent();

            m_parent = parent;
            FillSelections();
            this.cbbItems.SelectedIndex = controlNo + 1;
            this.cbbItems.Enabled = false;
            m_useSecondaryYAxis = useSecondaryYAxis;
        }

        #region [Private Methods]

        /// <summary>
        /// Apply is disabled here because the selection made in the constructor has already enabled
        /// it.
        /// </summary>
        private void FormGraphOption_Load(object sender, EventArgs e)
        {
            this.btnApply.Enabled = false;
            // Without a secondary axis, the form and both group boxes narrow by 235 px. For
            // example, gbYAxis goes from 455 to 220, which clips the Y2 labels at x=229 and the Y2
            // boxes at x=363. The buttons move 250 px left to stay inside.
            if (m_useSecondaryYAxis == false)
            {
                this.btnOK.Location = new System.Drawing.Point(this.btnOK.Location.X - 250, this.btnOK.Location.Y);
                this.btnApply.Location = new System.Drawing.Point(this.btnApply.Location.X - 250, this.btnApply.Location.Y);
                this.gbYAxis.Width = this.gbYAxis.Width - 235;
                this.gbXAxis.Width = this.gbXAxis.Width - 235;
                this.Width = this.Width - 235;
            }
        }

        /// <summary>
        /// Items are added in ListUCGraph order, which is what lets combo index i+1 map to graph i
        /// elsewhere. Each chart must have at least one title, since Titles[0] is read.
        /// </summary>
        private void FillSelections()
        {
            this.cbbItems.Items.Add("ALL");

            for (int i = 0; i < m_parent.ListUCGraph.Count; i++)
            {
                this.cbbItems.Items.Add(m_parent.ListUCGraph[i].Chart.Titles[0].Text);
            }
        }

        /// <summary>
        /// Close runs even if Apply hit an exception and only logged it.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            btnApply_Click(sender, e);
            this.Close();
        }

        /// <summary>
        /// Reversed ranges are swapped first with m_formShown off. This keeps the swap from firing
        /// the range handlers, which would otherwise warn or overwrite the grid interval.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            m_formShown = false;
            if (this.nudY1Min.Value > this.nudY1Max.Value)
            {
                decimal tempValue = nudY1Min.Value;
                this.nudY1Min.Value = this.nudY1Max.Value;
                this.nudY1Max.Value = tempValue;
            }
            if (this.nudY2Min.Value > this.nudY2Max.Value)
            {
                decimal tempValue = nudY2Min.Value;
                this.nudY2Min.Value = this.nudY2Max.Value;
                this.nudY2Max.Value = tempValue;
            }
            m_formShown = true;

            try
            {
                // The label interval is always set equal to the grid interval. The label format
                // depends on the interval: below 2 gives one decimal (e.g. 12.5), otherwise a
                // thousands-separated integer (e.g. 1,200).
                if (this.cbbItems.SelectedIndex == 0)             // ALL
                {
                    for (int i = 0; i < m_parent.ListUCGraph.Count; i++)
                    {
                        m_parent.ListUCGraph[i].MinimumY1 = Convert.ToDouble(this.nudY1Min.Value);
                        m_parent.ListUCGraph[i].MaximumY1 = Convert.ToDouble(this.nudY1Max.Value);
                        m_parent.ListUCGraph[i].GridIntervalY1 = Convert.ToDouble(this.nudY1GridInterval.Value);
                        m_parent.ListUCGraph[i].LabelIntervalY1 = Convert.ToDouble(this.nudY1GridInterval.Value);

                        m_parent.ListUCGraph[i].MinimumY2 = Convert.ToDouble(this.nudY2Min.Value);
                        m_parent.ListUCGraph[i].MaximumY2 = Convert.ToDouble(this.nudY2Max.Value);
                        m_parent.ListUCGraph[i].GridIntervalY2 = Convert.ToDouble(this.nudY2GridInterval.Value);
                        m_parent.ListUCGraph[i].LabelIntervalY2 = Convert.ToDouble(this.nudY2GridInterval.Value);

                        if (this.nudY1GridInterval.Value < 2)
                            m_parent.ListUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:F1}";
                        else
                            m_parent.ListUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";

                        if (this.nudY2GridInterval.Value < 2)
                            m_parent.ListUCGraph[i].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:F1}";
                        else
                            m_parent.ListUCGraph[i].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:#,##0}";
                    }
                }
                else
                {
                    int index = this.cbbItems.SelectedIndex - 1;
                    m_parent.ListUCGraph[index].MinimumY1 = Convert.ToDouble(this.nudY1Min.Value);
                    m_parent.ListUCGraph[index].MaximumY1 = Convert.ToDouble(this.nudY1Max.Value);
                    m_parent.ListUCGraph[index].GridIntervalY1 = Convert.ToDouble(this.nudY1GridInterval.Value);
                    m_parent.ListUCGraph[index].LabelIntervalY1 = Convert.ToDouble(this.nudY1GridInterval.Value);

                    m_parent.ListUCGraph[index].MinimumY2 = Convert.ToDouble(this.nudY2Min.Value);
                    m_parent.ListUCGraph[index].MaximumY2 = Convert.ToDouble(this.nudY2Max.Value);
                    m_parent.ListUCGraph[index].GridIntervalY2 = Convert.ToDouble(this.nudY2GridInterval.Value);
                    m_parent.ListUCGraph[index].LabelIntervalY2 = Convert.ToDouble(this.nudY2GridInterval.Value);

                    if (this.nudY1GridInterval.Value < 2)
                        m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:F1}";
                    else
                        m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";

                    if (this.nudY2GridInterval.Value < 2)
                        m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:F1}";
                    else
                        m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:#,##0}";
                }

                // The X count goes to every graph, whatever the combo selection, and only when it
                // differs from the value loaded at selection time.
                for (int i = 0; i < m_parent.ListUCGraph.Count; i++)
                {
                    if (m_oldXCount != this.nudXCount.Value)
                    {
                        m_parent.ListUCGraph[i].SetXCount(Convert.ToDouble(this.nudXCount.Value));
                    }
                }

                // Reached only when no exception occurred, so after a failure Apply stays enabled
                // for another try.
                this.btnApply.Enabled = false;
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }

        /// <summary>
        /// Every edit handler calls this to signal unapplied changes. Calling it again while Apply
        /// is already enabled changes nothing.
        /// </summary>
        private void EnableApplyButton()
        {
            if (!this.btnApply.Enabled)
            {
                this.btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// An automatic grid interval splits the range into this many parts; for example, range
        /// 0..100 gives an interval of 20.
        /// </summary>
        private readonly decimal GRID_INTERVAL_DIVIDER = 5;
        /// <summary>
        /// If Min now equals Max, the user is warned and Max is moved to 1 when Min is 0, or
        /// otherwise to Min × 1.1 (Min 50 gives Max 55). Setting Max raises
        /// nudRangeMax_ValueChanged, which recomputes the grid. For a negative Min such as -10, Max
        /// becomes -11, which is below Min. That handler then swaps them to Min -11 and Max -10,
        /// giving a grid of 0.2.
        /// </summary>
        private void nudRangeMin_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();

            if (m_formShown)
            {
                if (this.nudY1Max.Value == this.nudY1Min.Value)
                {
                    MessageBox.Show("Values cannot be set as same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.nudY1Max.Value = this.nudY1Min.Value == 0 ? 1 : this.nudY1Min.Value * 1.1M;
                }
                else
                {
                    // The flag is off during the swap so the two assignments don't re-enter these
                    // handlers. The grid interval is then computed from the swapped, ordered pair.
                    if (this.nudY1Max.Value < this.nudY1Min.Value)
                    {
                        m_formShown = false;
                        decimal tempValue = this.nudY1Min.Value;
                        this.nudY1Min.Value = this.nudY1Max.Value;
                        this.nudY1Max.Value = tempValue;
                        m_formShown = true;
                    }

                    this.nudY1GridInterval.Value = (this.nudY1Max.Value - this.nudY1Min.Value) / GRID_INTERVAL_DIVIDER;
                }
            }
        }

        /// <summary>
        /// Mirror of nudRangeMin_ValueChanged for the Y1 Max box. The swap here moves the new,
        /// smaller Max value into Min.
        /// </summary>
        private void nudRangeMax_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();

            if (m_formShown)
            {
                if (this.nudY1Max.Value == this.nudY1Min.Value)
                {
                    MessageBox.Show("Values cannot be set as same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.nudY1Max.Value = this.nudY1Min.Value == 0 ? 1 : this.nudY1Min.Value * 1.1M;
                }
                else
                {
                    if (this.nudY1Max.Value < this.nudY1Min.Value)
                    {
                        m_formShown = false;
                        decimal tempValue = this.nudY1Max.Value;
                        this.nudY1Max.Value = this.nudY1Min.Value;
                        this.nudY1Min.Value = tempValue;
                        m_formShown = true;
                    }

                    this.nudY1GridInterval.Value = (this.nudY1Max.Value - this.nudY1Min.Value) / GRID_INTERVAL_DIVIDER;
                }
            }
        }

        /// <summary>
        /// A typed grid interval is kept as entered; it is only overwritten when Min or Max changes
        /// after the form is shown.
        /// </summary>
        private void nudGridInterval_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        private void nudLabelInterval_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        /// <summary>
        /// The flag is saved and cleared so that loading Min before Max doesn't compare the new Min
        /// against the old Max and trigger warnings or swaps.
        /// </summary>
        private void cbbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool formShown = m_formShown;
            m_formShown = false;
            try
            {
                // For ALL, the first graph's axes are used as the representative values for every
                // graph.
                if (this.cbbItems.SelectedIndex == 0)       // ALL
                {
                    // A chart value that can't be converted to decimal, or that lies outside a
                    // spin box's range, throws. The catch logs it and the remaining boxes keep
                    // their previous values.
                    nudY1Min.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY.Minimum);
                    nudY1Max.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY.Maximum);
                    nudY1GridInterval.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY.MajorGrid.Interval);

                    nudY2Min.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY2.Minimum);
                    nudY2Max.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY2.Maximum);
                    nudY2GridInterval.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY2.MajorGrid.Interval);

                    // The X count comes from the graph's OrgXCount rather than from a chart axis.
                    nudXCount.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].OrgXCount);
                }
                else
                {
                    int index = this.cbbItems.SelectedIndex - 1;

                    nudY1Min.Value = Convert.ToDecimal(m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY.Minimum);
                    nudY1Max.Value = Convert.ToDecimal(m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY.Maximum);
                    nudY1GridInterval.Value = Convert.ToDecimal(m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY.MajorGrid.Interval);

                    nudY2Min.Value = Convert.ToDecimal(m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY2.Minimum);
                    nudY2Max.Value = Convert.ToDecimal(m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY2.Maximum);
                    nudY2GridInterval.Value = Convert.ToDecimal(m_parent.ListUCGraph[index].Chart.ChartAreas[0].AxisY2.MajorGrid.Interval);

                    this.nudXCount.Value = Convert.ToDecimal(m_parent.ListUCGraph[index].OrgXCount);
                }
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }

            // m_oldXCount is taken after loading, so a later Apply resizes the X axis only if the
            // user changed the count.
            m_formShown = formShown;
            m_oldXCount = this.nudXCount.Value;

            // Apply is enabled even when the new selection's values match what the charts already
            // show.
            EnableApplyButton();
        }

        private void clstDisplayEnabled_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            EnableApplyButton();
        }

        private void clstLogEnabled_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            EnableApplyButton();
        }

        private void rbtnSingleFile_CheckedChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        /// <summary>
        /// Same logic as nudRangeMin_ValueChanged, applied to the Y2 Min and Max pair.
        /// </summary>
        private void nudRangeMinY2_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();

            if (m_formShown)
            {
                if (this.nudY2Max.Value == this.nudY2Min.Value)
                {
                    MessageBox.Show("Values cannot be set as same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.nudY2Max.Value = this.nudY2Min.Value == 0 ? 1 : this.nudY2Min.Value * 1.1M;
                }
                else
                {
                    if (this.nudY2Max.Value < this.nudY2Min.Value)
                    {
                        m_formShown = false;
                        decimal tempValue = this.nudY2Min.Value;
                        this.nudY2Min.Value = this.nudY2Max.Value;
                        this.nudY2Max.Value = tempValue;
                        m_formShown = true;
                    }

                    this.nudY2GridInterval.Value = (this.nudY2Max.Value - this.nudY2Min.Value) / GRID_INTERVAL_DIVIDER;
                }
            }
        }

        /// <summary>
        /// Same logic as nudRangeMax_ValueChanged, applied to the Y2 Min and Max pair.
        /// </summary>
        private void nudRangeMaxY2_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();

            if (m_formShown)
            {
                if (this.nudY2Max.Value == this.nudY2Min.Value)
                {
                    MessageBox.Show("Values cannot be set as same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.nudY2Max.Value = this.nudY2Min.Value == 0 ? 1 : this.nudY2Min.Value * 1.1M;
                }
                else
                {
                    if (this.nudY2Max.Value < this.nudY2Min.Value)
                    {
                        m_formShown = false;
                        decimal tempValue = this.nudY2Max.Value;
                        this.nudY2Max.Value = this.nudY2Min.Value;
                        this.nudY2Min.Value = tempValue;
                        m_formShown = true;
                    }

                    this.nudY2GridInterval.Value = (this.nudY2Max.Value - this.nudY2Min.Value) / GRID_INTERVAL_DIVIDER;
                }
            }
        }

        private void nudGridIntervalY2_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        /// <summary>
        /// Selects the box text so typing replaces it. The +4 covers characters the display adds
        /// beyond Value.ToString(). For example, 1234 is displayed as "1,234.0", which is 7
        /// characters, against a raw length of 4.
        /// </summary>
        private void NudSelectAll(object sender)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                nud.Select(0, nud.Value.ToString().Length + 4);
            }
        }

        /// <summary>
        /// Every Enter and MouseDown handler below delegates to NudSelectAll.
        /// </summary>
        private void nudRangeMinY1_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMaxY1_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudGridIntervalY1_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMinY2_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMaxY2_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudGridIntervalY2_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMinY1_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMaxY1_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudGridIntervalY1_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMinY2_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMaxY2_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudGridIntervalY2_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        /// <summary>
        /// Validation starts only once the form is visible, so filling the boxes during
        /// construction and Load raises no warnings.
        /// </summary>
        private void FormGraphOptionEx_Shown(object sender, EventArgs e)
        {
            m_formShown = true;
        }

        private void nudXCount_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudXCount_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        /// <summary>
        /// No cross-checks are needed here; the box itself limits the count to 1..10000.
        /// </summary>
        private void nudXCount_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        #endregion
    }
}
