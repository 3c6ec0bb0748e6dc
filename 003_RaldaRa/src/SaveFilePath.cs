/*
 * Saves the user's window, chart, list-report and print settings to the registry under
 * HKEY_CURRENT_USER, with one subkey per setting or group of settings below a single application
 * key. Every method is static and follows the same path: it opens or creates its subkey, writes
 * one or more named values, passes the message of any exception to clsErrorLog.ErrorLog, and
 * returns true whether or not the write succeeded. The class keeps no fields, so the registry is
 * the only shared state. No call order is needed, except that a later write to the same value
 * replaces the earlier one. Bools and decimals are written as text through ToString, ints mostly
 * as DWORD numbers, and strings as given.
 */
using System;
using Microsoft.Win32;

namespace RaldaRa
{
    /// <summary>
    /// Stored data is found only by subkey and value name. Renaming either one leaves the values
    /// saved under the old name in place and starts a fresh copy under the new name.
    /// </summary>
    class SaveFilePath
    {
        #region "save file path"
 
        /// <summary>
        /// Stores the path as the string value strPath. SetValue rejects a null value, so a null
        /// path is caught and logged and nothing is written, while an empty string is saved as an
        /// empty value.
        /// </summary>
        public static bool SetPathName(string strPath)
        {
            try
            {
                // CreateSubKey opens the subkey when it already exists and otherwise creates it
                // along with any missing parent keys, so the first call for a new user builds the
                // whole path.
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\FilePath"))
                {
                    // Writing the same value name again replaces the previous path, and no earlier
                    // paths are kept.
                    rk.SetValue("strPath", strPath);
                }
            }
            catch (Exception ex)
            {
                // Only the message text goes to the log, so the exception type and stack trace are
                // not kept.
                clsErrorLog.ErrorLog(ex.Message);
            }
            // This line is reached after success and after a caught exception alike, so a true
            // result does not show that the value was saved.
            return true;
        }
        #endregion

