// Stand-in for the reporting server: the answers behind the client's usage charts (the chart builder in
// 003_RaldaRa/src/FlexReport.Charts.cs and clsServiceDenialInterval.2.cs), computed from the records of
// the data file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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

        static long Issued(Func<LogRecord, bool> match)
        {
            return ReportData.Log.Where(r => r.MaxLic.HasValue && match(r)).GroupBy(r => new { r.Server, r.App }).Sum(g => (long)g.Last().MaxLic.Value);
        }
    }
}
