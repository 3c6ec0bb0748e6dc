// Stand-in for the reporting server's auto-chart service: the schedule operations of IMyAutoService
// that the client's Auto Reports tab calls (003_RaldaRa/src/FlexReport.Handlers.AutoReports.cs). Each schedule
// is a file in the folder that ScheduleFolder (ReportService.exe.config) names: the body of the
// client's CreateAutoChart or SetSerialize message as it was sent (its report settings, a DataObject,
// and its AutoChartScheduleInfo). Making the report images on schedule is the auto-chart server's
// rendering and is not rebuilt here.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Linq;
using MelvoNo.AutochartService;

namespace ReportService
{
    /// <summary>
    /// The client's AutoReportBind (003_RaldaRa/src/SharedServiceTypes.cs): 002's class with the two
    /// axis line patterns, which the client reads as its chart library's enum (here their names).
    /// </summary>
    [DataContract(Name = "AutoReportBind", Namespace = "http://schemas.datacontract.org/2004/07/RaldaRa.AutochartService")]
    public class ReportBind : AutoReportBind
    {
        [DataMember(Name = "<strXAxisPattern>k__BackingField", IsRequired = true, Order = 0)]
        public string strXAxisPattern { get; set; } = "Solid";

        [DataMember(Name = "<strYAxisPattern>k__BackingField", IsRequired = true, Order = 1)]
        public string strYAxisPattern { get; set; } = "Solid";
    }

    public partial class MyAutoService
    {
        /// <summary>iFileType 0: the schedules; 1: the schedules whose report failed (subfolder Failed).</summary>
        static string Folder(int iFileType)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ScheduleFolder"] ?? "AutoReports");
            if (iFileType == 1)
                folder = Path.Combine(folder, "Failed");
            else if (iFileType != 0)
                throw new FaultException("Unknown file type " + iFileType + ".");
            Directory.CreateDirectory(folder);
            return folder;
        }

        static string FileOf(int iFileType, string strName)
        {
            if (string.IsNullOrEmpty(strName) || strName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new FaultException("Invalid report name \"" + strName + "\".");
            return Path.Combine(Folder(iFileType), strName + ".xml");
        }

        public Message CreateAutoChart(Message request)
        {
            XElement body = Body(request);
            AutoChartScheduleInfo schedule = Schedule(body);
            string strBase = (schedule.UpdateTypek__BackingField ?? "Report") + " - " + (string.IsNullOrEmpty(schedule.ImageNamek__BackingField) ? DateTime.Now.ToString("yyyyMMdd-HHmmss") : schedule.ImageNamek__BackingField);
            strBase = string.Concat(strBase.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            string strName = strBase;
            for (int i = 2; File.Exists(FileOf(0, strName)); i++)
                strName = strBase + " (" + i + ")";
            body.Save(FileOf(0, strName));
            return Reply(request, "CreateAutoChart");
        }

        /// <summary>Replaces the schedule that the schedule's CurrentFileName names.</summary>
        public Message SetSerialize(Message request)
        {
            XElement body = Body(request);
            string strFile = FileOf(0, Schedule(body).CurrentFileNamek__BackingField);
            if (!File.Exists(strFile))
                throw new FaultException("No scheduled report \"" + Schedule(body).CurrentFileNamek__BackingField + "\".");
            body.Save(strFile);
            return Reply(request, "SetSerialize");
        }

        public string[] GetReportList(int iFileType)
        {
            return Directory.GetFiles(Folder(iFileType), "*.xml").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToArray();
        }

        public string[] GetFailedReportList()
        {
            return GetReportList(1);
        }

        public string DeleteReport(int iFileType, string[] Collection)
        {
            int iDeleted = 0;
            foreach (string strName in Collection ?? new string[0])
            {
                string strFile = FileOf(iFileType, strName);
                if (File.Exists(strFile))
                {
                    File.Delete(strFile);
                    iDeleted++;
                }
            }
            return iDeleted + " of " + (Collection ?? new string[0]).Length + " report(s) deleted.";
        }

        /// <summary>The report images are written on this machine: the path must be an existing folder here.</summary>
        public bool ValidateFilePath(string filePath)
        {
            return !string.IsNullOrWhiteSpace(filePath) && Path.IsPathRooted(filePath) && Directory.Exists(filePath);
        }

        public AutoChartScheduleInfo GetDeSerializeScheduleData(string strFileName)
        {
            AutoChartScheduleInfo schedule = Schedule(Load(strFileName));
            schedule.CurrentFileNamek__BackingField = strFileName;
            return schedule;
        }

        /// <summary>The report settings of the schedule: each member of the sent DataObject that AutoReportBind has by the same name, and its dates as "yyyyMMdd".</summary>
        public ReportBind GetDeSerializeSelectedRptValues(string strFilename)
        {
            ReportBind bind = new ReportBind();
            XElement data = Part(Load(strFilename), "ObjData", "DataObjectValue");
            foreach (XElement member in data.Elements().Where(m => m.Attribute(XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance")) == null))
            {
                PropertyInfo property = typeof(ReportBind).GetProperty(member.Name.LocalName);
                if (property == null || !property.CanWrite)
                    continue;
                if (property.PropertyType == typeof(string))
                    property.SetValue(bind, member.Value);
                else if (property.PropertyType == typeof(bool))
                    property.SetValue(bind, XmlConvert.ToBoolean(member.Value));
                else if (property.PropertyType == typeof(int))
                    property.SetValue(bind, XmlConvert.ToInt32(member.Value));
            }
            bind.StrFromDate = DateTimeOffset.Parse(data.Elements().First(m => m.Name.LocalName == "FromDate").Value).ToString("yyyyMMdd");
            bind.StrToDate = DateTimeOffset.Parse(data.Elements().First(m => m.Name.LocalName == "ToDate").Value).ToString("yyyyMMdd");
            return bind;
        }

        static XElement Body(Message request)
        {
            XmlReader reader = request.GetReaderAtBodyContents();
            reader.MoveToContent();
            return (XElement)XNode.ReadFrom(reader);
        }

        static XElement Load(string strName)
        {
            string strFile = FileOf(0, strName);
            if (!File.Exists(strFile))
                throw new FaultException("No scheduled report \"" + strName + "\".");
            return XElement.Load(strFile);
        }

        /// <summary>The sent parameter or member of that name (CreateAutoChart's objSchedule, AutoFlexData's AutoChartSchedule).</summary>
        static XElement Part(XElement body, params string[] strNames)
        {
            XElement part = body.Descendants().FirstOrDefault(e => strNames.Contains(e.Name.LocalName));
            if (part == null)
                throw new FaultException("The schedule holds no " + strNames[0] + ".");
            return part;
        }

        static AutoChartScheduleInfo Schedule(XElement body)
        {
            using (XmlReader reader = Part(body, "objSchedule", "AutoChartSchedule").CreateReader())
                return (AutoChartScheduleInfo)new DataContractSerializer(typeof(AutoChartScheduleInfo)).ReadObject(reader, false);
        }

        static Message Reply(Message request, string strOperation)
        {
            return Message.CreateMessage(request.Version, "http://tempuri.org/IMyAutoService/" + strOperation + "Response",
                new XElement(XName.Get(strOperation + "Response", "http://tempuri.org/")).CreateReader());
        }
    }
}
