// The service types that 003 shares with 002 stand in 002's files (localhost/Reference.cs and the
// AutochartService folder), which 003 links into its build. 003 names them in its own namespaces
// (RaldaRa.localhost, RaldaRa, RaldaRa.AutochartService): each class here is the 002 class under
// that name and adds nothing, except AutoReportBind below.
namespace RaldaRa.localhost
{
    [System.Serializable]
    public class DataContractFlex : MelvoNo.localhost.DataContractFlex { }

    [System.Serializable]
    public class ClassCrypt : MelvoNo.localhost.ClassCrypt { }
}

namespace RaldaRa
{
    [System.Serializable]
    public class AutoChartScheduleInfo : MelvoNo.AutochartService.AutoChartScheduleInfo { }

    [System.Serializable]
    public class ToolsSeeting : MelvoNo.AutochartService.ToolsSeeting { }

    [System.Serializable]
    public class ToolsAxisSetting : MelvoNo.AutochartService.ToolsAxisSetting { }
}

namespace RaldaRa.AutochartService
{
    /// <summary>
    /// The gallery's report settings (clsGallerymethod.GetGalleryDeserialiazedData). The axis line
    /// patterns are chart-library types, which 002 does not reference, so they stand here.
    /// </summary>
    [System.Serializable]
    public class AutoReportBind : MelvoNo.AutochartService.AutoReportBind
    {
        public Xceed.Chart.GraphicsCore.LinePattern strXAxisPattern { get; set; }

        public Xceed.Chart.GraphicsCore.LinePattern strYAxisPattern { get; set; }
    }
}
