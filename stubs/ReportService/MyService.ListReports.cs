// Stand-in for the reporting server: GetDataForDetailedListReport, the list-report types of the
// client's "List Report" tab (003_RaldaRa/src/DatabaseDiscrepancyReport_Class/clsDetailedListReport.cs),
// computed from the data file. The client converts the columns Date (Cal_DT), CheckedOutDate, Start,
// End, FirstOnline, LastOnline, FirstDenial, SecondDenial, BorrowedUntil as strings, so they are sent
// as text; interval labels are yyyyMMdd (day, week start, "90 Days"), yyyyMM (month) or yyyy (year).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using MelvoNo.localhost;

namespace ReportService
{
    public partial class MyService
    {
        /// <summary>The report types answered (strGrpName); the first two are fixed by the client's code.</summary>
        public static readonly string[] ListReportTypes = { "Raw Sampled data Report", "Pinged Host Report", "Usage Hours Report", "Checkout List Report", "Denials Report", "Min/Max/Avg Usage" };

        public DataSet GetDataForDetailedListReport(string strGrpName, string strOption, string strInterval, string strDtFromTo, string strTimeFrame, string strWeekDys, bool bMultiplyByTime, bool bDuplicateUsage, DataContractFlex objcont)
        {
            objcont = objcont ?? new DataContractFlex();
            DateTime from, to;
            if (!ParseFromTo(strDtFromTo, out from, out to))
            {
                ReportData.Range(objcont, out from, out to);
            }
            RequestFilter filter = new RequestFilter(objcont, true);
            filter.SetTimeFrame(strTimeFrame);
            filter.SetWeekDays(strWeekDys);
            string type = ListReportTypes.FirstOrDefault(t => string.Equals(t, (strGrpName ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase));
            switch (Array.IndexOf(ListReportTypes, type))
            {
                case 0:
                    return RawSampledReport(from, to, filter);
                case 1:
                    return PingedHostReport(from, to, filter);
                case 2:
                    return UsageHoursReport(from, to, filter, strOption, Labeller(strInterval, from), bMultiplyByTime, bDuplicateUsage);
                case 3:
                    return CheckoutListReport(from, to, filter, Labeller(strInterval, from), bMultiplyByTime);
                case 4:
                    return DenialsReport(from, to, filter, Labeller(strInterval, from));
                case 5:
                    return MinMaxAvgUsageReport(from, to, filter, Labeller(strInterval, from));
            }
            throw new FaultException("Unknown list report type '" + strGrpName + "': expected one of " + string.Join(", ", ListReportTypes) + ".");
        }

        /// <summary>The samples of the range: Date as yyyyMMddHHmmss, issued, used and borrowed counts.</summary>
        static DataSet RawSampledReport(DateTime from, DateTime to, RequestFilter filter)
        {
            DataSet ds = ReportData.NewAnswer("Table", "Date", "Server", "Feature", "Issued:int", "Used:int", "Linger:int");
            foreach (LogRecord r in ReportData.Log.Where(r => r.Time >= from && r.Time <= to && filter.Sample(r)))
            {
                ds.Tables[0].Rows.Add(r.Time.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture), r.Server, r.App, r.MaxLic ?? 0, r.UsedLic, r.Linger);
            }
            return ds;
        }

        /// <summary>Per host seen in the range: its last user, last check-out, first and last moment online.</summary>
        static DataSet PingedHostReport(DateTime from, DateTime to, RequestFilter filter)
        {
            DataSet ds = ReportData.NewAnswer("Table", "Host", "User", "CheckedOutDate", "FirstOnline", "LastOnline");
            DateTime openEnd = DateTime.Now < to ? DateTime.Now : to;
            var hosts = filter.Checkouts(from, to).Where(r => filter.Windows(r.Start, r.End ?? openEnd).Any())
                .GroupBy(r => r.Host, StringComparer.OrdinalIgnoreCase).OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase);
            foreach (var host in hosts)
            {
                CheckoutRecord last = host.OrderBy(r => r.Start).Last();
                ds.Tables[0].Rows.Add(host.Key, last.User, Text(last.Start), Text(host.Min(r => r.Start)), Text(host.Max(r => r.End ?? openEnd)));
            }
            return ds;
        }

