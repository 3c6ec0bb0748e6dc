/*
 * Exports the chart on one report tab to an image file the user picks in a save dialog. The caller
 * sets IIndex to the tab position and assigns tabControl, then calls SaveChart, which uses that
 * one index for two things: the tab caption becomes the suggested file name, and
 * FlexReport.m_ChartContol1 supplies the chart to export. An image type name read from the current
 * user's registry decides which file type is listed first in the dialog, and the dialog's filter
 * index is mapped back to an ImageFormat through a switch written for that same ordering. After an
 * export the chosen type's token goes to SaveFilePath.GetPreviousImageType, and exceptions raised
 * inside the dialog and export steps are logged and shown as one generic message.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Xceed;
using Microsoft.Win32;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    /// <summary>
    /// Holds the tab position and tab control that SaveChart reads. SaveChart takes no arguments,
    /// so both must be set before it is called, and entry iIndex of the tabs must match entry
    /// iIndex of FlexReport.m_ChartContol1.
    /// </summary>
    class clsSaveChartImage
	{
        /// <summary>
        /// Index shared by the tab lookup and the chart array lookup. A negative value makes
        /// SaveChart show a prompt instead of saving, and zero or more goes on to the chart check.
        /// </summary>
        private int iIndex;
        /// <summary>
        /// Plain accessor with no range check. Only the sign test in SaveChart guards the value;
        /// the upper bound is left to the indexers it is used with.
        /// </summary>
        public int IIndex
        {
            get { return iIndex; }
            set { iIndex = value; }
        }

        /// <summary>
        /// Starts as a new control of its own. SaveChart reads the default file name from
        /// Tabs[iIndex] of whatever instance is stored here, so it must be the control whose tabs
        /// line up with the chart array.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();

        /// <summary>
        /// Checks the index, then the chart, builds a filter list ordered by the stored image type,
        /// shows the dialog, and on OK exports through the switch that matches that ordering. Each
        /// failure path shows a message box and returns nothing, and no state in this class
        /// changes.
        /// </summary>
        public void SaveChart()
        {
            // sSaveFormat stays empty until a switch case runs. Its final value is the token
            // passed to GetPreviousImageType after the dialog closes with OK.
            string sSavePath = string.Empty;
            string sFormat = string.Empty;
            string sSaveFormat = string.Empty;
            // At most one of these flags ends up true. It records which filter ordering the dialog
            // was given, so FilterIndex can later be decoded against that same ordering rather
            // than a fixed one.
            bool blPNGImageFormat = false;
            bool blBMPImageFormat = false;
            bool blEMFImageFormat = false;
            bool blEXIFImageFormat = false;
            bool blGIFImageFormat = false;
            bool blICOImageFormat = false;
            bool blJPEGImageFormat = false;
            bool blTIFImageFormat = false;
            bool blWMFImageFormat = false;

            // A negative index means there is no report to save and skips straight to the prompt
            // at the end. The chart array is never touched in that case.
            if (iIndex >= 0)
            {
                // Both a non-null chart control and at least one chart are required. A control
                // with zero charts is handled the same way as a missing one and gets the
                // list-report message.
                if (FlexReport.m_ChartContol1[iIndex] != null && FlexReport.m_ChartContol1[iIndex].Charts.Count > 0)
                {
                    // Only the dialog, the registry read and the export are inside this guard. Any
                    // exception from them is logged and turned into a message box, and nothing is
                    // rethrown to the caller.
                    try
                    {
                        // A new dialog is built on each call, so no filter or path carries over
                        // between saves except through the registry value read below.
                        SaveFileDialog sf = new SaveFileDialog();
                        sf.Title = "Save Report";
                        // The tab caption becomes the default file name. For example, a tab titled
                        // Sales opens the dialog with Sales already in the name box, and the
                        // extension follows the selected filter.
                        sf.FileName = tabControl.Tabs[iIndex].Text.ToString();

                        // The last-used image type is read from HKEY_CURRENT_USER, so each Windows
                        // user has their own default. If the key is absent, OpenSubKey returns
                        // null and the else branch further down falls back to the PNG-first list.
                        RegistryKey rkk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ImageSettings");
                        if (rkk != null)
                        {
                            // The value is read first and the key is closed straight after, so the
                            // handle is not held open while the dialog is showing.
                            object oImageType = rkk.GetValue("strImageType");
                            rkk.Close();
                            // The comparisons below use exact, case-sensitive equality, so a
                            // stored value of png in lower case matches none of the branches.
                            sFormat = oImageType.ToString();
                            // Every branch builds the same nine filter entries and differs only in
                            // which type comes first. The dialog opens with its first entry
                            // selected, so the stored type becomes the default. PNG also covers an
                            // empty stored value.
                            if (sFormat == "PNG" || sFormat == String.Empty || sFormat == null)
                            {
                                // This is the base order: PNG, BMP, EMF, EXIF, GIF, ICO, JPEG,
                                // TIF, WMF. The PNG-first switch below maps cases 1 to 9 to
                                // exactly this order.
                                sf.Filter = "PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                                blPNGImageFormat = true;
                            }
                            else if (sFormat == "BMP")
                            {
                                // BMP and PNG swap places. Entries 3 to 9 keep the base order, so
                                // the BMP-first switch differs from the PNG-first one only in
                                // cases 1 and 2.
                                sf.Filter = "Bitmap Files(*.bmp)|*.bmp|PNG Files(*.png)|*.png|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                                blBMPImageFormat = true;
                            }
                            else if (sFormat == "EMF")
                            {
                                // EMF moves to entry 1, which pushes PNG and BMP to entries 2 and
                                // 3. Entries 4 to 9 are unchanged from the base order.
                                sf.Filter = "Emf Files(*.emf)|*.emf|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                                blEMFImageFormat = true;
                            }
                            else if (sFormat == "EXIF")
                            {
                                // EXIF comes first, followed by PNG, BMP and EMF, then GIF through
                                // WMF as in the base order.
                                sf.Filter = "Exif Files(*.exif)|*.exif|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                                blEXIFImageFormat = true;
                            }
                            else if (sFormat == "GIF")
                            {
                                // GIF comes first. Entries 2 to 5 are PNG, BMP, EMF and EXIF, and
                                // entries 6 to 9 keep the base order.
                                sf.Filter = "Gif Files(*.gif)|*.gif|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                                blGIFImageFormat = true;
                            }
                            else if (sFormat == "ICON")
                            {
                                // The registry token for this branch is ICON while the file
                                // extension is ico. Icon takes entry 1 and the base order follows
                                // with Icon removed.
                                sf.Filter = "Icon Files(*.ico)|*.ico|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                                blICOImageFormat = true;
                            }
                            else if (sFormat == "JPEG")
                            {
                                // JPEG comes first and the base order follows without it. As a
                                // result Icon sits at entry 7 and Tiff at entry 8 in this list.
                                sf.Filter = "JPEG Files(*.jpg)|*.jpg|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                                blJPEGImageFormat = true;
                            }
                            else if (sFormat == "TIF")
                            {
                                // The token TIF selects a Tiff-first list. JPEG moves to entry 8
                                // and WMF stays last at entry 9.
                                sf.Filter = "Tiff Files(*.tif)|*.tif|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Windows Meta Files(*.wmf)|*.wmf";
                                blTIFImageFormat = true;
                            }
                            else if (sFormat == "WMF")
                            {
                                // WMF moves from last to first, so Tiff becomes entry 9, which
                                // happens in no other ordering.
                                sf.Filter = "Windows Meta Files(*.wmf)|*.wmf|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif";
                                blWMFImageFormat = true;
                            }
                        }
                        else
                        {
                            // When there is no registry key, the dialog gets the same list and
                            // flag as the PNG branch, so a first run behaves as if PNG had been
                            // stored.
                            sf.Filter = "PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                            blPNGImageFormat = true;
                        }

                        // Cancelling or closing the dialog skips the export and the
                        // GetPreviousImageType call entirely.
                        if (sf.ShowDialog().Equals(DialogResult.OK))
                        {
                            // The path is used exactly as entered. The format passed to the export
                            // comes only from the filter index, not from the file name's
                            // extension.
                            sSavePath = sf.FileName.ToString();

                            // FilterIndex is one-based, so case 1 is always the first entry of
                            // whichever list was assigned above. The flag picks the switch that
                            // reads the index in that list's order.
                            if (blPNGImageFormat)
                            {
                                // PNG-first ordering: cases 1 to 9 follow the base order exactly.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        // Every export call in this method passes the same path,
                                        // pixel format and trailing arguments. Only the
                                        // ImageFormat changes, along with the token recorded next
                                        // to it.
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    // The second entry in the base list is Bitmap, so index 2
                                    // writes BMP here but writes PNG in every other switch.
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    // Entry 6 is the Icon filter, and its recorded token is ICON,
                                    // matching the registry branch name rather than the extension.
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                    // The last entry in the base list writes WMF. Only the
                                    // WMF-first switch gives case 9 a different format.
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                }
                            }
                            else if (blBMPImageFormat)
                            {
                                // BMP-first ordering: cases 1 and 2 are swapped compared with the
                                // PNG-first switch, and cases 3 to 9 are identical to it.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    // Entry 2 of the BMP-first list is PNG, so this writes PNG
                                    // even though the stored default was BMP.
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                }
                            }
                            else if (blEMFImageFormat)
                            {
                                // EMF-first ordering: case 1 is EMF, cases 2 and 3 are PNG and
                                // BMP, and cases 4 to 9 match the base order.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    // In this list Bitmap is entry 3, one place later than in the
                                    // PNG-first list.
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                }
                            }
                            else if (blEXIFImageFormat)
                            {
                                // EXIF-first ordering: case 1 is EXIF, then PNG, BMP and EMF in
                                // cases 2 to 4, and GIF through WMF in cases 5 to 9.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    // EMF is entry 4 here because EXIF was moved ahead of it.
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                }
                            }
                            else if (blGIFImageFormat)
                            {
                                // GIF-first ordering: case 1 is GIF, cases 2 to 5 are PNG, BMP,
                                // EMF and EXIF, and cases 6 to 9 match the base order.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    // EXIF drops to entry 5 in the GIF-first list.
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                }
                            }
                            else if (blICOImageFormat)
                            {
                                // ICON-first ordering: case 1 writes an icon file and cases 2 to 9
                                // follow the base order without Icon.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    // GIF is entry 6 here, directly after EXIF, because Icon has
                                    // moved to the front.
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                }
                            }
                            else if (blJPEGImageFormat)
                            {
                                // JPEG-first ordering. For example, with JPEG stored, picking the
                                // third entry, Bitmap Files, gives FilterIndex 3, which this
                                // switch maps to ImageFormat.Bmp and the token BMP.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    // Icon is entry 7 here because JPEG left that position to go
                                    // first.
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    // Tiff is entry 8 in this list, one place earlier than in the
                                    // base order.
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                }
                            }
                            else if (blTIFImageFormat)
                            {
                                // TIF-first ordering: case 1 is Tiff, then the base order without
                                // Tiff, so JPEG is case 8 and WMF stays case 9.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    // JPEG is entry 8 here because Tiff moved ahead of it to the
                                    // front.
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                }
                            }
                            else if (blWMFImageFormat)
                            {
                                // WMF-first ordering: case 1 is WMF, cases 2 to 8 are PNG through
                                // JPEG, and Tiff moves to case 9.
                                switch (sf.FilterIndex)
                                {
                                    case 1:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                                        sSaveFormat = "WMF";
                                        break;
                                    case 2:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                                        sSaveFormat = "PNG";
                                        break;
                                    case 3:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                                        sSaveFormat = "BMP";
                                        break;
                                    case 4:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                                        sSaveFormat = "EMF";
                                        break;
                                    case 5:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                                        sSaveFormat = "EXIF";
                                        break;
                                    case 6:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                                        sSaveFormat = "GIF";
                                        break;
                                    case 7:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                                        sSaveFormat = "ICON";
                                        break;
                                    case 8:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                                        sSaveFormat = "JPEG";
                                        break;
                                    // This is the only switch where case 9 writes Tiff instead of
                                    // WMF.
                                    case 9:
                                        FlexReport.m_ChartContol1[iIndex].ImageExport.SaveToImageFile(sSavePath, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                                        sSaveFormat = "TIF";
                                        break;
                                }
                            }

                            // Called after every OK, using the token of whichever case ran. These
                            // tokens are the same strings compared against the registry value near
                            // the top of the method.
                            SaveFilePath.GetPreviousImageType(sSaveFormat);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is logged, so the exception type and stack
                        // are not recorded.
                        clsErrorLog.ErrorLog(ex.Message);
                        // The user sees the same text whatever failed: the registry read, the tab
                        // lookup, the dialog or the export.
                        MessageBoxEx.Show("This report cannot be saved", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Reached when the chart slot is null or holds no charts. The message points
                    // the user to the Excel export instead.
                    MessageBoxEx.Show("Not available for list reports. Use Export to Excel", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                // Negative-index path. Nothing is read from the chart array, the tab control or
                // the registry.
                MessageBoxEx.Show("Please make a Report", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
	}
}
