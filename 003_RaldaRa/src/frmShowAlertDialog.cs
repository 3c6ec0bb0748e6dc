/*
 * Asks the user which ribbon tab to open when more selections are needed. The caller reads
 * strRibbonTabSelected, which is "FeatureServer", "Group", "Hours", or empty on Cancel, and
 * blnDontShowAgain after the dialog closes. On load, the buttons shown and their positions depend
 * on FlexReport.cmbChartTypeSelection and the screen DPI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
	public partial class frmShowAlertDialog : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Kept current by CheckedChanged, so it is also set when the window is closed from its
		/// title bar without a button.
		/// </summary>
		public bool blnDontShowAgain;
		public string strRibbonTabSelected = string.Empty;

        public frmShowAlertDialog()
        {
            InitializeComponent();
			chkDontShowAgain.Checked = false;
        }

        private void frmShowAlertDialog_Load(object sender, System.EventArgs e)
		{
			// DPI is read from the form's own Graphics. Only exactly 96 or 120 on both axes moves
			// any control; any other DPI keeps the designer layout with all four buttons visible.
			float dpiX, dpiY;
			using(Graphics g = this.CreateGraphics())
			{
				dpiX = g.DpiX;
				dpiY = g.DpiY;
			}
			// A selection of 8 offers only Hours Chart and Cancel. Any other value offers Feature
			// Server, Detailed and Cancel, and the remaining buttons are moved left to close the
			// gaps.
			if(FlexReport.cmbChartTypeSelection == 8)
			{
				if(dpiX == 96 && dpiY == 96)
				{
					btnFeatureServer.Visible = false;
					btnGroup.Visible = false;
					btnHoursChart.Visible = true;

					btnHoursChart.Location = new System.Drawing.Point(55,72);
					btnCancel.Location = new System.Drawing.Point(148,72);
				}
				else if(dpiX == 120 && dpiY == 120)
				{
					btnFeatureServer.Visible = false;
					btnGroup.Visible = false;
					btnHoursChart.Visible = true;

					btnHoursChart.Location = new System.Drawing.Point(71,76);
					btnCancel.Location = new System.Drawing.Point(183,76);

                    chkDontShowAgain.Location = new System.Drawing.Point(10,105);
				}
			}
			else
			{
				if(dpiX == 96 && dpiY == 96)
				{
					btnFeatureServer.Visible = true;
					btnHoursChart.Visible = false;
					btnGroup.Visible = true;

					btnFeatureServer.Location = new System.Drawing.Point(55,72);
					btnGroup.Location = new System.Drawing.Point(149,72);
					btnCancel.Location = new System.Drawing.Point(241,72);
				}
				else if(dpiX == 120 && dpiY == 120)
				{
					btnFeatureServer.Visible = true;
					btnHoursChart.Visible = false;
					btnGroup.Visible = true;

					btnFeatureServer.Location = new System.Drawing.Point(71,74);
					btnGroup.Location = new System.Drawing.Point(185,74);
					btnCancel.Location = new System.Drawing.Point(295,74);

                    chkDontShowAgain.Location = new System.Drawing.Point(10,105);
				}
			}
		}

		private void chkDontShowAgain_CheckedChanged(object sender, System.EventArgs e)
		{
			blnDontShowAgain = chkDontShowAgain.Checked;
		}
		
		private void btnFeatureServer_Click(object sender, System.EventArgs e)
		{
			strRibbonTabSelected = "FeatureServer";
			// The checkbox is read again here, so the value is set even if CheckedChanged never
			// fired.
			blnDontShowAgain = chkDontShowAgain.Checked;

			this.Close();
		}
		
		private void btnGroup_Click(object sender, System.EventArgs e)
		{
			strRibbonTabSelected = "Group";
			blnDontShowAgain = chkDontShowAgain.Checked;

			this.Close();
		}

		private void btnHoursChart_Click(object sender, System.EventArgs e)
		{
			strRibbonTabSelected = "Hours";
			blnDontShowAgain = chkDontShowAgain.Checked;

			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel reports an empty tab name, which tells the caller that no tab was chosen.
			strRibbonTabSelected = string.Empty;
			blnDontShowAgain = chkDontShowAgain.Checked;
			this.Close();
		}
    }
}