        /// <summary>
        /// Keeps the drill-down export path in its own subkey, separate from the one SetPathName
        /// uses, so saving either path leaves the other unchanged.
        /// </summary>
        public static bool SetDrillDownExportPath(string strDrillDownPath)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\DrillDownExportPath"))
                {
                    rk.SetValue("strDrillDownPath", strDrillDownPath);
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        #region "Functions to save settings"
        /// <summary>
        /// The flag is written as text through bool.ToString, so true is stored as the string
        /// "True" and false as "False". A reader must parse that string rather than expect a DWORD,
        /// and the other bool settings below use the same form.
        /// </summary>
        public static bool SetFormBackgroundColor(bool bFormBackColor)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings1");
                rk.SetValue("bFormBackColor", bFormBackColor.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Stores the maximized state exactly as the caller formats it. Nothing here checks the
        /// text, so any non-null value, including an empty string, replaces the old one.
        /// </summary>
        public static bool SetFlexReportMaximizedOrNot(string strMaximized)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings2");
                rk.SetValue("strMaximized", strMaximized);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Follows the same single-string pattern under RSettings3: the text is written unchecked,
        /// and a null argument is caught and logged, leaving the previous value in place.
        /// </summary>
        public static bool SetPanelExpandedOrNot(string strExpPanel)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings3");
                rk.SetValue("strExpPanel", strExpPanel);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Writes strDataRange to RSettings4. SetFromDate, SetWeekChart and SetPresetValues also
        /// write a value named strDataRange, but under RSettings13, RSettings5 and RSettings6. The
        /// four copies are therefore independent, and saving one leaves the others as they were.
        /// </summary>
        public static bool SetDataRange(string strDataRange)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings4");
                rk.SetValue("strDataRange", strDataRange);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Writes the range, the from date and the to date in that order. Because SetValue throws
        /// on null, a call such as SetFromDate(range, null, toDate) saves the range and then stops,
        /// leaving the dates from the previous call next to the new range.
        /// </summary>
        public static bool SetFromDate(string strDataRange, string strFromDate, string strToDate)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings13");
                rk.SetValue("strDataRange", strDataRange);
                rk.SetValue("strFromDate", strFromDate);
                rk.SetValue("strToDate", strToDate);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Stores the range and then one string per weekday, Monday through Sunday, in RSettings5.
        /// The eight writes are not atomic: a null for Thursday leaves Monday to Wednesday updated
        /// and Thursday to Sunday holding their earlier values.
        /// </summary>
        public static bool SetWeekChart(string strDataRange, string strMonday, string strTuesday, string strWednesday, string strThursday, string strFriday, string strSaturday, string strSunday)
        {
            try
            {
                // The using block closes the key handle when the writes end, whether they finish
                // or throw.
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings5"))
                {
                    rk.SetValue("strDataRange", strDataRange);
                    rk.SetValue("strMonday", strMonday);
                    rk.SetValue("strTuesday", strTuesday);
                    rk.SetValue("strWednesday", strWednesday);
                    rk.SetValue("strThursday", strThursday);
                    rk.SetValue("strFriday", strFriday);
                    rk.SetValue("strSaturday", strSaturday);
                    rk.SetValue("strSunday", strSunday);
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// index arrives as a string and is stored as text, so a preset position of 2 is saved as
        /// "2", not as a DWORD number. It is written after the range, so a null index still leaves
        /// the new range saved.
        /// </summary>
        public static bool SetPresetValues(string strDataRange, string index)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings6");
                rk.SetValue("strDataRange", strDataRange);
                rk.SetValue("index", index);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Saves one string in RSettings7, and each call overwrites strTimeFrame with the new text.
        /// </summary>
        public static bool SetTimeFrame(string strTimeFrame)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings7");
                rk.SetValue("strTimeFrame", strTimeFrame);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Saves one string in RSettings8. The chart type text is stored as given, with no check
        /// against any list of types.
        /// </summary>
        public static bool SetChartType(string strChartType)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings8");
                rk.SetValue("strChartType", strChartType);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Saves ten chart options to RSettings9 in parameter order, all as strings, so any flag
        /// among them keeps whatever text form the caller chose. A null argument stops the sequence
        /// at that point: the options before it are updated and the rest keep their old values.
        /// </summary>
        public static bool SetChartSetting(string strColorOn, string strColorOff, string strMultipleInOneChart,
                                            string strBorrowed, string strDenials, string strMultipleChart, string strNewChart,
                                            string strChartDatetime, string strHighlighttoday, string strHideMaxLic)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings9"))
                {
                    rk.SetValue("strColorOn", strColorOn);
                    rk.SetValue("strColorOff", strColorOff);
                    rk.SetValue("strMultipleInOneChart", strMultipleInOneChart);
                    rk.SetValue("strBorrowed", strBorrowed);
                    rk.SetValue("strDenials", strDenials);
                    rk.SetValue("strMultipleChart", strMultipleChart);
                    rk.SetValue("strNewChart", strNewChart);
                    rk.SetValue("strChartDatetime", strChartDatetime);
                    rk.SetValue("strHighlighttoday", strHighlighttoday);
                    rk.SetValue("strHideMaxLic", strHideMaxLic);
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// The interval is kept as text in RSettings10, so no numeric range is enforced here and a
        /// reader must parse it.
        /// </summary>
        public static bool SetInterval(string strInterval)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings10");
                rk.SetValue("strInterval", strInterval);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>"Play sound when ready" of the File menu.</summary>
        public static bool SetPlaySound(bool bPlaySound)
        {
            try
            {
                // The flag goes into its own PlaySound subkey rather than a numbered RSettings
                // key, stored as "True" or "False".
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\PlaySound");
                rk.SetValue("bPlaySound", bPlaySound.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Takes height before width, and both are stored as DWORD numbers because they are passed
        /// as int. For example, SetWindowSize(600, 800) writes iHeight = 600 and iWidth = 800 into
        /// RSettings11.
        /// </summary>
        public static bool SetWindowSize(int iHeight, int iWidth)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings11"))
                {
                    rk.SetValue("iHeight", iHeight);
                    rk.SetValue("iWidth", iWidth);
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Writes iLeft and iTop to RSettings12 as DWORD numbers. The second parameter is the top
        /// value, so a call with (100, 50) stores iLeft = 100 and iTop = 50.
        /// </summary>
        public static bool SetLeftRightAlign(int iLeft, int iTop)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettings12");
                rk.SetValue("iLeft", iLeft);
                rk.SetValue("iTop", iTop);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Shares the subkey RSettingsbackcustom with SetFormCustomColor, and both methods write
        /// bColorChanged. Whichever of the two runs last decides that flag, while each keeps its
        /// own colour value.
        /// </summary>
        public static bool SetFormBackColor(string strFormBackColor , bool bColorChanged)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettingsbackcustom");
                rk.SetValue("strFormBackColor", strFormBackColor);
                rk.SetValue("bColorChanged", bColorChanged.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// The parameter is an int, so strFormCustomColor is stored as a DWORD number, even though
        /// strFormBackColor in the same subkey is written as a string by SetFormBackColor.
        /// </summary>
        public static bool SetFormCustomColor(int strFormCustomColor, bool bColorChanged)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettingsbackcustom");
                rk.SetValue("strFormCustomColor", strFormCustomColor);
                rk.SetValue("bColorChanged", bColorChanged.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// The begin value has its own subkey and SetChartEnd writes the end value to another, so
        /// saving one never changes the other. Both are stored as DWORD numbers.
        /// </summary>
        public static bool SetChartBegin(int iChartBegin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettingsChartBGBegin");
                rk.SetValue("iChartBegin", iChartBegin);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Counterpart of SetChartBegin, stored as a DWORD in RSettingsChartBGEnd.
        /// </summary>
        public static bool SetChartEnd(int iChartEnd)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettingsChartBGEnd");
                rk.SetValue("iChartEnd", iChartEnd);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// This method and SetChartSorroundEnd follow the same split as SetChartBegin and
        /// SetChartEnd: separate subkeys, with one DWORD each.
        /// </summary>
        public static bool SetChartSorroundBegin(int iChartSurrBegin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettingsChartSurroundingsBegin");
                rk.SetValue("iChartSurrBegin", iChartSurrBegin);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Counterpart of SetChartSorroundBegin, stored in RSettingsChartSurroundingsEnd.
        /// </summary>
        public static bool SetChartSorroundEnd(int iChartSurrEnd)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\RSettingsChartSurroundingsEnd");
                rk.SetValue("iChartSurrEnd", iChartSurrEnd);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Despite the Get prefix, this method only writes: the string goes to strImageType and
        /// nothing is read back. The same holds for every Get-named method in this class, and all
        /// of them return true like the Set methods.
        /// </summary>
        public static bool GetPreviousImageType(string strImageType)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ImageSettings");
                rk.SetValue("strImageType", strImageType);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Kept in ImageSettingsExport, apart from strImageType, so the two image type choices
        /// persist independently.
        /// </summary>
        public static bool GetPreviousImageTypeExport(string strImageTypeExport)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ImageSettingsExport");
                rk.SetValue("strImageTypeExport", strImageTypeExport);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// The folder path is stored as given. A null path throws inside SetValue and leaves the
        /// old path in place.
        /// </summary>
        public static bool GetChartExportFolderPath(string strFolderPath)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ImageFolderPath");
                rk.SetValue("strFolderPath", strFolderPath);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// The colour arrives as an int and is stored as a DWORD number, so it reads back as an
        /// int.
        /// </summary>
        public static bool GetChartTitleColor(int iTitleColor)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SetTitleColor");
                rk.SetValue("iTitleColor", iTitleColor);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Uses the same form as the title colour, with one DWORD value in its own SetAxisColors
        /// subkey, so either colour can be saved without touching the other.
        /// </summary>
        public static bool GetChartAxisColors(int iAxisColor)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SetAxisColors");
                rk.SetValue("iAxisColor", iAxisColor);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Stored as "True" or "False" text in FillEffect.
        /// </summary>
        public static bool SetFillEffect(bool bFilleEffectChecked)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\FillEffect");
                rk.SetValue("bFilleEffectChecked", bFilleEffectChecked.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Mixes types in one subkey: the enable flag is stored as "True" or "False" text and the
        /// three delays as DWORD numbers. Whoever reads ToolTipDelay must read a string for the
        /// first value and ints for the rest. For example, (true, 5000, 500, 100) stores "True",
        /// 5000, 500 and 100.
        /// </summary>
        public static bool SetToolTipSettings(bool bEnableToolTip, int iAutoPopup, int iInitial, int iReshow)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ToolTipDelay");
                rk.SetValue("bEnableToolTip", bEnableToolTip.ToString());
                rk.SetValue("iAutoPopup", iAutoPopup);
                rk.SetValue("iInitial", iInitial);
                rk.SetValue("iReshow", iReshow);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Takes the flag as an argument and saves it rather than returning it, as "True" or
        /// "False" under CheckConcurrent.
        /// </summary>
        public static bool GetChkConcurrentusage(bool bChecked)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\CheckConcurrent");
                rk.SetValue("bChecked", bChecked.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Stored as "True" or "False" text in ChkBoxShowDrillDown.
        /// </summary>
        public static bool ChkShowDrillDown(bool bChkDrillDownChecked)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ChkBoxShowDrillDown");
                rk.SetValue("bChkDrillDownChecked", bChkDrillDownChecked.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// The width arrives as a string and is saved unchanged, so whatever text the caller built
        /// is kept as one value. Nothing here splits or checks it.
        /// </summary>
        public static bool GetColumnWidth(string width)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ColumnWidth");
                rk.SetValue("width", width);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// The int is stored as a DWORD number. The multi-print settings from here to
        /// GetPreviousMulPrintScaleTwoD each use their own subkey with one value.
        /// </summary>
        public static bool GetPreviousMulPrintType(int iMulPrinterName)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrinterSettings");
                rk.SetValue("iMulPrinterName", iMulPrinterName);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Decimals go through ToString with the current culture, so 2.5 is stored as "2.5" under a
        /// culture with a decimal point and as "2,5" under one with a decimal comma. Parsing it
        /// back must use a matching culture, and every decimal setting in this class uses this
        /// form.
        /// </summary>
        public static bool GetPreviousMulPrintCopies(decimal dcCopies)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintCopies");
                rk.SetValue("dcCopies", dcCopies.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Stored as a DWORD number in MultiPrintOrientation.
        /// </summary>
        public static bool GetPreviousMulPrintOrientation(int iOrientation)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintOrientation");
                rk.SetValue("iOrientation", iOrientation);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// The paper size int is stored as a DWORD in MultiPrintPaperSize, so saving it leaves
        /// orientation and paper source untouched in their own subkeys.
        /// </summary>
        public static bool GetPreviousMulPrintPaperSize(int iPaperSize)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintPaperSize");
                rk.SetValue("iPaperSize", iPaperSize);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Paper source is also a DWORD, stored in MultiPrintPaperSource.
        /// </summary>
        public static bool GetPreviousMulPrintPaperSource(int iPaperSource)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintPaperSource");
                rk.SetValue("iPaperSource", iPaperSource);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Each margin gets its own subkey, so the four margins can be saved one at a time. Each is
        /// stored as culture-formatted decimal text.
        /// </summary>
        public static bool GetPreviousMulPrintLeftMargin(decimal dcLeftMargin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintLeftMargin");
                rk.SetValue("dcLeftMargin", dcLeftMargin.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetPreviousMulPrintRightMargin(decimal dcRightMargin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintRightMargin");
                rk.SetValue("dcRightMargin", dcRightMargin.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetPreviousMulPrintTopMargin(decimal dcTopMargin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintTopMargin");
                rk.SetValue("dcTopMargin", dcTopMargin.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetPreviousMulPrintBottomMargin(decimal dcBottomMargin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintBottomMargin");
                rk.SetValue("dcBottomMargin", dcBottomMargin.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// The three bool print options each go to a separate subkey as "True" or "False".
        /// </summary>
        public static bool GetPreviousMulPrintGrayScale(bool blnPrintGrayscale)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintGrayScale");
                rk.SetValue("blnPrintGrayscale", blnPrintGrayscale.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetPreviousMulPrintBackground(bool blnPrintBackgroundFrame)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintBackground");
                rk.SetValue("blnPrintBackgroundFrame", blnPrintBackgroundFrame.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetPreviousMulPrintAutoQuality(bool blnAutomaticQualityScale)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintAutoQuality");
                rk.SetValue("blnAutomaticQualityScale", blnAutomaticQualityScale.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Quality scale and 2D scale are decimals and follow the culture-dependent text form
        /// described at GetPreviousMulPrintCopies.
        /// </summary>
        public static bool GetPreviousMulPrintQualityScale(decimal dcQualityScale)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintQualityScale");
                rk.SetValue("dcQualityScale", dcQualityScale.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Written to MultiPrintScaleTwoD, apart from the quality scale, so one can change without
        /// resaving the other.
        /// </summary>
        public static bool GetPreviousMulPrintScaleTwoD(decimal dcScale2d)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\MultiPrintScaleTwoD");
                rk.SetValue("dcScale2d", dcScale2d.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// The single-print methods from here mirror the multi-print ones above in types and
        /// conversions. They use Single-prefixed subkeys and value names, so the single and
        /// multiple print settings never overwrite each other.
        /// </summary>
        public static bool GetSinglePrinterName(int iSinglePrinterName)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrinterName");
                rk.SetValue("iSinglePrinterName", iSinglePrinterName);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Stored as decimal text in the current culture, as for the multi-print copies.
        /// </summary>
        public static bool GetSinglePrintCopies(decimal dcSingleCopies)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintCopies");
                rk.SetValue("dcSingleCopies", dcSingleCopies.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Orientation, paper size and paper source keep their int form as DWORD numbers, as in the
        /// multi-print set.
        /// </summary>
        public static bool GetSinglePrintOrientation(int iSingleOrientation)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintOrientation");
                rk.SetValue("iSingleOrientation", iSingleOrientation);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetSinglePrintPaperSize(int iSinglePaperSize)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintPaperSize");
                rk.SetValue("iSinglePaperSize", iSinglePaperSize);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        public static bool GetSinglePrintPaperSource(int iSinglePaperSource)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintPaperSource");
                rk.SetValue("iSinglePaperSource", iSinglePaperSource);
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Margins again get one subkey each and are stored as culture-formatted decimal text.
        /// </summary>
        public static bool GetSinglePrintLeftMargin(decimal dcSingleLeftMargin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintLeftMargin");
                rk.SetValue("dcSingleLeftMargin", dcSingleLeftMargin.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetSinglePrintRightMargin(decimal dcSingleRightMargin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintRightMargin");
                rk.SetValue("dcSingleRightMargin", dcSingleRightMargin.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetSinglePrintTopMargin(decimal dcSingleTopMargin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintTopMargin");
                rk.SetValue("dcSingleTopMargin", dcSingleTopMargin.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetSinglePrintBottomMargin(decimal dcSingleBottomMargin)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintBottomMargin");
                rk.SetValue("dcSingleBottomMargin", dcSingleBottomMargin.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Bool options are stored as "True" or "False", with one subkey each.
        /// </summary>
        public static bool GetSinglePrintGrayScale(bool blnSinglePrintGrayscale)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintGrayScale");
                rk.SetValue("blnSinglePrintGrayscale", blnSinglePrintGrayscale.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetSinglePrintBackground(bool blnSinglePrintBackgroundFrame)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintBackground");
                rk.SetValue("blnSinglePrintBackgroundFrame", blnSinglePrintBackgroundFrame.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetSinglePrintAutoQuality(bool blnSingleAutomaticQualityScale)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintAutoQuality");
                rk.SetValue("blnSingleAutomaticQualityScale", blnSingleAutomaticQualityScale.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        public static bool GetSinglePrintQualityScale(decimal dcSingleQualityScale)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintQualityScale");
                rk.SetValue("dcSingleQualityScale", dcSingleQualityScale.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Last of the single-print settings; its decimal is stored as culture-formatted text in
        /// SinglePrintScaleTwoD.
        /// </summary>
        public static bool GetSinglePrintScaleTwoD(decimal dcSingleScale2d)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\SinglePrintScaleTwoD");
                rk.SetValue("dcSingleScale2d", dcSingleScale2d.ToString());
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// The grouping flag is stored as "True" or "False". The match type is stored exactly as
        /// given, and a null match type leaves it unchanged after the grouping flag has already
        /// been written. The report type and the aggregate interval's index go under the names
        /// that clsDetailedListReport.ReportColumnWidth reads.
        /// </summary>
        public static bool SetListReportSettings(bool bEnableGrouping, string FilterMatchType, string cmbcharttype, int cmbInterval)
        {
            try
            {
                // The using block releases the key after the four writes, or after the one that
                // throws.
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\FENROTOR World\\FENROTOR FlexReport Client\\ListReportSettings"))
                {
                    rk.SetValue("bEnableGrouping", bEnableGrouping.ToString());
                    // SetValue throws on a null value, so a null match type ends the call here.
                    // The grouping flag is already saved, the match type, report type and interval
                    // are not, and the exception message goes to the log.
                    rk.SetValue("FilterMatchType", FilterMatchType);
                    rk.SetValue("cmbcharttype", cmbcharttype);
                    // The index is converted to text first, so 3 is stored as the string "3"
                    // rather than a DWORD, unlike the other int settings in this class. It must be
                    // read back as a string.
                    rk.SetValue("cmbInterval", cmbInterval.ToString());
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.ErrorLog(ex.Message);
            }
            return true;
        }
        #endregion
    }
}
