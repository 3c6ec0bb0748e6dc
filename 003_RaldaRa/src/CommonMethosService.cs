/*
 * Static helpers for a chart and reporting app. One resets a ChartControl slot in an array, one
 * renders a chart to a timestamped PNG, and one writes a DataTable to an Excel workbook with
 * EPPlus. ExportToExcelEPPlus writes and styles the header row, then hands the sheet to
 * LocalTimeValidation. That method fills data from row 2 and turns cell text into int or decimal
 * when it parses, so Excel stores those cells as numbers. The constructor sets the Xceed chart
 * license key, and TrackAutoChart forwards errors to clsErrorLog.
 */
using OfficeOpenXml;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xceed.Chart;

namespace RaldaRa
{
public class CommonMethosService
{
    public CommonMethosService()
    {
        // This assigns a library-wide static key each time an instance is built; the static
        // methods below never set it themselves.
        Xceed.Chart.Licenser.LicenseKey = "YOUR-XCEED-CHART-LICENSE-KEY";
    }
    /// <summary>
    /// Replaces one slot with a fresh 1920x1080 ChartControl docked to fill, and returns the same
    /// array. With BNewChartinNewtabChecked set, ITab is treated as 1-based, so tab 3 maps to index
    /// 2; otherwise slot 0 is always used. An ITab of 0 gives index -1 and throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static ChartControl[] RemoveTabItem(ChartControl[] m_ChartContol1, DataObject DataObject)
    {
        if (DataObject.BNewChartinNewtabChecked == true)
        {
            int i = 0;
            i = DataObject.ITab;
            --i;
            m_ChartContol1[i] = new ChartControl();
            m_ChartContol1[i].Size = new Size(1920, 1080);
            m_ChartContol1[i].Dock = DockStyle.Fill;
        }
        else
        {
            m_ChartContol1[0] = new ChartControl();
            m_ChartContol1[0].Size = new Size(1920, 1080);
            m_ChartContol1[0].Dock = DockStyle.Fill;
        }
        return m_ChartContol1;

    }
    /// <summary>
    /// Renders the chart into a fixed 1274x555 bitmap, whatever the control's own size, and saves
    /// it as PNG. Any exception, such as a missing folder or a locked file, is swallowed and
    /// reported as false.
    /// </summary>
    public static bool SaveImage(ChartControl m_ChartContol1, DataObject DataObject)
    {
        try
        {
            string fname = "ContinueChart";
            fname = @"D:\Alex\Image\" + fname + " (" + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss") + ").png";
            // The timestamp has one-second resolution, so an existing file with this name exists
            // only after another save within the same second.
            if (!string.IsNullOrEmpty(fname) && File.Exists(fname))
                File.Delete(fname);
            {
                Bitmap bitMap = new Bitmap(1274, 555, 8, PixelFormat.Format32bppArgb, IntPtr.Zero);
                m_ChartContol1.ImageExport.RenderToBitmap(bitMap);
                bitMap.Save(fname, ImageFormat.Png);
                return true;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Deletes any existing file at the path and builds one sheet named after dtData.TableName. It
    /// sets the workbook title to the file name without its extension and the author to the current
    /// Windows user. A null ExcelFilePath makes the FileInfo constructor throw
    /// ArgumentNullException.
    /// </summary>
    public static void ExportToExcelEPPlus(DataTable dtData, string ExcelFilePath = null)
    {
        string newFile = string.Empty;
        newFile = ExcelFilePath;
        int iColCnt = 0;

        FileInfo fileInfo = new FileInfo(newFile);
        if (fileInfo.Exists)
        {
            fileInfo.Delete();
            // FileInfo caches its state, so a new instance is needed to reflect the deletion
            // before ExcelPackage opens the path.
            fileInfo = new FileInfo(newFile);
        }

        using (ExcelPackage p = new ExcelPackage(fileInfo))
        {

            //Create the worksheet
            ExcelWorksheet ws1 = p.Workbook.Worksheets.Add(dtData.TableName);
            // This is an exclusive upper bound for 1-based columns: 3 table columns give 4, and
            // the loop and the header range cover 1..3.
            iColCnt = dtData.Columns.Count + 1;
            for (int i = 1; i < iColCnt; i++)
            {
                ws1.Cells[1, i].Value = dtData.Columns[i - 1].ColumnName;
                // Only the displayed header is renamed: an exact "dtDateTime" becomes "Date &
                // Time", and "linger" in any case becomes "Borrowed". LocalTimeValidation still
                // reads the original DataTable column names.
                if (ws1.Cells[1, i].Value.ToString() == "dtDateTime")
                    ws1.Cells[1, i].Value = "Date & Time";
                if (ws1.Cells[1, i].Value.ToString().ToUpper() == "LINGER")
                    ws1.Cells[1, i].Value = "Borrowed";
            }

            using (ExcelRange rng = ws1.Cells[1, 1, 1, iColCnt - 1])
            {
                //Make the header text bold
                rng.Style.Font.Bold = true;
                //Set Pattern for the background to Solid
                rng.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                //Set color to blue
                rng.Style.Fill.BackgroundColor.SetColor(Color.Blue);
                rng.Style.Font.Color.SetColor(Color.White);
            }


            // This runs after the header is written because it writes data from worksheet row 2.
            // It reuses the same exclusive column bound.
            LocalTimeValidation(ws1, dtData, iColCnt);

            // Autofit comes after the data is written, so the column widths account for the values
            // as well as the headers.
            ws1.Cells.AutoFitColumns();

            ws1.View.PageLayoutView = false;


            var Head = Path.GetFileNameWithoutExtension(newFile);
            p.Workbook.Properties.Title = Head;
            p.Workbook.Properties.Author = Environment.UserName;
            p.Save();


        }
    }
    /// <summary>
    /// Row i of the loop (1-based) goes to worksheet row i+1, below the header. Text that
    /// int.TryParse accepts is stored as an int, so "-7" becomes -7. Text without a space, '/', '-'
    /// or '.' is then tried as a decimal; under en-US, "1,000" fails as an int but becomes 1000.
    /// Anything else keeps the original cell object, so "3.5" or "12/3" is written as the DataTable
    /// holds it.
    /// </summary>
    public static void LocalTimeValidation(ExcelWorksheet worksheet, DataTable dtData, int iColCnt)
    {
        try
        {
            int iRowCnt = dtData.Rows.Count + 1;
            for (int i = 1; i < iRowCnt; i++)
            {
                for (int j = 1; j < iColCnt; j++)
                {
                    string columnName = dtData.Columns[j - 1].ColumnName.ToString();
                    string Val = dtData.Rows[i - 1][j - 1].ToString();
                    // The "Hours" column differs only in one way: any value containing a comma is
                    // written as its raw object before any parsing, so "1,000" is not turned into
                    // 1000 here.
                    if (columnName.Equals("Hours"))
                    {
                        if (Val == dtData.Rows[i - 1]["Hours"].ToString())
                        {
                            if (Val.Contains(',') == true)
                            {
                                worksheet.Cells[i + 1, j].Value = dtData.Rows[i - 1][j - 1];
                            }
                            else
                            {
                                int value;
                                bool isConvertible = int.TryParse(Val, out value);
                                if (isConvertible == true)
                                {
                                    worksheet.Cells[i + 1, j].Value = value;
                                }
                                else if (Val.Split(' ').Length < 2 && Val.Split('/').Length < 2 && Val.Split('-').Length < 2 && Val.Split('.').Length < 2)
                                {
                                    decimal value1;
                                    isConvertible = decimal.TryParse(Val, out value1);
                                    if (isConvertible == true)
                                    {
                                        worksheet.Cells[i + 1, j].Value = value1;
                                    }
                                    else
                                        worksheet.Cells[i + 1, j].Value = dtData.Rows[i - 1][j - 1];
                                }
                                else
                                {
                                    worksheet.Cells[i + 1, j].Value = dtData.Rows[i - 1][j - 1];
                                }

                            }

                        }
                    }
                    else
                    {
                        int value;
                        bool isConvertible = int.TryParse(Val, out value);
                        if (isConvertible == true)
                        {
                            worksheet.Cells[i + 1, j].Value = value;
                        }
                        else if (Val.Split(' ').Length < 2 && Val.Split('/').Length < 2 && Val.Split('-').Length < 2 && Val.Split('.').Length < 2)
                        {
                            decimal value1;
                            isConvertible = decimal.TryParse(Val, out value1);
                            if (isConvertible == true)
                            {
                                worksheet.Cells[i + 1, j].Value = value1;
                            }
                            else
                                worksheet.Cells[i + 1, j].Value = dtData.Rows[i - 1][j - 1];

                        }
                        else
                        {
                            worksheet.Cells[i + 1, j].Value = dtData.Rows[i - 1][j - 1];
                        }
                    }
                }
            }


        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Logs an error caught by the gallery code: the context name and the message go to the
    /// client error log through clsErrorLog. The callers always pass "0" as the third argument.
    /// </summary>
    public void TrackAutoChart(string strFunctionName, string strMessage, string strFlag)
    {
        clsErrorLog.TrackClientSideErrors(strFunctionName, strMessage);
    }
}
}
