// Stand-in for the reporting server: the answers of the IMyService operations that the client calls,
// each computed from the records of the data file (ReportData.cs). Table and column names and types
// are the ones the client's callers read (003_RaldaRa/src/clsGetDatasForListBoxes.cs,
// clsDetailedListReport.cs, clsMinMaxAvgList.cs, ClsDatabaseDiscrepancyReport.2.cs, clsDrillDownList.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using MelvoNo.localhost;

namespace ReportService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, IncludeExceptionDetailInFaults = true)]
    public partial class MyService : IReportService
    {
        const string Stamp = "yyyy-MM-dd HH:mm:ss";

        public string testcontract()
        {
            return "test";
        }

        public DateTime sbrGetOldestDate()
        {
            return ReportData.Oldest();
        }

        public DateTime sbrGetNewestDate()
        {
            return ReportData.Newest();
        }

        /// <summary>Every feature named anywhere in the data, with its description (blank when none).</summary>
        public DataSet GetDataAppNameDesc()
        {
            IEnumerable<string> names = ReportData.Log.Select(r => r.App).Concat(ReportData.Checkouts.Select(r => r.App)).Concat(ReportData.Denials.Select(r => r.App)).Concat(ReportData.AppDesc.Keys);
            return NameDescList("AppName", "AppNameDesc", names, ReportData.AppDesc);
        }

        /// <summary>Every server named anywhere in the data, with its description (blank when none).</summary>
        public DataSet GetDataServerNameDesc()
        {
            IEnumerable<string> names = ReportData.Log.Select(r => r.Server).Concat(ReportData.Checkouts.Select(r => r.Server)).Concat(ReportData.Denials.Select(r => r.Server)).Concat(ReportData.ServerDesc.Keys);
            return NameDescList("ServerName", "ServerNameDesc", names, ReportData.ServerDesc);
        }

        public DataSet GetAppGroupList() { return GroupList("App", "AppGroupName"); }

        public DataSet GetServerGroupList() { return GroupList("Server", "ServerGroupName"); }

        public DataSet GetUserNameGroupList() { return GroupList("User", "GroupName"); }

        public DataSet GetHostNameGroupList() { return GroupList("Host", "HostGroupName"); }

        /// <summary>The users ("Users") or hosts ("Hosts") seen in check-outs and denials, and the other lists by kind.</summary>
        public DataSet GetDataSelectedHourList(DataContractFlex obj)
        {
            string kind = ((obj == null ? null : obj.HourSelectedList) ?? string.Empty).Trim().ToLowerInvariant();
            switch (kind)
            {
                case "users":
                    return SingleList("UserName", ReportData.Checkouts.Select(r => r.User).Concat(ReportData.Denials.Select(r => r.User)));
                case "hosts":
                    return SingleList("HostName", ReportData.Checkouts.Select(r => r.Host).Concat(ReportData.Denials.Select(r => r.Host)));
                case "features":
                    return GetDataAppNameDesc();
                case "servers":
                    return GetDataServerNameDesc();
                case "feature groups":
                    return GetAppGroupList();
                case "server groups":
                    return GetServerGroupList();
                case "user groups":
                    return GetUserNameGroupList();
                case "host groups":
                    return GetHostNameGroupList();
            }
            throw new FaultException("Unknown list '" + (obj == null ? null : obj.HourSelectedList) + "': expected Users, Hosts, Features, Servers or a kind of groups.");
        }

        /// <summary>
        /// Per interval (MinDate stepped by Interval) and server/feature: the largest issued count and
        /// the largest, smallest and average used count of the samples inside the time frame and week days.
        /// </summary>
        public DataSet DsMinMaxAvgListReport(DataContractFlex obj)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, true);
            List<DateTime> starts = ReportData.Boundaries(from, to, obj.Interval);
            DataSet ds = ReportData.NewAnswer("Table", "Date:date", "Server", "Feature", "Max Issued:int", "Max Used:int", "Min Used:int", "AVG:double", "Max %:double");
            var groups = ReportData.Log.Where(r => r.Time >= from && r.Time <= to && filter.Sample(r))
                .GroupBy(r => new { Bucket = ReportData.BucketOf(starts, r.Time), r.Server, r.App })
                .OrderBy(g => g.Key.Bucket).ThenBy(g => g.Key.Server).ThenBy(g => g.Key.App);
            foreach (var g in groups)
            {
                int maxIssued = g.Max(r => r.MaxLic ?? 0), maxUsed = g.Max(r => r.UsedLic);
                ds.Tables[0].Rows.Add(starts[g.Key.Bucket], g.Key.Server, g.Key.App, maxIssued, maxUsed, g.Min(r => r.UsedLic),
                    Math.Round(g.Average(r => r.UsedLic), 2), maxIssued == 0 ? 0.0 : Math.Round(100.0 * maxUsed / maxIssued, 2));
            }
            return ds;
        }

        /// <summary>
        /// Table 0: for each interval boundary and server/feature, the last sample since the previous
        /// boundary, stamped with the boundary. Table 1: the check-outs of the range, each with the
        /// issued count sampled at its start, for the client to sum and compare.
        /// </summary>
        public DataSet DsDatabaseDiscrepencyReport(DataContractFlex obj)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, false);
            List<DateTime> bounds = ReportData.Boundaries(from, to, obj.Interval);
            DataSet ds = ReportData.NewAnswer("Log", "LogID:int", "dtDateTime:date", "ServerName", "AppName", "MaxLic:int", "UsedLic:int", "Linger:int");
            ReportData.AddTable(ds, "DetailedLog", "ServerName", "AppName", "UserName", "UserHost", "CheckedOutDate:date", "DateField:date", "Licenses:int", "LingerDate:date", "MaxLic:int");
            DateTime before = bounds.Count > 1 ? from - (bounds[1] - bounds[0]) : from.AddTicks(-1);
            foreach (var pair in ReportData.Log.Where(r => filter.Sample(r)).GroupBy(r => new { r.Server, r.App }).OrderBy(g => g.Key.Server).ThenBy(g => g.Key.App))
            {
                List<LogRecord> samples = pair.ToList();
                int i = 0;
                int? lastMaxLic = null;
                for (int k = 0; k < bounds.Count; k++)
                {
                    DateTime low = k == 0 ? before : bounds[k - 1];
                    LogRecord last = null;
                    for (; i < samples.Count && samples[i].Time <= bounds[k]; i++)
                    {
                        if (samples[i].MaxLic.HasValue)
                        {
                            lastMaxLic = samples[i].MaxLic;
                        }
                        if (samples[i].Time > low)
                        {
                            last = samples[i];
                        }
                    }
                    if (last != null)
                    {
                        ds.Tables[0].Rows.Add(last.LogID, bounds[k], last.Server, last.App, last.MaxLic ?? lastMaxLic ?? 0, last.UsedLic, last.Linger);
                    }
                }
            }
            DateTime openEnd = DateTime.Now < to ? DateTime.Now : to;
            foreach (CheckoutRecord r in filter.Checkouts(from, to))
            {
                LogRecord sample = ReportData.Log.LastOrDefault(l => l.Server == r.Server && l.App == r.App && l.Time <= r.Start && l.MaxLic.HasValue);
                ds.Tables[1].Rows.Add(r.Server, r.App, r.User, r.Host, r.Start, r.End ?? openEnd, r.Licenses, ReportData.Db(r.LingerDate), sample == null ? (object)DBNull.Value : sample.MaxLic.Value);
            }
            return ds;
        }

        /// <summary>The check-outs that overlap the clicked interval [MinDate, MaxDate].</summary>
        public DataSet DtsDrillDownListForDetailed(DataContractFlex obj)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, false);
            DataSet ds = ReportData.NewAnswer("Table", "ServerName", "UserName", "UserHost", "AppName", "StartTime:date", "EndTime:date", "LingerDate:date", "Borrowed", "Licenses:int");
            foreach (CheckoutRecord r in filter.Checkouts(from, to))
            {
                ds.Tables[0].Rows.Add(r.Server, r.User, r.Host, r.App, r.Start, ReportData.Db(r.End), ReportData.Db(r.LingerDate), r.LingerDate.HasValue ? "Yes" : "No", r.Licenses);
            }
            return ds;
        }

        /// <summary>The denials inside the clicked interval [MinDate, MaxDate].</summary>
        public DataSet DenialsCalculationForDrillDown(DataContractFlex obj)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, false);
            DataSet ds = ReportData.NewAnswer("Table", "ServerName", "UserName", "UserHost", "AppName", "DateField:date");
            foreach (DenialRecord r in ReportData.Denials.Where(r => r.Time >= from && r.Time <= to && filter.Denial(r)))
            {
                ds.Tables[0].Rows.Add(r.Server, r.User, r.Host, r.App, r.Time);
            }
            return ds;
        }

        static DataSet NameDescList(string nameColumn, string descColumn, IEnumerable<string> names, Dictionary<string, string> descriptions)
        {
            DataSet ds = ReportData.NewAnswer("Table", nameColumn, descColumn);
            foreach (string name in names.Distinct(StringComparer.OrdinalIgnoreCase).Select(n => new { Name = n, Desc = ReportData.Describe(descriptions, n) }).OrderBy(n => n.Desc).ThenBy(n => n.Name).Select(n => n.Name))
            {
                ds.Tables[0].Rows.Add(name, ReportData.Describe(descriptions, name));
            }
            return ds;
        }

        static DataSet GroupList(string kind, string column)
        {
            return SingleList(column, ReportData.Groups.Where(g => g[0] == kind).Select(g => g[1]));
        }

        static DataSet SingleList(string column, IEnumerable<string> values)
        {
            DataSet ds = ReportData.NewAnswer("Table", column);
            foreach (string value in values.Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(v => v, StringComparer.OrdinalIgnoreCase))
            {
                ds.Tables[0].Rows.Add(value);
            }
            return ds;
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, IncludeExceptionDetailInFaults = true)]
    public partial class MyAutoService : IAutoChartService
    {
        public string TestConnection()
        {
            return "test";
        }
    }
}
