/*
 * Lets the user nudge one chart's legend, title or created-date label, which are picked by their
 * position in the list (0, 1 or 2). Load records each item's starting margins in ptStart and
 * selects the first entry. Each arrow click moves the picked item by fStep through MoveItem, which
 * clamps the margins and redraws the chart. Reset works out the offset back to the recorded start
 * and passes it to MoveItem. ChartItem looks the item up again on every call, so iIndex and
 * strCreatedDateMoveAvail must be set before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;

namespace RaldaRa
{
    /// <summary>
    /// Moves the legend, the title or the created-date label of one chart
    /// (FlexReport.m_ChartContol1[iIndex]), picked in the list, in steps with four arrow buttons;
    /// Reset puts the picked item back where it was when the dialog opened. Positions are given in
    /// percent of the chart control.
    /// </summary>
    public class frmMove : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set by the caller: the form's tab control, the index of the chart's tab, and the text
        /// of the chart's "created date/time" label, which is the label moved as "Created Date"
        /// and is shown in the dialog to tell which chart is moved.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        public int iIndex;
        public string strCreatedDateMoveAvail = string.Empty;

        /// <summary>Percent of the control moved by one click.</summary>
        private const float fStep = 2f;
        /// <summary>
        /// Starting margins, one slot per list entry, filled in frmMove_Load. An item that is
        /// absent at load keeps (0,0), so Reset would send it to the top-left corner.
        /// </summary>
        private readonly PointF[] ptStart = new PointF[3];

        private System.Windows.Forms.ComboBox cmbItem;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnLeft;
        private DevComponents.DotNetBar.ButtonX btnRight;
        private DevComponents.DotNetBar.ButtonX btnReset;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.LabelX lblChart;

        public frmMove()
        {
            InitializeComponent();
        }

        /// <summary>The legend (0), the title (1) or the created-date label (2); null when the chart has none.</summary>
        private object ChartItem(int iItem)
        {
            ChartControl chartControl = FlexReport.m_ChartContol1[iIndex];
            if (chartControl == null)
            {
                return null;
            }
            if (iItem == 0)
            {
                return chartControl.Legends.Count > 0 ? chartControl.Legends[0] : null;
            }
            for (int i = 0; i < chartControl.Labels.Count; i++)
            {
                // The title is taken to be the first label. The created date is the first label
                // whose text equals strCreatedDateMoveAvail, so if label 0 has that text too, both
                // entries move the same label.
                if (iItem == 1 ? i == 0 : chartControl.Labels[i].Text == strCreatedDateMoveAvail)
                {
                    return chartControl.Labels[i];
                }
            }
            return null;
        }

        private static PointF Position(object item)
        {
            Legend legend = item as Legend;
            ChartLabel label = item as ChartLabel;
            // A null item, or one that is neither a Legend nor a ChartLabel, throws here. Callers
            // pass only non-null results of ChartItem, which are always one of these two types.
            return legend != null ? new PointF(legend.HorizontalMargin, legend.VerticalMargin) : new PointF(label.HorizontalMargin, label.VerticalMargin);
        }

        private static void SetPosition(object item, PointF pt)
        {
            Legend legend = item as Legend;
            ChartLabel label = item as ChartLabel;
            if (legend != null)
            {
                legend.HorizontalMargin = pt.X;
                legend.VerticalMargin = pt.Y;
            }
            else
            {
                label.HorizontalMargin = pt.X;
                label.VerticalMargin = pt.Y;
            }
        }

        private void frmMove_Load(object sender, EventArgs e)
        {
            lblChart.Text = string.IsNullOrEmpty(strCreatedDateMoveAvail) ? string.Empty : strCreatedDateMoveAvail;
            for (int i = 0; i < ptStart.Length; i++)
            {
                if (ChartItem(i) != null)
                {
                    ptStart[i] = Position(ChartItem(i));
                }
            }
            // This is set only after ptStart is filled, so the first click already moves the
            // legend and Reset has its start.
            cmbItem.SelectedIndex = 0;
        }

        /// <summary>
        /// Moves the picked item by the given steps, keeping it inside the control.
        /// </summary>
        private void MoveItem(float fHorizontal, float fVertical)
        {
            try
            {
                object item = ChartItem(cmbItem.SelectedIndex);
                if (item == null)
                {
                    return;
                }
                PointF pt = Position(item);
                // The margins are clamped to 0–95 across and 0–99 down. For example, an X of 94
                // plus 2 gives 95, and a Y of 1 minus 2 gives 0.
                SetPosition(item, new PointF(Math.Max(0f, Math.Min(95f, pt.X + fHorizontal)), Math.Max(0f, Math.Min(99f, pt.Y + fVertical))));
                // The chart is redrawn so the new margins show at once.
                FlexReport.m_ChartContol1[iIndex].Refresh();
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("frmMove->MoveItem()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show("frmMove->MoveItem():" + ex.ToString());
            }
        }

        private void btnUp_Click(object sender, EventArgs e) { MoveItem(0f, -fStep); }

        private void btnDown_Click(object sender, EventArgs e) { MoveItem(0f, fStep); }

        private void btnLeft_Click(object sender, EventArgs e) { MoveItem(-fStep, 0f); }

        private void btnRight_Click(object sender, EventArgs e) { MoveItem(fStep, 0f); }

        private void btnReset_Click(object sender, EventArgs e)
        {
            object item = ChartItem(cmbItem.SelectedIndex);
            if (item != null)
            {
                PointF pt = Position(item);
                // Reset goes through MoveItem, so it gets the same clamping, redraw and error
                // logging. For example, a start of (10,5) and a current position of (16,5) give a
                // move of (-6,0).
                MoveItem(ptStart[cmbItem.SelectedIndex].X - pt.X, ptStart[cmbItem.SelectedIndex].Y - pt.Y);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.btnDown = new DevComponents.DotNetBar.ButtonX();
            this.btnLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnRight = new DevComponents.DotNetBar.ButtonX();
            this.btnReset = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.lblChart = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lblChart
            // 
            this.lblChart.Location = new System.Drawing.Point(8, 6);
            this.lblChart.Name = "lblChart";
            this.lblChart.Size = new System.Drawing.Size(200, 18);
            this.lblChart.TabIndex = 0;
            // 
            // cmbItem
            // 
            this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem.Items.AddRange(new object[] { "Legend", "Title", "Created Date" });
            this.cmbItem.Location = new System.Drawing.Point(8, 126);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(130, 21);
            this.cmbItem.TabIndex = 7;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(76, 28);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(64, 26);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "Up";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(8, 58);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(64, 26);
            this.btnLeft.TabIndex = 2;
            this.btnLeft.Text = "Left";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(76, 58);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(64, 26);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(144, 58);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(64, 26);
            this.btnRight.TabIndex = 4;
            this.btnRight.Text = "Right";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(76, 88);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(64, 26);
            this.btnDown.TabIndex = 5;
            this.btnDown.Text = "Down";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(144, 124);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMove
            // 
            this.ClientSize = new System.Drawing.Size(216, 158);
            this.Controls.Add(this.lblChart);
            this.Controls.Add(this.cmbItem);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMove";
            this.ShowInTaskbar = false;
            this.Text = "Move other items";
            this.Load += new System.EventHandler(this.frmMove_Load);
            this.ResumeLayout(false);
        }
    }
}
