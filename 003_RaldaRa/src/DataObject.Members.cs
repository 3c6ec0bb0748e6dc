namespace RaldaRa
{
    /// <summary>
    /// Members of DataObject that the gallery code reads and writes (clsGallerymethod): the HTML
    /// images of the axis colours, which XmlSerializer can store, and the report settings that are
    /// copied one to one into AutoReportBind. They are public read/write so that the gallery's
    /// XmlSerializer keeps them.
    /// </summary>
    public partial class DataObject
    {
        /// <summary>
        /// strXAxisColor and strYAxisColor as HTML colour strings (ColorTranslator.ToHtml).
        /// </summary>
        public string strXColor { get; set; } = string.Empty;
        public string strYColor { get; set; } = string.Empty;

        public ToolsSeeting ToolsSettings { get; set; } = new ToolsSeeting();

        public string ReportGroupType { get; set; } = string.Empty;
        public string ReportOption { get; set; } = string.Empty;
        public string ReportInterval { get; set; } = string.Empty;

        public bool BcmbHrsReportGroup { get; set; }
        public bool BcmbGroup { get; set; }
        public bool BMultipleChart { get; set; }
    }
}
