/*
 * Checks the selected index and the chart stored at that index in FlexReport.m_ChartContol1. It
 * then builds a save dialog whose filter list is ordered by a type token read from a per-user
 * registry value, so the format used last time sits at position one. One of nine flags records
 * which ordering was used. After the dialog closes with OK, that flag picks the switch that turns
 * the 1-based FilterIndex back into an ImageFormat and a matching token. The chart is written
 * through its ImageExport object, and the token goes to SaveFilePath.GetPreviousImageType. Callers
 * must set tabControl and IIndex first, because both are read by position with the same index.
 */
using DevComponents.DotNetBar;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace RaldaRa
{
  /// <summary>
  /// Holds the caller-supplied tab control and tab position that SaveChart reads, and keeps no
  /// other state between calls, so one instance can serve several saves if both are set before each
  /// call.
  /// </summary>
  internal class clsSaveChartImage
  {
    /// <summary>
    /// Starts as a new control with no tabs. SaveChart takes the suggested file name from
    /// Tabs[iIndex].Text, so the caller is expected to assign the control that actually shows the
    /// reports before saving.
    /// </summary>
    public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
    /// <summary>
    /// Position of the report tab to save. It indexes both tabControl.Tabs and
    /// FlexReport.m_ChartContol1, so the two must stay in the same order. Any negative value makes
    /// SaveChart show the make-a-report notice instead of saving.
    /// </summary>
    private int iIndex;

    /// <summary>
    /// Plain wrapper over iIndex with no range check. Validation happens only inside SaveChart,
    /// through the negative test and the null and chart-count test.
    /// </summary>
    public int IIndex
    {
      get
      {
        return this.iIndex;
      }
      set
      {
        this.iIndex = value;
      }
    }

    /// <summary>
    /// Shows a modal SaveFileDialog and message boxes, so it belongs on the UI thread. It returns
    /// nothing: the outcomes are a written file with its type passed on, a cancel with no effect,
    /// or one of three notices.
    /// </summary>
    public void SaveChart()
    {
      string empty1 = string.Empty;
      // Raw text of the stored image type, compared below against nine exact uppercase tokens.
      string empty2 = string.Empty;
      // Receives the token for the format actually written. It is only read inside the OK branch,
      // after one of the switches has run.
      string currentImageType = string.Empty;
      // Exactly one of flag1 to flag9 is set when the stored token is recognised or the key is
      // absent. flagN means the preferred format is the Nth in the order PNG, BMP, EMF, EXIF, GIF,
      // ICON, JPEG, TIF, WMF. The flag, not the extension the user types, decides which format is
      // written later.
      bool flag1 = false;
      bool flag2 = false;
      bool flag3 = false;
      bool flag4 = false;
      bool flag5 = false;
      bool flag6 = false;
      bool flag7 = false;
      bool flag8 = false;
      bool flag9 = false;
      // A negative index means no report tab is selected; zero is a valid first tab.
      if (this.iIndex >= 0)
      {
        // The chart entry must exist, and its Charts collection, cast to ArrayList, must hold at
        // least one chart; otherwise control falls to the list-report notice. This test sits
        // outside the try block, so only the dialog, registry and save steps are covered by the
        // error handler below.
        if (FlexReport.m_ChartContol1[this.iIndex] != null && ((ArrayList) FlexReport.m_ChartContol1[this.iIndex].Charts).Count > 0)
        {
          try
          {
            // Created fresh on every call. Its FilterIndex is read back after ShowDialog and
            // interpreted against the filter string chosen below.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save Report";
            // Suggests the tab caption as the file name. With SaveFileDialog's default
            // AddExtension behaviour, the extension of the selected filter is appended when the
            // user types none.
            saveFileDialog.FileName = this.tabControl.Tabs[this.iIndex].Text.ToString();
            // Opens the per-user settings key read-only. OpenSubKey returns null when the key does
            // not exist, which sends control to the PNG-first default branch further down.
            RegistryKey registryKey1 = Registry.CurrentUser.OpenSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ImageSettings");
            if (registryKey1 != null)
            {
              // Convert.ToString turns a missing value (null from GetValue) into an empty string,
              // so a key without this value is caught by the PNG test that follows.
              empty2 = Convert.ToString(registryKey1.GetValue("strImageType"));
              registryKey1.Close();
              // PNG and an empty value both select the default order. That order is also the
              // canonical one from which every other filter string is derived.
              if (empty2 == "PNG" || empty2 == string.Empty || empty2 == null)
              {
                // Nine description|pattern pairs. FilterIndex 1 is PNG, and indices 2 to 9 follow
                // in the order BMP, EMF, EXIF, GIF, ICO, JPG, TIF, WMF.
                saveFileDialog.Filter = "PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                flag1 = true;
              }
              else if (empty2 == "BMP")
              {
                // Each later filter is the canonical list with the preferred entry moved to the
                // front and the rest kept in their relative order. For BMP that gives BMP, PNG,
                // EMF, EXIF, GIF, ICO, JPG, TIF, WMF.
                saveFileDialog.Filter = "Bitmap Files(*.bmp)|*.bmp|PNG Files(*.png)|*.png|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                flag2 = true;
              }
              else if (empty2 == "EMF")
              {
                // Same rule for EMF: index 1 is EMF, index 2 PNG, index 3 BMP, and EXIF onward is
                // unchanged. flag3 tells the matching switch to use this mapping.
                saveFileDialog.Filter = "Emf Files(*.emf)|*.emf|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                flag3 = true;
              }
              else if (empty2 == "EXIF")
              {
                // EXIF leads. PNG, BMP and EMF shift down one place to indices 2 to 4, while GIF
                // to WMF keep indices 5 to 9.
                saveFileDialog.Filter = "Exif Files(*.exif)|*.exif|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                flag4 = true;
              }
              else if (empty2 == "GIF")
              {
                // When the preferred format sits at canonical position k, only positions 1 to k
                // change. Here GIF moves from 5 to 1, and PNG, BMP, EMF and EXIF move to 2 to 5.
                saveFileDialog.Filter = "Gif Files(*.gif)|*.gif|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                flag5 = true;
              }
              else if (empty2 == "ICON")
              {
                // The stored token is ICON while the pattern is *.ico, so the registry vocabulary
                // is not the file extension. The same holds for JPEG versus *.jpg and TIF versus
                // *.tif.
                saveFileDialog.Filter = "Icon Files(*.ico)|*.ico|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                flag6 = true;
              }
              else if (empty2 == "JPEG")
              {
                // JPEG sits at index 1. For example, a user who then picks index 7 gets Icon,
                // because Icon moved from position 6 to 7 when JPEG was lifted out of position 7.
                saveFileDialog.Filter = "JPEG Files(*.jpg)|*.jpg|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
                flag7 = true;
              }
              else if (empty2 == "TIF")
              {
                // TIF leads and the remaining eight keep canonical order, so WMF is still last at
                // index 9.
                saveFileDialog.Filter = "Tiff Files(*.tif)|*.tif|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Windows Meta Files(*.wmf)|*.wmf";
                flag8 = true;
              }
              else if (empty2 == "WMF")
              {
                // WMF is last in canonical order, so moving it to the front shifts all eight
                // others down one place: PNG at 2 through TIF at 9.
                saveFileDialog.Filter = "Windows Meta Files(*.wmf)|*.wmf|PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif";
                flag9 = true;
              }
            }
            else
            {
              // No settings key exists yet, for example on first use. The canonical PNG-first list
              // is used and flag1 is set, exactly as for a stored PNG.
              saveFileDialog.Filter = "PNG Files(*.png)|*.png|Bitmap Files(*.bmp)|*.bmp|Emf Files(*.emf)|*.emf|Exif Files(*.exif)|*.exif|Gif Files(*.gif)|*.gif|Icon Files(*.ico)|*.ico|JPEG Files(*.jpg)|*.jpg|Tiff Files(*.tif)|*.tif|Windows Meta Files(*.wmf)|*.wmf";
              flag1 = true;
            }
            // Any result other than OK, such as Cancel, skips both the save and the call that
            // passes on the chosen type.
            if (saveFileDialog.ShowDialog().Equals((object) DialogResult.OK))
            {
              // FileName is the full path chosen in the dialog. The dialog's default
              // OverwritePrompt asks the user before an existing file is replaced.
              string s = saveFileDialog.FileName.ToString();
              // The flag chain mirrors the filter branches above in the same order. Each switch
              // below must list formats exactly as its filter string does, or editing one without
              // the other writes the wrong format.
              if (flag1)
              {
                // Canonical mapping. FilterIndex counts from 1, so case 1 is the first pair of the
                // filter string. For example, picking the Gif entry gives FilterIndex 5 here and a
                // GIF file.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    // Every case in every switch makes this same call and differs only in the
                    // ImageFormat. The pixel format is always 32-bit ARGB and the trailing
                    // arguments never change.
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    // The token uses the same uppercase words the registry comparisons above test
                    // for, such as ICON and TIF rather than the extensions, so it must keep
                    // exactly this form.
                    currentImageType = "PNG";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                }
              }
              else if (flag2)
              {
                // BMP-first mapping: cases 1 and 2 swap BMP and PNG relative to the canonical
                // switch, and cases 3 to 9 are identical to it.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    currentImageType = "PNG";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                }
              }
              else if (flag3)
              {
                // EMF-first mapping: case 1 is EMF, case 2 PNG and case 3 BMP. From case 4 (EXIF)
                // onward it matches the canonical switch.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    currentImageType = "PNG";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                }
              }
              else if (flag4)
              {
                // EXIF-first mapping: case 1 is EXIF, cases 2 to 4 are PNG, BMP and EMF, and cases
                // 5 to 9 are unchanged.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    currentImageType = "PNG";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                }
              }
              else if (flag5)
              {
                // GIF-first mapping: case 1 is GIF, cases 2 to 5 run PNG through EXIF, and cases 6
                // to 9 are unchanged from ICON onward.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    currentImageType = "PNG";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                }
              }
              else if (flag6)
              {
                // ICON-first mapping: case 1 is ICON, cases 2 to 6 run PNG through GIF, and JPEG,
                // TIF and WMF stay at 7 to 9.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    currentImageType = "PNG";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                }
              }
              else if (flag7)
              {
                // JPEG-first mapping: case 1 is JPEG, cases 2 to 7 run PNG through ICON, and cases
                // 8 and 9 are TIF and WMF.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    currentImageType = "PNG";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                }
              }
              else if (flag8)
              {
                // TIF-first mapping: case 1 is TIF, cases 2 to 8 run PNG through JPEG, and case 9
                // is WMF.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    currentImageType = "PNG";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                }
              }
              else if (flag9)
              {
                // WMF-first mapping: case 1 is WMF, and every other format sits one place later
                // than in the canonical switch, ending with TIF at case 9.
                switch (saveFileDialog.FilterIndex)
                {
                  case 1:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Wmf, 100, false);
                    currentImageType = "WMF";
                    break;
                  case 2:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Png, 100, false);
                    currentImageType = "PNG";
                    break;
                  case 3:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Bmp, 100, false);
                    currentImageType = "BMP";
                    break;
                  case 4:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Emf, 100, false);
                    currentImageType = "EMF";
                    break;
                  case 5:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Exif, 100, false);
                    currentImageType = "EXIF";
                    break;
                  case 6:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Gif, 100, false);
                    currentImageType = "GIF";
                    break;
                  case 7:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Icon, 100, false);
                    currentImageType = "ICON";
                    break;
                  case 8:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Jpeg, 100, false);
                    currentImageType = "JPEG";
                    break;
                  case 9:
                    FlexReport.m_ChartContol1[this.iIndex].ImageExport.SaveToImageFile(s, PixelFormat.Format32bppArgb, System.Drawing.Imaging.ImageFormat.Tiff, 100, false);
                    currentImageType = "TIF";
                    break;
                }
              }
              // Runs after whichever switch was taken, and only when the save call returned. An
              // exception from SaveToImageFile jumps straight to the catch block and skips this
              // line.
              SaveFilePath.GetPreviousImageType(currentImageType);
            }
          }
          catch (Exception ex)
          {
            // Any exception from the registry read, the dialog or the export is logged by its
            // message only, through clsErrorLog.ErrorLog, before the user sees a generic notice.
            clsErrorLog.ErrorLog(ex.Message);
            // The method then returns normally, so callers get no signal of the failure beyond
            // this message box.
            MessageBoxEx.Show("This report cannot be saved", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
        }
        else
        {
          // Reached when the stored chart entry is null or holds no charts. A list report is
          // recognised here only by this absence of a chart.
          MessageBoxEx.Show("Not available for list reports. Use Export to Excel", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
      else
      {
        // Shown for any negative index, before the chart array or the dialog is touched.
        MessageBoxEx.Show("Please make a Report", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }
  }
}
