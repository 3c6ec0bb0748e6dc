namespace MelvoNo.AutochartService {
    using System.Drawing;

    /// <summary>
    /// Report settings that the report client (003) copies from a saved gallery item and that the
    /// generated part of this class lacks.
    /// </summary>
    public partial class AutoReportBind {

        public Color strXAxisColor { get; set; }

        public Color strYAxisColor { get; set; }

        public bool BHideMaxLicChecked { get; set; }

        /// <summary>Date as "yyyyMMdd".</summary>
        public string StrFromDate { get; set; }

        /// <summary>Date as "yyyyMMdd".</summary>
        public string StrToDate { get; set; }

        public bool BcmbHrsReportGroup { get; set; }

        public bool BcmbGroup { get; set; }

        public bool BMultipleChart { get; set; }

        public ToolsSeeting ToolsSettings { get; set; }

        public string ReportGroupType { get; set; }

        public string ReportOption { get; set; }

        public string ReportInterval { get; set; }
    }
}