        /// <summary>
        /// Hours used and borrowed per interval and selection item (strOption), from the check-outs
        /// clipped to the range, time frame and week days; overlapping use of one user, host, feature
        /// and server counts once unless duplicates are included; times the licences when asked.
        /// </summary>
        static DataSet UsageHoursReport(DateTime from, DateTime to, RequestFilter filter, string strOption, Func<DateTime, string> label, bool multiply, bool duplicates)
        {
            string column;
            Func<CheckoutRecord, IEnumerable<string>> keys = Dimension(strOption, out column);
            DataSet ds = ReportData.NewAnswer("Table", "Cal_DT", column, "Hours Used:double", "Hours Borrowed:double", "Hours Total:double");
            Dictionary<Tuple<string, string>, double[]> sums = new Dictionary<Tuple<string, string>, double[]>();
            foreach (CheckoutRecord r in Sessions(from, to, filter, duplicates))
            {
                foreach (KeyValuePair<DateTime, DateTime> part in filter.Windows(r.Start, r.End.Value))
                {
                    double hours = (part.Value - part.Key).TotalHours * (multiply ? r.Licenses : 1);
                    foreach (string key in keys(r))
                    {
                        Tuple<string, string> id = Tuple.Create(label(part.Key), key);
                        if (!sums.ContainsKey(id))
                        {
                            sums[id] = new double[2];
                        }
                        sums[id][r.LingerDate.HasValue ? 1 : 0] += hours;
                    }
                }
            }
            foreach (var item in sums.OrderBy(s => s.Key.Item1, StringComparer.Ordinal).ThenBy(s => s.Key.Item2, StringComparer.OrdinalIgnoreCase))
            {
                ds.Tables[0].Rows.Add(item.Key.Item1, item.Key.Item2, Math.Round(item.Value[0], 2), Math.Round(item.Value[1], 2), Math.Round(item.Value[0] + item.Value[1], 2));
            }
            return ds;
        }

        /// <summary>One row per check-out with hours inside the range, time frame and week days.</summary>
        static DataSet CheckoutListReport(DateTime from, DateTime to, RequestFilter filter, Func<DateTime, string> label, bool multiply)
        {
            DataSet ds = ReportData.NewAnswer("Table", "Cal_DT", "Server", "Feature", "User", "Host", "Licenses:int", "Start", "End", "BorrowedUntil", "Hours:double");
            foreach (CheckoutRecord r in Sessions(from, to, filter, true))
            {
                List<KeyValuePair<DateTime, DateTime>> parts = filter.Windows(r.Start, r.End.Value).ToList();
                if (parts.Count > 0)
                {
                    CheckoutRecord source = ReportData.Checkouts.First(c => c.ID == r.ID);
                    double hours = parts.Sum(p => (p.Value - p.Key).TotalHours) * (multiply ? r.Licenses : 1);
                    ds.Tables[0].Rows.Add(label(parts[0].Key), r.Server, r.App, r.User, r.Host, r.Licenses, Text(source.Start), source.End.HasValue ? Text(source.End.Value) : string.Empty,
                        source.LingerDate.HasValue ? Text(source.LingerDate.Value) : string.Empty, Math.Round(hours, 2));
                }
            }
            return ds;
        }

        /// <summary>Denials per interval, feature, user and host, with the first and second denial time.</summary>
        static DataSet DenialsReport(DateTime from, DateTime to, RequestFilter filter, Func<DateTime, string> label)
        {
            DataSet ds = ReportData.NewAnswer("Table", "Cal_DT", "Feature", "User", "Host", "Denials:int", "FirstDenial", "SecondDenial");
            var groups = ReportData.Denials.Where(r => r.Time >= from && r.Time <= to && filter.Denial(r))
                .GroupBy(r => Tuple.Create(label(r.Time), r.App, r.User, r.Host)).OrderBy(g => g.Key.Item1, StringComparer.Ordinal).ThenBy(g => g.Key.Item2).ThenBy(g => g.Key.Item3);
            foreach (var g in groups)
            {
                List<DenialRecord> list = g.OrderBy(r => r.Time).ToList();
                ds.Tables[0].Rows.Add(g.Key.Item1, g.Key.Item2, g.Key.Item3, g.Key.Item4, list.Count, Text(list[0].Time), list.Count > 1 ? Text(list[1].Time) : string.Empty);
            }
            return ds;
        }

        /// <summary>Largest issued, largest / smallest / average used count per interval and server/feature.</summary>
        static DataSet MinMaxAvgUsageReport(DateTime from, DateTime to, RequestFilter filter, Func<DateTime, string> label)
        {
            DataSet ds = ReportData.NewAnswer("Table", "Cal_DT", "Server", "Feature", "Max Issued:int", "Max Used:int", "Min Used:int", "AVG:double");
            var groups = ReportData.Log.Where(r => r.Time >= from && r.Time <= to && filter.Sample(r))
                .GroupBy(r => Tuple.Create(label(r.Time), r.Server, r.App)).OrderBy(g => g.Key.Item1, StringComparer.Ordinal).ThenBy(g => g.Key.Item2).ThenBy(g => g.Key.Item3);
            foreach (var g in groups)
            {
                ds.Tables[0].Rows.Add(g.Key.Item1, g.Key.Item2, g.Key.Item3, g.Max(r => r.MaxLic ?? 0), g.Max(r => r.UsedLic), g.Min(r => r.UsedLic), Math.Round(g.Average(r => r.UsedLic), 2));
            }
            return ds;
        }

