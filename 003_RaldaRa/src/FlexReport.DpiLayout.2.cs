/*
 * Part of the FlexReport form: static fields whose values are shared by every FlexReport window, a
 * method that adjusts the designer's control layout to the screen's DPI, and the play-sound
 * checkbox handler. InitializeComponentDegn reads the form's DPI. Only when both axes are 96, or
 * both are 120, does it set sizes, positions, tab order, Click handlers and ribbon overflow for
 * the auto-report buttons, the Favorites gallery and, at 120 DPI, the chart buttons. At any other
 * DPI it changes nothing. It reads and assigns the control fields, so it must run after those
 * controls have been created.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Data.OleDb;
using System.Media;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;

using Xceed.Editors;
using Xceed.Grid;
using Xceed.Grid.Editors;

using DevComponents.DotNetBar.SuperGrid;

using Microsoft.Win32;

#endregion

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {

        #region Private Variables

        private static bool Isfilter = true;

        private static bool chkAutoFilter = true;

        public static bool bWeekPerDayChart = false;

        public static bool bExportIMGClicked = false;

        public static bool bAutoChart = false;

        public static string strLastTabName = string.Empty;

        /// <summary>
        /// All four start at 0 and, being static, keep the last values set by any FlexReport window
        /// until they are changed again.
        /// </summary>
        public static int iChartBegin = 0, iChartEnd = 0, iChartSurBegin = 0, iChartSurEnd = 0;

        private static string strLastSelectedTab = string.Empty;

        public static string strCustomDateFormat = string.Empty;

        /// <summary>
        /// 1000 + 1 gives 1001 slots, so valid indexes run from 0 to 1000. Every slot starts null
        /// until a chart control is stored there, and all windows share the one array.
        /// </summary>
        public static ChartControl[] m_ChartContol1 = new ChartControl[1000 + 1];

        public static bool bIsWizardInUse = false;

        #endregion

        /// <summary>
        /// A static field rather than a constant, so it can be reassigned at run time, and the new
        /// text then reaches every window.
        /// </summary>
        public static string pleaseMakeChart_Message = "Not available for list reports. Use Export to Excel";

        public static int cmbChartTypeSelection = 0;

        /// <summary>
        /// Run this once per form. Each run attaches another Click handler to btnAutoReportDelete
        /// and btnCancel, so after a second run one click calls the handler twice.
        /// </summary>
        private void InitializeComponentDegn()
        {
            float dpiX, dpiY;
            // CreateGraphics gives a drawing surface for the form. The using block disposes it
            // once both DPI values are read, since nothing else from it is needed.
            using (Graphics g = this.CreateGraphics())
            {
                dpiX = g.DpiX;
                dpiY = g.DpiY;
            }
            // Both axes must match exactly: 96 is the 100% setting and 120 the 125% setting. A
            // screen at 144 DPI, or one reporting 96 by 120, takes neither branch and keeps the
            // designer's layout unchanged.
            if (dpiX == 96 && dpiY == 96)
            {
                this.btnAutoReportDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnAutoReportDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                this.btnAutoReportDelete.Name = "btnAutoReportDelete";
                // Height is 24 at 96 DPI; the 120 DPI branch uses 21 for the same three buttons.
                this.btnAutoReportDelete.Size = new System.Drawing.Size(75, 24);
                this.btnAutoReportDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.btnAutoReportDelete.TabIndex = 14;
                this.btnAutoReportDelete.Text = "Delete Report";
                this.btnAutoReportDelete.Click += new System.EventHandler(this.btnAutoReportDelete_Click);
                // 
                // btnEditAutoReport
                // 
                this.btnEditAutoReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnEditAutoReport.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                // Edit at x 3 and Cancel at x 92 sit on the same row at y 97. Edit ends at 3 + 75
                // = 78, leaving a 14 pixel gap before Cancel.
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
                this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                this.btnCancel.Location = new System.Drawing.Point(92, 97);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(75, 24);
                this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                // TabIndex is 0 here but 13 in the 120 DPI branch, so Cancel's place in the tab
                // order differs between the two layouts.
                this.btnCancel.TabIndex = 0;
                this.btnCancel.Text = "Cancel";
                this.btnCancel.Click += new System.EventHandler(this.btnCancle_Click);
                // 
                // rbGallery
                // 
                this.rbGallery.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.rbGallery.ContainerControlProcessDialogKey = true;
                this.rbGallery.Dock = System.Windows.Forms.DockStyle.Left;
                this.rbGallery.DragDropSupport = true;
                // AddRange appends the three favorites buttons to the gallery's item list, in the
                // same order in both branches.
                this.rbGallery.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnShowFavorites,
            this.btnMakeFavorites,
            this.btnManageGallery});
                this.rbGallery.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                this.rbGallery.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
                this.rbGallery.Location = new System.Drawing.Point(1198, 0);
                this.rbGallery.Name = "rbGallery";
                // At 96 DPI the gallery is 175 wide by 191 tall at x 1198. The 120 DPI branch
                // makes it wider but shorter: 215 by 144 at x 1190.
                this.rbGallery.Size = new System.Drawing.Size(175, 191);
                this.rbGallery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.rbGallery.TabIndex = 14;
                this.rbGallery.Text = "Favorites";
                // At 96 DPI this is the only control set outside the three auto-report buttons and
                // the gallery. The 120 DPI branch makes it 140 by 25.
                this.chkDuplicateUsage.Size = new System.Drawing.Size(100, 20);
            }
            else
                if (dpiX == 120 && dpiY == 120)
            {
                this.btnAutoReportDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnAutoReportDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                // At 120 DPI the delete button gets a location here: Cancel's place, which it
                // takes while an edit is under way. At 96 DPI its position is left as already set.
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
                this.btnEditAutoReport.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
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
                this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                this.btnCancel.Location = new System.Drawing.Point(95, 80);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(75, 21);
                this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.btnCancel.TabIndex = 13;
                this.btnCancel.Text = "Cancel";
                this.btnCancel.Click += new System.EventHandler(this.btnCancle_Click);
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
                this.chkDuplicateUsage.Size = new System.Drawing.Size(140, 25);
                this.rbAxisControl.AutoOverflowEnabled = false;
                this.rbnMinMaxSettings.AutoOverflowEnabled = false;

                // The chart buttons are resized only at 120 DPI: three become 145 by 45 and
                // BtnChartGroup becomes 145 by 43. At 96 DPI they keep their designer sizes.
                this.BtnChartFeatureServer.Size = new System.Drawing.Size(145, 45);
                this.BtnChart.Size = new System.Drawing.Size(145, 45);
                this.BtnChartGroup.Size = new System.Drawing.Size(145, 43);
                // Only the location changes for the drill-down export button, so its size stays as
                // already set.
                this.btnDrillDownExportToExcel.Location = new System.Drawing.Point(1144, 140);
                this.BtnChartHours.Size = new System.Drawing.Size(145, 45);
            }


        }

        /// <summary>
        /// Checked is read after the change, so the sound plays only when the box is switched on;
        /// switching it off plays nothing.
        /// </summary>
        private void chkPlaySound_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            if (chkPlaySound.Checked)
            {
                this.clsPlaySoundWhenChatReady.PlaySoundChartGenerationCompleted();
            }
        }

    }
}
