/*
 * Finishes building the FlexReport form: styles the splitter and tooltips, labels combo items,
 * adds controls, wires form events, then ends initialization and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexReport));
            MenuExpandable.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            MenuExpandable.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            MenuExpandable.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            MenuExpandable.Dock = System.Windows.Forms.DockStyle.Top;
            MenuExpandable.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            MenuExpandable.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            MenuExpandable.ExpandLineColor = System.Drawing.Color.Black;
            MenuExpandable.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            MenuExpandable.ForeColor = System.Drawing.Color.Black;
            MenuExpandable.GripDarkColor = System.Drawing.Color.Black;
            MenuExpandable.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            MenuExpandable.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            MenuExpandable.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            MenuExpandable.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            MenuExpandable.HotBackColor2 = System.Drawing.Color.Empty;
            MenuExpandable.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            MenuExpandable.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            MenuExpandable.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            MenuExpandable.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            MenuExpandable.HotExpandLineColor = System.Drawing.Color.Black;
            MenuExpandable.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            MenuExpandable.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            MenuExpandable.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            MenuExpandable.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            MenuExpandable.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            MenuExpandable.Location = new System.Drawing.Point(5, 208);
            MenuExpandable.Name = "MenuExpandable";
            MenuExpandable.Size = new System.Drawing.Size(818, 6);
            MenuExpandable.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            MenuExpandable.TabIndex = 90;
            MenuExpandable.TabStop = false;
            MenuExpandable.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.MenuExpandable_SplitterMoved);
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // m_TooltipManager
            // 
            this.m_TooltipManager.BackstageTooltipPosition.OffsetY = 6;
            this.m_TooltipManager.BackstageTooltipPosition.PositionOffsetRelativeTo = DevComponents.DotNetBar.ePredefinedItemPosition.ShortcutText;
            this.m_TooltipManager.FooterImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_TooltipManager.ItemContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_TooltipManager.ItemContainer.MouseOverBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_TooltipManager.ItemContainer.MouseOverTitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_TooltipManager.ItemContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer160
            // 
            this.itemContainer160.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer160.Name = "itemContainer160";
            this.itemContainer160.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3});
            this.itemContainer160.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer160.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // comboItem178
            // 
            this.comboItem178.Text = "Left";
            // 
            // comboItem180
            // 
            this.comboItem180.Text = "Center";
            // 
            // comboItem181
            // 
            this.comboItem181.Text = "Right";
            // 
            // comboItem182
            // 
            this.comboItem182.Text = "Bottom";
            // 
            // comboItem183
            // 
            this.comboItem183.Text = "Center";
            // 
            // comboItem184
            // 
            this.comboItem184.Text = "Top";
            // 
            // comboItem185
            // 
            this.comboItem185.Text = "Left";
            // 
            // comboItem186
            // 
            this.comboItem186.Text = "Center";
            // 
            // comboItem187
            // 
            this.comboItem187.Text = "Right";
            // 
            // comboItem188
            // 
            this.comboItem188.Text = "Bottom";
            // 
            // comboItem189
            // 
            this.comboItem189.Text = "Center";
            // 
            // comboItem190
            // 
            this.comboItem190.Text = "Top";
            // 
            // comboItem191
            // 
            this.comboItem191.Text = "Solid";
            // 
            // comboItem192
            // 
            this.comboItem192.Text = "Dot";
            // 
            // comboItem193
            // 
            this.comboItem193.Text = "Dash";
            // 
            // comboItem194
            // 
            this.comboItem194.Text = "Dash-Dot";
            // 
            // comboItem195
            // 
            this.comboItem195.Text = "Dash-Dot-Dot";
            // 
            // comboItem196
            // 
            this.comboItem196.Text = "Solid";
            // 
            // comboItem197
            // 
            this.comboItem197.Text = "Dot";
            // 
            // comboItem198
            // 
            this.comboItem198.Text = "Dash";
            // 
            // comboItem199
            // 
            this.comboItem199.Text = "Dash-Dot";
            // 
            // comboItem200
            // 
            this.comboItem200.Text = "Dash-Dot-Dot";
            // 
            // itemContainer172
            // 
            this.itemContainer172.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer172.Name = "itemContainer172";
            this.itemContainer172.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem22});
            this.itemContainer172.TitleMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer172.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // comboItem213
            // 
            this.comboItem213.Text = "Solid";
            // 
            // comboItem214
            // 
            this.comboItem214.Text = "Dot";
            // 
            // comboItem215
            // 
            this.comboItem215.Text = "Dash";
            // 
            // comboItem216
            // 
            this.comboItem216.Text = "Dash-Dot";
            // 
            // comboItem217
            // 
            this.comboItem217.Text = "Dash-Dot-Dot";
            // 
            // comboItem218
            // 
            this.comboItem218.Text = "Solid";
            // 
            // comboItem219
            // 
            this.comboItem219.Text = "Dot";
            // 
            // comboItem220
            // 
            this.comboItem220.Text = "Dash";
            // 
            // comboItem221
            // 
            this.comboItem221.Text = "Dash-Dot";
            // 
            // comboItem222
            // 
            this.comboItem222.Text = "Dash-Dot-Dot";
            // 
            // FlexReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.ClientSize = new System.Drawing.Size(828, 608);
            this.Controls.Add(this.MenuExpandable);
            this.Controls.Add(this.grpChartPanel);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.ribbonControlReport);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "FlexReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENROTOR FlexReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlexReport_FormClosing);
            this.Load += new System.EventHandler(this.FlexReport_Load);
            this.Shown += new System.EventHandler(this.FlexReport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.lstRep_dtStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstRep_dtEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstRep_dtTimeFrameFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstRep_dtTimeFrameTo)).EndInit();
            this.ribbonControlReport.ResumeLayout(false);
            this.ribbonControlReport.PerformLayout();
            this.ribbonPanelDetailedListReport1.ResumeLayout(false);
            this.ribbonBarUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputLRUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeLRGroup4)).EndInit();
            this.ribbonBarHosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputLRHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeLRGroup3)).EndInit();
            this.ribbonBarServers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputLRServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeLRGroup2)).EndInit();
            this.ribbonBarFeatures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputLRFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeLRGroup1)).EndInit();
            this.ribbonBar3.ResumeLayout(false);
            this.ribbonBar5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.lstRep_grpPnlWeekDays.ResumeLayout(false);
            this.ribbonBar6.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            this.rbnGenerateReports.ResumeLayout(false);
            this.ribbonPanelGroup.ResumeLayout(false);
            this.rbnBarGUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputGUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTreeDTGroup3)).EndInit();
            this.rbnBarGServer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputGServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTreeDTGroup2)).EndInit();
            this.rbnBarGApps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputGFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTreeDTGroup1)).EndInit();
            this.ribbonBarCmbGroups.ResumeLayout(false);
            this.ribbonPanelAppServer.ResumeLayout(false);
            this.ribbonBar2.ResumeLayout(false);
            this.ribbonBarServerName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTreeFSOption2)).EndInit();
            this.ribbonBarAppName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTreeFSOption1)).EndInit();
            this.ribbonPanel3.ResumeLayout(false);
            this.ribBarHourSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intInputFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputTo)).EndInit();
            this.ribbonBarHoursUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputHoursUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTreeHChart3)).EndInit();
            this.ribbonBarHoursServers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputHoursServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTreeHChart2)).EndInit();
            this.ribbonBarHoursFeatures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntInputHoursFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTreeHChart1)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            this.ribbonPanel5.ResumeLayout(false);
            this.rbAxisControl.ResumeLayout(false);
            this.rbnMinMaxSettings.ResumeLayout(false);
            this.pnlMinMaxSetting.ResumeLayout(false);
            this.gpAvgGrouping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intAvgGrouping)).EndInit();
            this.gpMinMaxSettings.ResumeLayout(false);
            this.rbnBarReportSettings.ResumeLayout(false);
            this.rbnBarDateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputSelectDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeFrameFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeFrameTo)).EndInit();
            this.panelWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputTo)).EndInit();
            this.ribbonPanel6.ResumeLayout(false);
            this.rnbarReportList.ResumeLayout(false);
            this.pnReportList.ResumeLayout(false);
            this.rnBarSettings.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.gbImageResolution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intImageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intImageWidth)).EndInit();
            this.rnBarMonthly.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intShowDate)).EndInit();
            this.rnBarDailySettings.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DailyTime)).EndInit();
            this.rnBarHourlySettings.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intShowHour)).EndInit();
            this.rnBarRecurrencePattern.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ribbonPanel2.ResumeLayout(false);
            this.rbnBarTooltipSettings.ResumeLayout(false);
            this.rbnBarTooltipSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intAutoPopDelayUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInitialDelayUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intReshowDelayUpDown)).EndInit();
            this.rnBarChartSettings.ResumeLayout(false);
            this.rbnPanelLicenseDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDrillDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ribbonPanelExport.ResumeLayout(false);
            this.rbnBarExport.ResumeLayout(false);
            this.grpChartPanel.ResumeLayout(false);
            this.panelExChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tabControl)).EndInit();
            this.m_tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
