using System;
using System.Globalization;

namespace RaldaRa.Other_Classes
{
    /// <summary>
    /// Conversions of the date strings that the reporting server sends in report tables.
    /// </summary>
    public static class clsExtension
    {
        /// <summary>
        /// Shows a date string of a list report in the user's date format. Like
        /// clsDetailedListReport.ConvertFrom112Dt: "yyyyMMdd" becomes the short date and
        /// "yyyyMM" becomes the year followed by the month abbreviation ("202403" gives
        /// "2024Mar"). A date with a time ("yyyy-MM-dd HH:mm:ss") becomes the short date and the
        /// long time. Anything else (a year, an empty or unreadable value) is returned unchanged.
        /// </summary>
        public static string ConvertDateMonth(string strDate)
        {
            if (string.IsNullOrEmpty(strDate))
            {
                return strDate;
            }
            string strTrimmed = strDate.Trim();
            DateTime dtParsed;
            if (strTrimmed.Length == 8 && DateTime.TryParseExact(strTrimmed, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtParsed))
            {
                return dtParsed.ToShortDateString();
            }
            if (strTrimmed.Length == 6 && DateTime.TryParseExact(strTrimmed, "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtParsed))
            {
                string[] monthname = { "", "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
                return dtParsed.Year.ToString() + monthname[dtParsed.Month];
            }
            if (strTrimmed.Length > 8 && DateTime.TryParse(strTrimmed, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtParsed))
            {
                return dtParsed.ToShortDateString() + " " + dtParsed.ToLongTimeString();
            }
            return strDate;
        }
    }
}
