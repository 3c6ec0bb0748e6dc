using System.Drawing;
using Xceed.Grid;

namespace RaldaRa
{
    /// <summary>
    /// The look shared by the report grids (MinMaxAvg list, database discrepancy, line colours,
    /// drill down). Callers that want other selection colours set them after this call.
    /// </summary>
    public static class XceedGridContainer
    {
        /// <summary>
        /// Black on white cells, the system highlight colours for the selection, and the column
        /// titles that the Excel export also uses ("dtDateTime" as "Date & Time", "Linger" as
        /// "Borrowed").
        /// </summary>
        public static void SetGridStyle(GridControl grid)
        {
            if (grid == null)
            {
                return;
            }
            grid.BackColor = Color.White;
            grid.ForeColor = Color.Black;
            grid.SelectionBackColor = SystemColors.Highlight;
            grid.SelectionForeColor = SystemColors.HighlightText;
            grid.SelectionVisualStyle.BackColor = SystemColors.Highlight;
            grid.SelectionVisualStyle.ForeColor = SystemColors.HighlightText;
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Title == "dtDateTime")
                {
                    grid.Columns[i].Title = "Date & Time";
                }
                else if (grid.Columns[i].Title.ToUpper() == "LINGER")
                {
                    grid.Columns[i].Title = "Borrowed";
                }
            }
        }
    }
}
