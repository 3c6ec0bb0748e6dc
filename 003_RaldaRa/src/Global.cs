using System.Data;

namespace RaldaRa
{
    /// <summary>
    /// Data shared across the client's forms and report classes.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The last report table of each chart tab, for the Excel export. Indexed like
        /// FlexReport.m_ChartContol1 (slot 0 when "new chart in new tab" is off).
        /// </summary>
        public static DataTable[] dtExportData = new DataTable[1000 + 1];
    }
}
