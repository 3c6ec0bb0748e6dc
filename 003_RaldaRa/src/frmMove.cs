using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart;
using Xceed.Chart.Core;

namespace RaldaRa
{
    /// <summary>
    /// Moves the legend of one chart (FlexReport.m_ChartContol1[iIndex]) in steps with four
    /// arrow buttons; Reset puts it back where it was when the dialog opened. The legend position
    /// is given in percent of the chart control, like the chart labels.
    /// </summary>
    public class frmMove : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set by the caller: the form's tab control, the index of the chart's tab, and the
        /// chart's "created date/time" label text, shown in the dialog to tell which chart is
        /// moved.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        public int iIndex;
        public string strCreatedDateMoveAvail = string.Empty;

        /// <summary>Percent of the control moved by one click.</summary>
        private const float fStep = 2f;
        private float fStartHorizontal;
        private float fStartVertical;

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

        private Legend SelectedLegend()
        {
            ChartControl chartControl = FlexReport.m_ChartContol1[iIndex];
            if (chartControl == null || chartControl.Legends.Count == 0)
            {
                return null;
            }
            return chartControl.Legends[0];
        }

        private void frmMove_Load(object sender, EventArgs e)
        {
            lblChart.Text = string.IsNullOrEmpty(strCreatedDateMoveAvail) ? string.Empty : strCreatedDateMoveAvail;
            Legend legend = SelectedLegend();
            if (legend == null)
            {
                btnUp.Enabled = btnDown.Enabled = btnLeft.Enabled = btnRight.Enabled = btnReset.Enabled = false;
                return;
            }
            fStartHorizontal = legend.HorizontalMargin;
            fStartVertical = legend.VerticalMargin;
        }

        /// <summary>
        /// Moves the legend by the given steps, keeping it inside the control.
        /// </summary>
        private void MoveLegend(float fHorizontal, float fVertical)
        {
            try
            {
                Legend legend = SelectedLegend();
                if (legend == null)
                {
                    return;
                }
                legend.HorizontalMargin = Math.Max(0f, Math.Min(95f, legend.HorizontalMargin + fHorizontal));
                legend.VerticalMargin = Math.Max(0f, Math.Min(95f, legend.VerticalMargin + fVertical));
                FlexReport.m_ChartContol1[iIndex].Refresh();
            }
            catch (Exception ex)
            {
                clsErrorLog.TrackClientSideErrors("frmMove->MoveLegend()", ex.Message + "-->" + ex.Source + Environment.NewLine + ex.StackTrace);
                MessageBoxEx.Show("frmMove->MoveLegend():" + ex.ToString());
            }
        }

        private void btnUp_Click(object sender, EventArgs e) { MoveLegend(0f, -fStep); }

        private void btnDown_Click(object sender, EventArgs e) { MoveLegend(0f, fStep); }

        private void btnLeft_Click(object sender, EventArgs e) { MoveLegend(-fStep, 0f); }

        private void btnRight_Click(object sender, EventArgs e) { MoveLegend(fStep, 0f); }

        private void btnReset_Click(object sender, EventArgs e)
        {
            Legend legend = SelectedLegend();
            if (legend != null)
            {
                MoveLegend(fStartHorizontal - legend.HorizontalMargin, fStartVertical - legend.VerticalMargin);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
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
            this.Text = "Move Legend";
            this.Load += new System.EventHandler(this.frmMove_Load);
            this.ResumeLayout(false);
        }
    }
}
