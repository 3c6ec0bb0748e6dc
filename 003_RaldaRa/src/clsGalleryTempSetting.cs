/*
 * Holds three static strings shared process-wide, each starting empty.
 */
namespace RaldaRa
{
    public class clsGalleryTempSetting
    {
        public clsGalleryTempSetting()
        {

        }
        /// <summary>
        /// Static, so every caller reads and writes one shared value.
        /// </summary>
        public static string FromDate = string.Empty;
        public static string ToDate = string.Empty;
        public static string MonthDate = string.Empty;
    }
}
