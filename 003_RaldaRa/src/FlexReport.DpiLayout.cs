/*
 * Holds static settings that every FlexReport form shares: chart index ranges, a custom date
 * format, and flags for chart, export and wizard state. It also adjusts the ribbon layout to the
 * display scaling. InitializeComponentDegn reads the form's horizontal and vertical DPI. Only when
 * both are exactly 96 or both exactly 120 does it reset the report buttons and the favorites
 * gallery (sizes, positions, colors, click wiring); at any other scaling the earlier layout stays
 * as it was. The play-sound checkbox handler calls the shared sound helper when the box becomes
 * checked, and because the fields are static, a value set through one form is seen by all others.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace RaldaRa 
{
    public partial class FlexReport : Office2007RibbonForm
    {
        private static bool Isfilter = true;
        public static bool bWeekPerDayChart = false;
        public static bool bExportIMGClicked = false;
        public static bool bAutoChart = false;
        public static string strLastTabName =string.Empty;
        /// <summary>
        /// Begin and end positions start at 0 and are shared by every form instance, so setting
        /// them in one form changes them for all.
        /// </summary>
        public static int iChartBegin = 0;
        public static int iChartEnd = 0;

        /// <summary>
        /// A second begin/end pair, kept separate from iChartBegin and iChartEnd and also starting
        /// at 0.
        /// </summary>
        public static int iChartSurBegin = 0;
        public static int iChartSurEnd = 0;

        private static string strLastSelectedTab = string.Empty;

        public static string strCustomDateFormat = string.Empty;

        /// <summary>
        /// Holds 1001 slots, so indices 0 through 1000 are valid and 1001 throws
        /// IndexOutOfRangeException. Every slot is null until a chart control is assigned to it.
        /// </summary>
        public static Xceed.Chart.ChartControl[] m_ChartContol1 = new Xceed.Chart.ChartControl[1000 + 1];
        public static bool bIsWizardInUse = false;
        /// <summary>
        /// Shared message text. Changing it here changes it for every form that reads it.
        /// </summary>
        public static string pleaseMakeChart_Message = "Not available for list reports. Use Export to Excel";
        public static int cmbChartTypeSelection = 0;






        /// <summary>
        /// Must run after the designer has created these controls, because it only changes
        /// properties of existing objects. Each call attaches another Click subscription and adds
        /// the three favorites items to the gallery again, so it should run once per form.
        /// </summary>
        private void InitializeComponentDegn()
        {
            // Both axes must match exactly. A display at 144 DPI, or one at 96 horizontally but
            // 120 vertically, skips both branches and nothing here changes.
            float dpiX, dpiY;
            using (System.Drawing.Graphics g = CreateGraphics())
            {
                dpiX = g.DpiX;
                dpiY = g.DpiY;
            }
            if (dpiX == 96 && dpiY == 96)
            {
                // 
                // btnAutoReportDelete
                // 
                this.btnAutoReportDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnAutoReportDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.btnAutoReportDelete.Name = "btnAutoReportDelete";
                // No Location is assigned at 96 DPI, so the delete button keeps its earlier
                // position, Cancel's place. At 120 DPI it moves to Cancel's place there, (95, 80).
                this.btnAutoReportDelete.Size = new System.Drawing.Size(75, 24);
                this.btnAutoReportDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.btnAutoReportDelete.TabIndex = 14;
                this.btnAutoReportDelete.Text = "Delete Report";
                // Only the delete and cancel buttons get Click handlers in this method. The edit
                // button receives text and layout but no handler here.
                this.btnAutoReportDelete.Click += new System.EventHandler(this.btnAutoReportDelete_Click);
                // 
                // btnEditAutoReport
                // 
                this.btnEditAutoReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnEditAutoReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                // Edit at x=3 with width 75 ends at 78, leaving a 14-pixel gap before Cancel at
                // x=92. The 120 DPI branch places Cancel at 95, a 17-pixel gap.
                this.btnEditAutoReport.Location = new System.Drawing.Point(3, 97);
                this.btnEditAutoReport.Name = "btnEditAutoReport";
                this.btnEditAutoReport.Size = new System.Drawing.Size(75, 24);
                this.btnEditAutoReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.btnEditAutoReport.TabIndex = 15;
                this.btnEditAutoReport.Text = "Edit Report";
                // 
                // btnCancel
                // 
                this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.btnCancel.Location = new System.Drawing.Point(92, 97);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(75, 24);
                this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                // Cancel is first in tab order at 96 DPI but takes index 13 at 120 DPI.
                this.btnCancel.TabIndex = 0;
                this.btnCancel.Text = "Cancel";
                this.btnCancel.Click += new System.EventHandler(this.btnCancle_Click);

                this.rbGallery.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbGallery.ContainerControlProcessDialogKey = true;
                this.rbGallery.Dock = System.Windows.Forms.DockStyle.Left;
                this.rbGallery.DragDropSupport = true;
                // Puts the show, make and manage favorites buttons into the gallery, stacked by
                // the vertical orientation set below.
                this.rbGallery.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnShowFavorites,
            this.btnMakeFavorites,
            this.btnManageGallery});
                this.rbGallery.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                this.rbGallery.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
                this.rbGallery.Location = new System.Drawing.Point(1198, 0);
                this.rbGallery.Name = "rbGallery";
                // 175 by 191 at 96 DPI. The 120 DPI branch makes the gallery wider and shorter,
                // 215 by 144, and moves it 8 pixels left to x=1190.
                this.rbGallery.Size = new System.Drawing.Size(175, 191);
                this.rbGallery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.rbGallery.TabIndex = 14;
                this.rbGallery.Text = "Favorites";
                this.chkDuplicateUsage.Size = new System.Drawing.Size(100, 20);

            }
            else if (dpiX == 120 && dpiY == 120)
            {
                // Same button settings as the 96 DPI branch, but with an explicit Location and a
                // height of 21 instead of 24, matching the other two buttons in this branch.
                this.btnAutoReportDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnAutoReportDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.btnAutoReportDelete.Location = new System.Drawing.Point(95, 80);
                this.btnAutoReportDelete.Name = "btnAutoReportDelete";
                this.btnAutoReportDelete.Size = new System.Drawing.Size(88, 21);
                this.btnAutoReportDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.btnAutoReportDelete.TabIndex = 14;
                this.btnAutoReportDelete.Text = "Delete Report";
                this.btnAutoReportDelete.Click += new System.EventHandler(this.btnAutoReportDelete_Click);
                // 
                // btnEditAutoReport
                // 
                this.btnEditAutoReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnEditAutoReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                // Edit, delete and cancel all sit at y=80 here, one row higher than the y=97 used
                // at 96 DPI.
                this.btnEditAutoReport.Location = new System.Drawing.Point(3, 80);
                this.btnEditAutoReport.Name = "btnEditAutoReport";
                this.btnEditAutoReport.Size = new System.Drawing.Size(75, 21);
                this.btnEditAutoReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.btnEditAutoReport.TabIndex = 15;
                this.btnEditAutoReport.Text = "Edit Report";
                // 
                // btnCancel
                // 
                this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.btnCancel.Location = new System.Drawing.Point(95, 80);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(75, 21);
                this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.btnCancel.TabIndex = 13;
                this.btnCancel.Text = "Cancel";
                this.btnCancel.Click += new System.EventHandler(this.btnCancle_Click);
                // 
                // rbAxisControl
                // 
                this.rbAxisControl.AutoOverflowEnabled = false;

                // Turning off auto overflow on these ribbon bars, and on rbGallery below, keeps
                // their items laid out in full instead of collapsing into an overflow button when
                // space runs short. This happens only at 120 DPI.
                this.rbnMinMaxSettings.AutoOverflowEnabled = false;
                // 
                // rbGallery
                // 
                this.rbGallery.AutoOverflowEnabled = false;
                this.rbGallery.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbGallery.ContainerControlProcessDialogKey = true;
                this.rbGallery.Dock = System.Windows.Forms.DockStyle.Left;
                this.rbGallery.DragDropSupport = true;
                this.rbGallery.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnShowFavorites,
            this.btnMakeFavorites,
            this.btnManageGallery});
                this.rbGallery.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                this.rbGallery.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
                this.rbGallery.Location = new System.Drawing.Point(1190, 0);
                this.rbGallery.Name = "rbGallery";
                this.rbGallery.Size = new System.Drawing.Size(215, 144);
                this.rbGallery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.rbGallery.TabIndex = 14;
                this.rbGallery.Text = "Favorites";
                // The checkbox grows from 100 by 20 at 96 DPI to 140 by 25 here.
                this.chkDuplicateUsage.Size = new System.Drawing.Size(140, 25);
                // The chart buttons are widened to 145 pixels only at 120 DPI; at 96 DPI they keep
                // their earlier sizes. BtnChartGroup is 2 pixels shorter than the others.
                this.BtnChartFeatureServer.Size = new System.Drawing.Size(145, 45);
                this.BtnChart.Size = new System.Drawing.Size(145, 45);
                this.BtnChartGroup.Size = new System.Drawing.Size(145, 43);
                // Only the export button's position changes; its size is left as it was.
                this.btnDrillDownExportToExcel.Location = new System.Drawing.Point(1144, 140);
                this.BtnChartHours.Size = new System.Drawing.Size(145, 45);

            }
        }

        /// <summary>
        /// Runs on every change of the play-sound checkbox's checked state.
        /// </summary>
        private void chkPlaySound_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            // Checking the box plays the completion sound at once. Clearing it plays nothing, and
            // nothing else happens.
            if (chkPlaySound.Checked)
            {
                clsPlaySoundWhenChatReady.PlaySoundChartGenerationCompleted();
            }
        }
    }

}
