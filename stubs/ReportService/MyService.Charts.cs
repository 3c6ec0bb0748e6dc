// Stand-in for the reporting server: the answers behind the client's usage charts (the chart builder in
// 003_RaldaRa/src/FlexReport.Charts.cs and clsServiceDenialInterval.2.cs), computed from the records of
// the data file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using MelvoNo.localhost;

namespace ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Table "Usage": per interval (MinDate stepped by Interval) and server/feature, the highest issued,
        /// used and borrowed counts of the samples inside the time frame and week days, stamped with the
        /// interval's start. With a user or host filter the used and borrowed counts are the licences of
        /// those users' check-outs open at each sample. Table "Denials": the denials per interval and
        /// server/feature.
        /// </summary>
        public DataSet GetDataForContinuousChart(DataContractFlex obj)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, true);
            List<DateTime> starts = ReportData.Boundaries(from, to, obj.Interval);
            bool byUser = filter.ByUser;
            DataSet ds = ReportData.NewAnswer("Usage", "dtDateTime:date", "ServerName", "AppName", "MaxLic:int", "UsedLic:int", "Linger:int");
            ReportData.AddTable(ds, "Denials", "dtDateTime:date", "ServerName", "AppName", "Denials:int");
            List<CheckoutRecord> checkouts = byUser ? filter.Checkouts(from, to).ToList() : null;
            var groups = ReportData.Log.Where(r => r.Time >= from && r.Time <= to && filter.Sample(r))
                .GroupBy(r => new { Bucket = ReportData.BucketOf(starts, r.Time), r.Server, r.App })
                .OrderBy(g => g.Key.Bucket).ThenBy(g => g.Key.Server).ThenBy(g => g.Key.App);
            foreach (var g in groups)
            {
                int used = 0, linger = 0;
                foreach (LogRecord r in g)
                {
                    IEnumerable<CheckoutRecord> open = byUser ? checkouts.Where(c => c.Server == r.Server && c.App == r.App && c.Start <= r.Time && (!c.End.HasValue || c.End.Value > r.Time)) : null;
                    used = Math.Max(used, byUser ? open.Sum(c => c.Licenses) : r.UsedLic);
                    linger = Math.Max(linger, byUser ? open.Where(c => c.LingerDate.HasValue).Sum(c => c.Licenses) : r.Linger);
                }
                ds.Tables[0].Rows.Add(starts[g.Key.Bucket], g.Key.Server, g.Key.App, g.Max(r => r.MaxLic ?? 0), used, linger);
            }
            foreach (var g in ReportData.Denials.Where(r => r.Time >= from && r.Time <= to && filter.Denial(r))
                .GroupBy(r => new { Bucket = ReportData.BucketOf(starts, r.Time), r.Server, r.App }).OrderBy(g => g.Key.Bucket))
            {
                ds.Tables[1].Rows.Add(starts[g.Key.Bucket], g.Key.Server, g.Key.App, g.Count());
            }
            return ds;
        }

        /// <summary>
        /// Table "Features": one row per feature of the data: its description, servers, issued licences
        /// (GetMaxLicForDetailedTable), the most used at one sample (summed over its servers), its users
        /// and its denials.
        /// </summary>
        public DataSet GetDataFeatureListReport()
        {
            DataSet ds = ReportData.NewAnswer("Features", "Feature", "Description", "Servers", "Issued:int", "Highest Used:int", "Users:int", "Denials:int");
            foreach (DataRow feature in GetDataAppNameDesc().Tables[0].Rows)
            {
                string app = (string)feature["AppName"];
                Func<string, bool> same = name => string.Equals(name, app, StringComparison.OrdinalIgnoreCase);
                List<LogRecord> samples = ReportData.Log.Where(r => same(r.App)).ToList();
                ds.Tables[0].Rows.Add(app, feature["AppNameDesc"], string.Join(", ", samples.Select(r => r.Server).Concat(ReportData.Checkouts.Where(r => same(r.App)).Select(r => r.Server)).Distinct().OrderBy(n => n)),
                    (int)GetMaxLicForDetailedTable(app, true), samples.GroupBy(r => r.Time).Select(g => g.Sum(r => r.UsedLic)).DefaultIfEmpty(0).Max(),
                    ReportData.Checkouts.Where(r => same(r.App)).Select(r => r.User).Distinct(StringComparer.OrdinalIgnoreCase).Count(), ReportData.Denials.Count(r => same(r.App)));
            }
            return ds;
        }

        /// <summary>Issued licences of a feature (bCheck true) or of a server (bCheck false): the last issued count of each of its server/feature pairs, summed.</summary>
        public long GetMaxLicForDetailedTable(string strAppName, bool bCheck)
        {
            return Issued(r => string.Equals(bCheck ? r.App : r.Server, strAppName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Issued licences of the features of a feature group.</summary>
        public long GetAppGroupMaxLic(string strAppName)
        {
            return Issued(r => ReportData.GroupsOf("App", r.App).Contains(strAppName, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>Issued licences on the servers of a server group.</summary>
        public long GetServGroupMaxLic(string strServName)
        {
            return Issued(r => ReportData.GroupsOf("Server", r.Server).Contains(strServName, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Table "MinMaxAvg": per interval and feature, from the feature's samples (summed over its
        /// servers at each sample time): the highest issued count and the highest, lowest, average and
        /// standard deviation of the used count. Table "Denials": the denials per interval and feature.
        /// </summary>
        public DataSet GetDataForMinMaxAvgChart(DataContractFlex obj)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, true);
            List<DateTime> starts = ReportData.Boundaries(from, to, obj.Interval);
            DataSet ds = ReportData.NewAnswer("MinMaxAvg", "dtDateTime:date", "AppName", "MaxAvailableLine:int", "MaxLine:int", "MinLine:int", "AvgLine:double", "StDevLine:double");
            ReportData.AddTable(ds, "Denials", "dtDateTime:date", "AppName", "Denials:int");
            var groups = ReportData.Log.Where(r => r.Time >= from && r.Time <= to && filter.Sample(r))
                .GroupBy(r => new { r.Time, r.App }).Select(g => new { g.Key.Time, g.Key.App, Issued = g.Sum(r => r.MaxLic ?? 0), Used = g.Sum(r => r.UsedLic) })
                .GroupBy(t => new { Bucket = ReportData.BucketOf(starts, t.Time), t.App }).OrderBy(g => g.Key.Bucket).ThenBy(g => g.Key.App);
            foreach (var g in groups)
            {
                double avg = g.Average(t => t.Used);
                double stDev = Math.Sqrt(g.Average(t => (t.Used - avg) * (t.Used - avg)));
                ds.Tables[0].Rows.Add(starts[g.Key.Bucket], g.Key.App, g.Max(t => t.Issued), g.Max(t => t.Used), g.Min(t => t.Used), Math.Round(avg, 2), Math.Round(stDev, 2));
            }
            foreach (var g in ReportData.Denials.Where(r => r.Time >= from && r.Time <= to && filter.Denial(r))
                .GroupBy(r => new { Bucket = ReportData.BucketOf(starts, r.Time), r.App }).OrderBy(g => g.Key.Bucket))
            {
                ds.Tables[1].Rows.Add(starts[g.Key.Bucket], g.Key.App, g.Count());
            }
            return ds;
        }

        /// <summary>Table "Histogram": for each used count from 0 to the highest, at how many sample times the picks had that many licences in use.</summary>
        public DataSet GetDataForHistogramChart(DataContractFlex obj)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, true);
            DataSet ds = ReportData.NewAnswer("Histogram", "UsedLic:int", "Count:int");
            List<int> used = ReportData.Log.Where(r => r.Time >= from && r.Time <= to && filter.Sample(r)).GroupBy(r => r.Time).Select(g => g.Sum(r => r.UsedLic)).ToList();
            for (int k = 0; used.Count > 0 && k <= used.Max(); k++)
            {
                ds.Tables[0].Rows.Add(k, used.Count(u => u == k));
            }
            return ds;
        }

        /// <summary>Table "UniqueUsers": per interval, how many different users had a check-out of the picks open in it.</summary>
        public DataSet GetDataForUniqueUserChart(DataContractFlex obj)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, false);
            Func<DateTime, DateTime> step = ReportData.Stepper(obj.Interval);
            DataSet ds = ReportData.NewAnswer("UniqueUsers", "dtDateTime:date", "UniqueUsers:int");
            List<CheckoutRecord> checkouts = filter.Checkouts(from, to).ToList();
            foreach (DateTime start in ReportData.Boundaries(from, to, obj.Interval))
            {
                DateTime end = step(start);
                ds.Tables[0].Rows.Add(start, checkouts.Where(r => r.Start < end && (!r.End.HasValue || r.End.Value > start)).Select(r => r.User).Distinct(StringComparer.OrdinalIgnoreCase).Count());
            }
            return ds;
        }

        /// <summary>
        /// Table "Hours": the hours of the picks' check-outs inside the range, time frame and week days,
        /// per item of the kind HourSelectedList names (Features, Servers, Users, Hosts or a kind of groups).
        /// </summary>
        public DataSet GetDataForHoursChart(DataContractFlex obj)
        {
            return Hours(obj, false);
        }

        /// <summary>As GetDataForHoursChart, with the overlapping check-outs of one user and feature counted once.</summary>
        public DataSet GetDataForHoursChart_AvoidConcurrentUsage(DataContractFlex obj)
        {
            return Hours(obj, true);
        }

        static DataSet Hours(DataContractFlex obj, bool avoidConcurrent)
        {
            DateTime from, to;
            ReportData.Range(obj, out from, out to);
            RequestFilter filter = new RequestFilter(obj, true);
            DateTime openEnd = DateTime.Now < to ? DateTime.Now : to;
            string kind = (obj.HourSelectedList ?? string.Empty).Trim().ToLowerInvariant();
            Func<CheckoutRecord, IEnumerable<string>> keys;
            switch (kind)
            {
                case "features": keys = r => new[] { r.App }; break;
                case "servers": keys = r => new[] { r.Server }; break;
                case "users": keys = r => new[] { r.User }; break;
                case "hosts": keys = r => new[] { r.Host }; break;
                case "feature groups": keys = r => ReportData.GroupsOf("App", r.App); break;
                case "server groups": keys = r => ReportData.GroupsOf("Server", r.Server); break;
                case "user groups": keys = r => ReportData.GroupsOf("User", r.User); break;
                case "host groups": keys = r => ReportData.GroupsOf("Host", r.Host); break;
                default: throw new FaultException("Unknown kind '" + obj.HourSelectedList + "': expected Features, Servers, Users, Hosts or a kind of groups.");
            }
            Dictionary<string, double> hours = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
            var sessions = filter.Checkouts(from, to).SelectMany(r => filter.Windows(r.Start < from ? from : r.Start, (r.End ?? openEnd) > to ? to : r.End ?? openEnd).Select(w => new { r, w }));
            foreach (var byUser in sessions.GroupBy(s => avoidConcurrent ? s.r.User + "\n" + s.r.App : s.r.ID.ToString()))
            {
                // With avoidConcurrent the windows of one user and feature are merged before they are counted.
                DateTime end = DateTime.MinValue;
                foreach (var s in byUser.OrderBy(s => s.w.Key))
                {
                    DateTime a = avoidConcurrent && s.w.Key < end ? end : s.w.Key;
                    if (s.w.Value > a)
                    {
                        foreach (string key in keys(s.r))
                        {
                            double h;
                            hours.TryGetValue(key, out h);
                            hours[key] = h + (s.w.Value - a).TotalHours;
                        }
                    }
                    end = s.w.Value > end ? s.w.Value : end;
                }
            }
            DataSet ds = ReportData.NewAnswer("Hours", "Name", "Hours:double");
            foreach (KeyValuePair<string, double> pair in hours.OrderByDescending(p => p.Value).ThenBy(p => p.Key))
            {
                ds.Tables[0].Rows.Add(pair.Key, Math.Round(pair.Value, 2));
            }
            return ds;
        }

        static long Issued(Func<LogRecord, bool> match)
        {
            return ReportData.Log.Where(r => r.MaxLic.HasValue && match(r)).GroupBy(r => new { r.Server, r.App }).Sum(g => (long)g.Last().MaxLic.Value);
        }
    }
}
