namespace RaldaRa.AutochartService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AutochartService.IMyAutoService")]
    public interface IMyAutoService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/SetSerialize", ReplyAction="http://tempuri.org/IMyAutoService/SetSerializeResponse")]
        void SetSerialize(AutoFlexData value);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/StartAutoChartService", ReplyAction="http://tempuri.org/IMyAutoService/StartAutoChartServiceResponse")]
        void StartAutoChartService();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/GetReportList", ReplyAction="http://tempuri.org/IMyAutoService/GetReportListResponse")]
        string[] GetReportList(int iFileType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/GetFailedReportList", ReplyAction="http://tempuri.org/IMyAutoService/GetFailedReportListResponse")]
        string[] GetFailedReportList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/DeleteReport", ReplyAction="http://tempuri.org/IMyAutoService/DeleteReportResponse")]
        string DeleteReport(int iFileType, string[] Collection);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/StartExistingFile", ReplyAction="http://tempuri.org/IMyAutoService/StartExistingFileResponse")]
        void StartExistingFile();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/TestConnection", ReplyAction="http://tempuri.org/IMyAutoService/TestConnectionResponse")]
        string TestConnection();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/GetDeSerializeSelectedRptValues", ReplyAction="http://tempuri.org/IMyAutoService/GetDeSerializeSelectedRptValuesResponse")]
        AutoReportBind GetDeSerializeSelectedRptValues(string strFilename);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/GetDeSerializeScheduleData", ReplyAction="http://tempuri.org/IMyAutoService/GetDeSerializeScheduleDataResponse")]
        FENROTORChartTool.AutoChartScheduleInfo GetDeSerializeScheduleData(string strFileName);

        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/CreateAutoChart", ReplyAction="http://tempuri.org/IMyAutoService/CreateAutoChartResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutoFlexData))]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof(FENROTORChartTool.localhost.DataContractFlex[]) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof(FENROTORChartTool.localhost.DataContractFlex ) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof(FENROTORChartTool.localhost.ClassCrypt ) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof(AutoReportBind ) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof( FENROTORChartTool.AutoChartScheduleInfo ) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof( FENROTORChartTool.ToolsSeeting ) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof( FENROTORChartTool.ToolsAxisSetting ) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof( object[] ) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof( string[] ) )]
        [System.ServiceModel.ServiceKnownTypeAttribute( typeof( System.Collections.Generic.Dictionary<object,object> ) )]
        void CreateAutoChart(FENROTORChartTool.DataObject ObjData, FENROTORChartTool.AutoChartScheduleInfo objSchedule);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/GetIPAddressOfAutoChart", ReplyAction="http://tempuri.org/IMyAutoService/GetIPAddressOfAutoChartResponse")]
        string GetIPAddressOfAutoChart();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMyAutoService/ValidateFilePath", ReplyAction="http://tempuri.org/IMyAutoService/ValidateFilePathResponse")]
        bool ValidateFilePath(string filePath);
    }
}
