/*
 * Favourites of the Report Settings tab. frmGallery saves a report's DataObject (through
 * DataObject.SetDataValue) with a picture of its chart; the Favorites button of the bar lists the
 * saved items as its sub-items (clsGallerymethod.GetGalleryInformation), and a click on one puts
 * its settings (clsGallerymethod.GetGalleryDeserialiazedData) back into the Report Settings
 * controls and the Feature Server tab's trees before Generate Report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RaldaRa.AutochartService;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>The saved favourites as sub-items of the Favorites button, each named by its GUID.</summary>
        private void LoadFavorites()
        {
            btnShowFavorites.SubItems.Clear();
            foreach (clsGallery gallery in new clsGallerymethod().GetGalleryInformation())
            {
                ButtonItem item = new ButtonItem { Name = gallery.ImgGuid, Text = gallery.Title, Tooltip = gallery.Description, ButtonStyle = eButtonStyle.ImageAndText };
                if (File.Exists(gallery.ImgPath))
                    using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(gallery.ImgPath))))
                        item.Image = new Bitmap(img, 64, 32);
                item.Click += btnShowFavorite_Click;
                btnShowFavorites.SubItems.Add(item);
            }
        }

        /// <summary>The settings of a favourite back into the Report Settings controls and the Feature Server trees.</summary>
        private void RestoreFavorite(AutoReportBind bind)
        {
            cmbChartType.SelectedIndex = bind.IChaartTypeSelected;
            SelectText(cmbInterval, bind.StrInterval);
            SelectText(cmbMultipleInOne, bind.MultipleInOne);

            DateTime dtFrom = DateTime.ParseExact(bind.StrFromDate, "yyyyMMdd", null);
            DateTime dtTo = DateTime.ParseExact(bind.StrToDate, "yyyyMMdd", null);
            rbtnWeek.Checked = bind.BWeekChecked;
            rbtFrom.Checked = bind.BFromToChecked;
            rbtnMonth.Checked = bind.BMonthChecked;
            rbtnPreSetValues.Checked = !bind.BWeekChecked && !bind.BFromToChecked && !bind.BMonthChecked;
            if (bind.BWeekChecked || bind.BMonthChecked)
                dateTimeInputSelectDate.Value = dtFrom;
            if (bind.BFromToChecked)
            {
                dateTimeInputFrom.Value = dtFrom;
                dateTimeInputTo.Value = dtTo;
            }
            if (rbtnPreSetValues.Checked)
                SelectText(cmbPreSet, bind.StrPresetValue);
            CheckBoxX[] chkDays = { chkSunday, chkMonday, chkTuesday, chkWednesday, chkThursday, chkFriday, chkSaturday };
            for (int i = 0; i < chkDays.Length && i < (bind.WeekDays ?? string.Empty).Length; i++)
                chkDays[i].Checked = bind.WeekDays[i] == 'Y';

            string[] strFrame = (bind.TimeFrame ?? string.Empty).Split('-');
            chkEnableEditTimeFrame.Checked = bind.BEnableTimeFrameChecked && strFrame.Length == 2;
            if (chkEnableEditTimeFrame.Checked)
            {
                dtTimeFrameFrom.Value = DateTime.Parse(strFrame[0]);
                dtTimeFrameTo.Value = DateTime.Parse(strFrame[1]);
            }
            else
                SelectText(cmbTimeFrame, bind.TimeFrame);

            CheckBoxX[] chkOptions = { ChkColorOnOff, ChkFillEffect, chkBorrowed, chkDenails, chkMultipleCharts, chkHideMaxLic, chkHighlighttoday, chkChartDatetime, chkConcurrentUsage, chkDifferences, chkMinLine, chkMaxLine, chkAvgLine, chkStandardDeviationLine };
            bool[] bOptions = { bind.BColorOn, bind.BFillEffectChecked, bind.BorrowedUsed, bind.BDenailsChecked, bind.BMultipleChart, bind.BHideMaxLicChecked, bind.BHighlightTodayChecked, bind.BShowDateTime, bind.BConcurrentUsage, bind.BDifferences, bind.MinLine, bind.MaxLine, bind.AvgLine, bind.SDeviationLine };
            for (int i = 0; i < chkOptions.Length; i++)
                chkOptions[i].Checked = bOptions[i];
            chkPlaySound.Checked = bind.BPlaySoundChecked;

            // The picks: the Feature Server combination whose trees they were read from, then each tree's saved names.
            SelectText(cmbFeatureServer, bind.FSFeatureGroupList + " - " + bind.FSServerGroupList);
            Dictionary<string, string> dicPicks = new Dictionary<string, string> { { "Features", bind.AppName }, { "Servers", bind.ServerName }, { "Feature Groups", bind.AppGroup }, { "Server Groups", bind.ServerGroup } };
            foreach (AdvTree tree in new[] { adTreeFSOption1, adTreeFSOption2 })
            {
                string strNames;
                dicPicks.TryGetValue(NormalizeKind(tree.Text), out strNames);
                string[] strPicked = string.IsNullOrEmpty(strNames) ? new string[0] : strNames.Split(new[] { "','" }, StringSplitOptions.None).Select(s => s.Replace("''", "'")).ToArray();
                tree.SelectedNode = null;
                foreach (Node node in tree.Nodes.Cast<Node>().Where(n => strPicked.Contains(n.Name)).ToList())
                    tree.SelectedNodes.Add(node);
            }
        }

        private static void SelectText(ComboBoxEx cmb, string strText)
        {
            int iIndex = cmb.FindStringExact(strText ?? string.Empty);
            if (iIndex >= 0)
                cmb.SelectedIndex = iIndex;
        }
    }
}
