namespace RaldaRa.AutochartService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MyAutoServiceClient : System.ServiceModel.ClientBase<RaldaRa.AutochartService.IMyAutoService>, RaldaRa.AutochartService.IMyAutoService {
        
        public MyAutoServiceClient() {
        }
        
        public MyAutoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MyAutoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyAutoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyAutoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SetSerialize(AutoFlexData value) {
            base.Channel.SetSerialize(value);
        }
        
        public void StartAutoChartService() {
            base.Channel.StartAutoChartService();
        }
        
        public string[] GetReportList(int iFileType) {
            return base.Channel.GetReportList(iFileType);
        }
        
        public string[] GetFailedReportList() {
            return base.Channel.GetFailedReportList();
        }
        
        public string DeleteReport(int iFileType, string[] Collection) {
            return base.Channel.DeleteReport(iFileType, Collection);
        }
        
        public void StartExistingFile() {
            base.Channel.StartExistingFile();
        }
        
        public string TestConnection() {
            return base.Channel.TestConnection();
        }
        
        public AutoReportBind GetDeSerializeSelectedRptValues(string strFilename) {
            return base.Channel.GetDeSerializeSelectedRptValues(strFilename);
        }
        
        public FENROTORChartTool.AutoChartScheduleInfo GetDeSerializeScheduleData(string strFileName) {
            return base.Channel.GetDeSerializeScheduleData(strFileName);
        }
        
        public void CreateAutoChart(FENROTORChartTool.DataObject ObjData, FENROTORChartTool.AutoChartScheduleInfo objSchedule) {
            base.Channel.CreateAutoChart(ObjData, objSchedule);
        }
        
        public string GetIPAddressOfAutoChart() {
            return base.Channel.GetIPAddressOfAutoChart();
        }
        
        public bool ValidateFilePath(string filePath) {
            return base.Channel.ValidateFilePath(filePath);
        }
    }
}
