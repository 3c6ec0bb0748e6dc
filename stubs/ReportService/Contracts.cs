// Stand-in for the reporting server: the server side of the client's contracts localhost.IMyService
// (003_RaldaRa/src/localhost/IMyService.cs) and AutochartService.IMyAutoService
// (003_RaldaRa/src/AutochartService/IMyAutoService.cs), written from the client's calls. Only the
// operations that the project's code calls are declared. Contract names, the namespace
// http://tempuri.org/ and parameter names are the client's, so the default actions are the client's
// (http://tempuri.org/IMyService/<operation>, reply <operation>Response).
using System;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using MelvoNo.localhost;

namespace ReportService
{
    [ServiceContract(Name = "IMyService", Namespace = "http://tempuri.org/")]
    public interface IReportService
    {
        [OperationContract]
        DataSet GetDataAppNameDesc();

        [OperationContract]
        DataSet GetDataServerNameDesc();

        [OperationContract]
        DataSet GetServerGroupList();

        [OperationContract]
        DataSet GetAppGroupList();

        [OperationContract]
        DataSet GetUserNameGroupList();

        [OperationContract]
        DataSet GetHostNameGroupList();

        [OperationContract]
        DataSet GetDataSelectedHourList(DataContractFlex obj);

        [OperationContract]
        DataSet DsDatabaseDiscrepencyReport(DataContractFlex obj);

        [OperationContract]
        DataSet DtsDrillDownListForDetailed(DataContractFlex obj);

        [OperationContract]
        DateTime sbrGetOldestDate();

        [OperationContract]
        DateTime sbrGetNewestDate();

        [OperationContract]
        string testcontract();

        [OperationContract]
        DataSet DenialsCalculationForDrillDown(DataContractFlex obj);

        [OperationContract]
        DataSet DsMinMaxAvgListReport(DataContractFlex obj);

        [OperationContract]
        DataSet GetDataForDetailedListReport(string strGrpName, string strOption, string strInterval, string strDtFromTo, string strTimeFrame, string strWeekDys, bool bMultiplyByTime, bool bDuplicateUsage, DataContractFlex objcont);

        [OperationContract]
        DataSet GetDataForContinuousChart(DataContractFlex obj);

        [OperationContract]
        DataSet GetDataFeatureListReport();

        [OperationContract]
        DataSet GetDataForMinMaxAvgChart(DataContractFlex obj);

        [OperationContract]
        DataSet GetDataForHistogramChart(DataContractFlex obj);

        [OperationContract]
        DataSet GetDataForUniqueUserChart(DataContractFlex obj);

        [OperationContract]
        DataSet GetDataForHoursChart(DataContractFlex obj);

        [OperationContract]
        DataSet GetDataForHoursChart_AvoidConcurrentUsage(DataContractFlex obj);

        [OperationContract]
        long GetMaxLicForDetailedTable(string strAppName, bool bCheck);

        [OperationContract]
        long GetAppGroupMaxLic(string strAppName);

        [OperationContract]
        long GetServGroupMaxLic(string strServName);
    }

    [ServiceContract(Name = "IMyAutoService", Namespace = "http://tempuri.org/")]
    public interface IAutoChartService
    {
        [OperationContract]
        string TestConnection();

        // CreateAutoChart(ObjData, objSchedule) and SetSerialize(value) are taken as the message the
        // client sends, whose body the stand-in keeps as a schedule file.
        [OperationContract(Action = "http://tempuri.org/IMyAutoService/CreateAutoChart", ReplyAction = "http://tempuri.org/IMyAutoService/CreateAutoChartResponse")]
        Message CreateAutoChart(Message request);

        [OperationContract(Action = "http://tempuri.org/IMyAutoService/SetSerialize", ReplyAction = "http://tempuri.org/IMyAutoService/SetSerializeResponse")]
        Message SetSerialize(Message request);

        [OperationContract]
        string[] GetReportList(int iFileType);

        [OperationContract]
        string[] GetFailedReportList();

        [OperationContract]
        string DeleteReport(int iFileType, string[] Collection);

        [OperationContract]
        bool ValidateFilePath(string filePath);

        [OperationContract]
        MelvoNo.AutochartService.AutoChartScheduleInfo GetDeSerializeScheduleData(string strFileName);

        [OperationContract]
        ReportBind GetDeSerializeSelectedRptValues(string strFilename);
    }
}