        /// <summary>
        /// The filtered check-outs clipped to [from, to) (open ones end now or at the range end; a
        /// borrowed open one at its borrow end if earlier); without duplicates, overlapping check-outs
        /// of one user, host, feature and server are merged.
        /// </summary>
        static List<CheckoutRecord> Sessions(DateTime from, DateTime to, RequestFilter filter, bool duplicates)
        {
            DateTime cap = DateTime.Now < to ? DateTime.Now : to;
            List<CheckoutRecord> clipped = new List<CheckoutRecord>();
            foreach (CheckoutRecord r in ReportData.Checkouts.Where(c => filter.Checkout(c)))
            {
                DateTime end = r.End ?? (r.LingerDate.HasValue && r.LingerDate.Value < cap ? r.LingerDate.Value : cap);
                DateTime a = r.Start < from ? from : r.Start, b = end > to ? to : end;
                if (a < b)
                {
                    clipped.Add(new CheckoutRecord { ID = r.ID, Server = r.Server, App = r.App, User = r.User, Host = r.Host, Start = a, End = b, Licenses = r.Licenses, LingerDate = r.LingerDate });
                }
            }
            if (duplicates)
            {
                return clipped;
            }
            List<CheckoutRecord> merged = new List<CheckoutRecord>();
            foreach (var g in clipped.GroupBy(r => Tuple.Create(r.User.ToLowerInvariant(), r.Host.ToLowerInvariant(), r.App, r.Server, r.LingerDate.HasValue)))
            {
                CheckoutRecord current = null;
                foreach (CheckoutRecord r in g.OrderBy(r => r.Start))
                {
                    if (current != null && r.Start <= current.End.Value)
                    {
                        current.End = r.End.Value > current.End.Value ? r.End : current.End;
                        current.Licenses = Math.Max(current.Licenses, r.Licenses);
                    }
                    else
                    {
                        current = new CheckoutRecord { ID = r.ID, Server = r.Server, App = r.App, User = r.User, Host = r.Host, Start = r.Start, End = r.End, Licenses = r.Licenses, LingerDate = r.LingerDate };
                        merged.Add(current);
                    }
                }
            }
            return merged.OrderBy(r => r.Start).ToList();
        }

        /// <summary>The selection column (strOption) and the item(s) of a check-out in it; groups hold several or none.</summary>
        static Func<CheckoutRecord, IEnumerable<string>> Dimension(string strOption, out string column)
        {
            switch ((strOption ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "servers": column = "Server"; return r => new[] { r.Server };
                case "users": column = "User"; return r => new[] { r.User };
                case "hosts": column = "Host"; return r => new[] { r.Host };
                case "feature groups": column = "FeatureGroup"; return r => Grouped("App", r.App);
                case "server groups": column = "ServerGroup"; return r => Grouped("Server", r.Server);
                case "user groups": column = "UserGroup"; return r => Grouped("User", r.User);
                case "host groups": column = "HostGroup"; return r => Grouped("Host", r.Host);
                case "features":
                case "not in use":
                case "":
                    column = "Feature"; return r => new[] { r.App };
            }
            throw new FaultException("Unknown selection '" + strOption + "'.");
        }

        static IEnumerable<string> Grouped(string kind, string member)
        {
            List<string> groups = ReportData.GroupsOf(kind, member).ToList();
            return groups.Count > 0 ? groups : new List<string> { "<Unassigned>" };
        }

        /// <summary>The interval label of a moment for the aggregate interval (strInterval).</summary>
        static Func<DateTime, string> Labeller(string strInterval, DateTime from)
        {
            string text = (strInterval ?? string.Empty).Trim().ToLowerInvariant();
            switch (text)
            {
                case "day": case "daily": case "1 day": return t => t.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                case "week": case "weekly": case "1 week": return t => t.Date.AddDays(-(int)t.DayOfWeek).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                case "month": case "monthly": case "1 month": return t => t.ToString("yyyyMM", CultureInfo.InvariantCulture);
                case "year": case "yearly": case "1 year": return t => t.ToString("yyyy", CultureInfo.InvariantCulture);
                case "90 days": return t => from.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            }
            throw new FaultException("Unknown aggregate interval '" + strInterval + "': expected Day, Week, Month, Year or 90 Days.");
        }

        /// <summary>The range "yyyyMMdd HHmmss-yyyyMMdd HHmmss".</summary>
        static bool ParseFromTo(string text, out DateTime from, out DateTime to)
        {
            from = to = DateTime.MinValue;
            string[] parts = (text ?? string.Empty).Split('-');
            return parts.Length == 2
                && DateTime.TryParseExact(parts[0].Trim(), "yyyyMMdd HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
                && DateTime.TryParseExact(parts[1].Trim(), "yyyyMMdd HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out to);
        }

        static string Text(DateTime t)
        {
            return t.ToString(Stamp, CultureInfo.InvariantCulture);
        }
    }
}
