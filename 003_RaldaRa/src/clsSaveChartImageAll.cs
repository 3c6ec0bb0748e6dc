/*
 * Exports chart images from the tabs of a DotNetBar tab control to PNG files in a folder the user
 * picks. SaveAllCharts reads the last export folder from the current user's registry, seeds a
 * folder browser with it, refuses the drive root C:\ and anything under C:\Program Files, then
 * saves every chart tab or only the selected one. Each chart comes from FlexReport.m_ChartContol1
 * at the same index as its tab, so the two must line up position by position. After a save the
 * folder is passed to SaveFilePath and kept in strPathValue; any exception is logged and the
 * method returns quietly.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing.Design;
using System.IO;
using Microsoft.Win32;
using System.Security.Cryptography;
using DevComponents.AdvTree;

namespace RaldaRa
{
    class clsSaveChartImageAll
    {
        #region "Member Variables"

        /// <summary>
        /// Holds the folder of the last successful export; it is left unchanged when the dialog is
        /// cancelled or the folder is refused.
        /// </summary>
        public string strPathValue = string.Empty;
        /// <summary>
        /// Starts as a new, empty control, so the export loops save nothing unless the caller
        /// assigns the tab control that holds the charts.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        /// <summary>
        /// Exposed only through the properties below; SaveAllCharts reads neither field.
        /// </summary>
        private int iChartIndex, iTabCount;

        #endregion

        #region Properties

        public int IChartIndex
        {
            get { return iChartIndex; }
            set { iChartIndex = value; }
        }
        
        public int ITabCount
        {
            get { return iTabCount; }
            set { iTabCount = value; }
        }
     
        #endregion


        /// <summary>
        /// "All Images" saves every chart tab and "Current Image" only the selected one; any other
        /// value still creates the folder, shows the success message and stores the path, but
        /// writes no file.
        /// </summary>
        public void SaveAllCharts(string strExportImgOption)
        {

            string folderPath = string.Empty, ImageType = string.Empty, strFolderPath = string.Empty;

            string chartName = string.Empty;

            try
            {               
                FolderBrowserDialog Folderbrowserdialog = new FolderBrowserDialog();
                if (strExportImgOption == "Current Image")
                    Folderbrowserdialog.Description = "Export Current Chart";
                else
                    Folderbrowserdialog.Description = "Export All Charts";
                RegistryKey getExportedFolerPath = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ImageFolderPath");
                if (getExportedFolerPath != null)
                {

                    try
                    {
                        strFolderPath = getExportedFolerPath.GetValue("strFolderPath").ToString();
                    }
                    finally
                    {
                        getExportedFolerPath.Close();
                    }

                }
                else
                {
                    // On first use the key is created holding the Documents folder, but
                    // strFolderPath stays empty, so the dialog falls back to that same folder
                    // below.
                    using (RegistryKey newFolderKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ImageFolderPath"))
                    {
                        newFolderKey.SetValue("strFolderPath", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                    }
                }

                string strPath = string.Empty;

                if (strFolderPath == string.Empty)
                {
                    Folderbrowserdialog.SelectedPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                else
                {
                    Folderbrowserdialog.SelectedPath = strFolderPath;
                }

                RegistryKey getExportedImageType = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ImageSettingsExport");

                if (getExportedImageType != null)
                {

                    try
                    {
                        ImageType = getExportedImageType.GetValue("strImageTypeExport").ToString();
                    }
                    finally
                    {
                        getExportedImageType.Close();
                    }
                }                

                if (Folderbrowserdialog.ShowDialog().Equals(DialogResult.OK))
                {
                    strPath = string.Empty;

                    // The picked folder is used as it is, and is created if it does not exist once
                    // it passes the check below.
                    strPath = Folderbrowserdialog.SelectedPath.ToString();

                    FileInfo fi = new FileInfo(strPath);

                    // The check below tests the chosen folder itself: "C:\" and anything under
                    // "C:\Program Files" are refused. The folder is created only if it passes.
                    string dirName = fi.FullName;
                    // Normalises the path to end in exactly one backslash so both tests compare
                    // like with like, e.g. "C:\Program Files\Tools" becomes "C:\Program
                    // Files\Tools\" and is refused.
                    string dirCheck = dirName.TrimEnd('\\') + "\\";

                    if (!string.Equals(dirCheck, @"C:\", StringComparison.OrdinalIgnoreCase) && !dirCheck.StartsWith(@"C:\Program Files\", StringComparison.OrdinalIgnoreCase))
                    {
                        Directory.CreateDirectory(strPath);

                        // Reset after the export and again after the catch block, so an exception
                        // during saving does not leave the wait cursor showing.
                        Application.UseWaitCursor = true;

                        if (strExportImgOption == "All Images")
                        {
                            for (int tabIndex = 0; tabIndex < tabControl.Tabs.Count; tabIndex++)
                            {
                                // This flag is set only on the all-images path, once per tab,
                                // including tabs that are skipped.
                                FlexReport.bExportIMGClicked = true;

                                // Title matching is case-sensitive; skipped tabs still advance
                                // tabIndex, keeping m_ChartContol1[tabIndex] aligned with the tab
                                // position.
                                if (tabControl.Tabs[tabIndex].Text.Contains("List Report") == false && tabControl.Tabs[tabIndex].Text.Contains("discrepancy report") == false)
                                {
                                    chartName = tabControl.Tabs[tabIndex].Text;
                                    // The file name is the folder, tab title, "_" and a "yyyy MM
                                    // dd HHmmss" timestamp, so two tabs with the same title saved
                                    // in the same second get the same name. Every image is 1475 by
                                    // 725 pixels in 32-bit ARGB.
                                    FlexReport.m_ChartContol1[tabIndex].ImageExport.SaveToImageFile(strPath + "\\" + chartName + "_" + DateTime.Now.ToString("yyyy MM dd HHmmss") + ".png", new System.Drawing.Size(1475, 725), System.Drawing.Imaging.PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                }
                            }
                        }
                        else if (strExportImgOption == "Current Image")
                        {
                            for (int tabIndex = 0; tabIndex < tabControl.Tabs.Count; tabIndex++)
                            {
                                // The loop only locates the selected index; when SelectedTabIndex
                                // matches no tab, nothing is saved.
                                if (tabControl.SelectedTabIndex == tabIndex)
                                {
                                    chartName = tabControl.SelectedTab.Text;
                                    FlexReport.m_ChartContol1[tabIndex].ImageExport.SaveToImageFile(strPath + "\\" + chartName + "_" + DateTime.Now.ToString("yyyy MM dd HHmmss") + ".png", new System.Drawing.Size(1475, 725), System.Drawing.Imaging.PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                }
                            }
                        }

                        // PNG is stored as the previous image type because both export paths write
                        // PNG.
                        string getPreviousImageType = "PNG";

                        Application.UseWaitCursor = false;

                        DevComponents.DotNetBar.MessageBoxEx.Show("Successfully exported all reports to " + strPath, "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        SaveFilePath.GetPreviousImageTypeExport(getPreviousImageType);
                        SaveFilePath.GetChartExportFolderPath(strPath);
                        strPathValue = strPath;
                    }
                    else
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(dirName + " is access denied. Please export to some other location ", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the user gets no message box on failure.
                clsErrorLog.ErrorLog(ex.Message);
            }
            Application.UseWaitCursor = false;
        }

    }
}
