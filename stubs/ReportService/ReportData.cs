// Stand-in for the reporting server: the records it answers from. The data file is a DataSet XML
// file (tables Log, DetailedLog, Denial, AppDesc, ServerDesc, GroupMember) read into the typed
// tables below; the request filters (names, groups, time frame, week days) and interval stepping
// follow what the client sends (003_RaldaRa/src/clsDetailedListReport.cs, clsMinMaxAvgList.cs,
// ClsDatabaseDiscrepancyReport.2.cs, clsDrillDownList.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using MelvoNo.localhost;

namespace ReportService
{
    /// <summary>One usage sample (table Log).</summary>
    public class LogRecord
    {
        public int LogID;
        public DateTime Time;
        public string Server, App;
        public int? MaxLic;
        public int UsedLic, Linger;
    }

    /// <summary>One check-out (table DetailedLog); End null = still checked out, LingerDate = borrowed until.</summary>
    public class CheckoutRecord
    {
        public int ID;
        public string Server, App, User, Host;
        public DateTime Start;
        public DateTime? End, LingerDate;
        public int Licenses;
    }

    /// <summary>One denied check-out request (table Denial).</summary>
    public class DenialRecord
    {
        public int ID;
        public DateTime Time;
        public string Server, App, User, Host;
    }

    public static class ReportData
    {
        public static List<LogRecord> Log = new List<LogRecord>();
        public static List<CheckoutRecord> Checkouts = new List<CheckoutRecord>();
        public static List<DenialRecord> Denials = new List<DenialRecord>();
        public static Dictionary<string, string> AppDesc = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public static Dictionary<string, string> ServerDesc = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // (GroupType App/Server/User/Host, GroupName, MemberName)
        public static List<string[]> Groups = new List<string[]>();

        /// <summary>Builds the typed tables, reads the file into them and keeps the rows as records.</summary>
        public static void Load(string path)
        {
            DataSet ds = new DataSet("ReportData");
            AddTable(ds, "Log", "LogID:int", "dtDateTime:date", "ServerName", "AppName", "MaxLic:int", "UsedLic:int", "Linger:int");
            AddTable(ds, "DetailedLog", "ID:int", "ServerName", "AppName", "UserName", "UserHost", "CheckedOutDate:date", "DateField:date", "Licenses:int", "LingerDate:date");
            AddTable(ds, "Denial", "ID:int", "DateField:date", "ServerName", "AppName", "UserName", "UserHost");
            AddTable(ds, "AppDesc", "AppName", "AppNameDesc");
            AddTable(ds, "ServerDesc", "ServerName", "ServerNameDesc");
            AddTable(ds, "GroupMember", "GroupType", "GroupName", "MemberName");
            ds.ReadXml(path, XmlReadMode.IgnoreSchema);

            foreach (DataRow r in ds.Tables["Log"].Rows)
            {
                Log.Add(new LogRecord
                {
                    LogID = (int)r["LogID"], Time = (DateTime)r["dtDateTime"], Server = Str(r["ServerName"]), App = Str(r["AppName"]),
                    MaxLic = r.IsNull("MaxLic") ? (int?)null : (int)r["MaxLic"], UsedLic = Int(r["UsedLic"]), Linger = Int(r["Linger"])
                });
            }
            foreach (DataRow r in ds.Tables["DetailedLog"].Rows)
            {
                Checkouts.Add(new CheckoutRecord
                {
                    ID = (int)r["ID"], Server = Str(r["ServerName"]), App = Str(r["AppName"]), User = Str(r["UserName"]), Host = Str(r["UserHost"]),
                    Start = (DateTime)r["CheckedOutDate"], End = Date(r["DateField"]), LingerDate = Date(r["LingerDate"]), Licenses = Math.Max(1, Int(r["Licenses"]))
                });
            }
            foreach (DataRow r in ds.Tables["Denial"].Rows)
            {
                Denials.Add(new DenialRecord
                {
                    ID = (int)r["ID"], Time = (DateTime)r["DateField"], Server = Str(r["ServerName"]), App = Str(r["AppName"]), User = Str(r["UserName"]), Host = Str(r["UserHost"])
                });
            }
            foreach (DataRow r in ds.Tables["AppDesc"].Rows)
            {
                AppDesc[Str(r["AppName"])] = Str(r["AppNameDesc"]);
            }
            foreach (DataRow r in ds.Tables["ServerDesc"].Rows)
            {
                ServerDesc[Str(r["ServerName"])] = Str(r["ServerNameDesc"]);
            }
            foreach (DataRow r in ds.Tables["GroupMember"].Rows)
            {
                Groups.Add(new[] { Str(r["GroupType"]), Str(r["GroupName"]), Str(r["MemberName"]) });
            }
            Log.Sort((a, b) => a.Time.CompareTo(b.Time));
            Checkouts.Sort((a, b) => a.Start.CompareTo(b.Start));
            Denials.Sort((a, b) => a.Time.CompareTo(b.Time));
        }

        /// <summary>Adds a table whose columns are given as "name" (string), "name:int" or "name:date".</summary>
        public static DataTable AddTable(DataSet ds, string name, params string[] columns)
        {
            DataTable table = ds.Tables.Add(name);
            foreach (string column in columns)
            {
                string[] parts = column.Split(':');
                Type type = parts.Length == 1 ? typeof(string) : parts[1] == "int" ? typeof(int) : parts[1] == "double" ? typeof(double) : typeof(DateTime);
                DataColumn dc = table.Columns.Add(parts[0], type);
                if (type == typeof(DateTime))
                {
                    dc.DateTimeMode = DataSetDateTime.Unspecified;
                }
            }
            return table;
        }

        /// <summary>A one-table answer with the given columns (see AddTable).</summary>
        public static DataSet NewAnswer(string tableName, params string[] columns)
        {
            DataSet ds = new DataSet("NewDataSet");
            AddTable(ds, tableName, columns);
            return ds;
        }

        public static object Db(DateTime? value)
        {
            return value.HasValue ? (object)value.Value : DBNull.Value;
        }

        static string Str(object value) { return value == DBNull.Value ? string.Empty : ((string)value).Trim(); }
        static int Int(object value) { return value == DBNull.Value ? 0 : (int)value; }
        static DateTime? Date(object value) { return value == DBNull.Value ? (DateTime?)null : (DateTime)value; }

        public static string Describe(Dictionary<string, string> descriptions, string name)
        {
            string desc;
            return descriptions.TryGetValue(name, out desc) ? desc : string.Empty;
        }

        /// <summary>Names of the groups of a kind (App, Server, User, Host) that hold the member.</summary>
        public static IEnumerable<string> GroupsOf(string kind, string member)
        {
            return Groups.Where(g => g[0] == kind && string.Equals(g[2], member, StringComparison.OrdinalIgnoreCase)).Select(g => g[1]).Distinct();
        }

        public static DateTime Oldest() { return Log.Count == 0 ? DateTime.Today : Log[0].Time; }

        public static DateTime Newest() { return Log.Count == 0 ? DateTime.Today : Log[Log.Count - 1].Time; }

        /// <summary>
        /// The client's interval stepping: "1 day", "1 week", "1 month", "1 year" or a whole number of
        /// minutes, applied from the start again and again (AddMonths clamps the day, as on the client).
        /// </summary>
        public static Func<DateTime, DateTime> Stepper(string interval)
        {
            string text = (interval ?? string.Empty).Trim().ToLowerInvariant();
            int minutes;
            switch (text)
            {
                case "1 day": return t => t.AddDays(1);
                case "1 week": return t => t.AddDays(7);
                case "1 month": return t => t.AddMonths(1);
                case "1 year": return t => t.AddYears(1);
            }
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out minutes) && minutes > 0)
            {
                return t => t.AddMinutes(minutes);
            }
            throw new FaultException("Unknown interval '" + interval + "': expected 1 day, 1 week, 1 month, 1 year or a number of minutes.");
        }

        /// <summary>Interval boundaries from 'from' stepped while not after 'to'.</summary>
        public static List<DateTime> Boundaries(DateTime from, DateTime to, string interval)
        {
            Func<DateTime, DateTime> step = Stepper(interval);
            List<DateTime> list = new List<DateTime>();
            for (DateTime t = from; t <= to; t = step(t))
            {
                list.Add(t);
                if (list.Count > 2000000)
                {
                    throw new FaultException("Too many intervals: choose a larger interval or a shorter date range.");
                }
            }
            return list;
        }

        /// <summary>Index of the last boundary at or before t (-1 when t is before the first).</summary>
        public static int BucketOf(List<DateTime> starts, DateTime t)
        {
            int i = starts.BinarySearch(t);
            return i >= 0 ? i : ~i - 1;
        }

        /// <summary>The request's date range; unset dates (0001-01-01) mean the whole data.</summary>
        public static void Range(DataContractFlex obj, out DateTime from, out DateTime to)
        {
            from = obj.MinDate == DateTime.MinValue ? Oldest() : obj.MinDate;
            to = obj.MaxDate == DateTime.MinValue ? Newest() : obj.MaxDate;
        }
    }

    /// <summary>
    /// The filters of one request. Within one dimension (feature, server, user, host) all named items
    /// and the members of all named groups are allowed; dimensions combine with AND. No item named, or
    /// "&lt;All&gt;" among them, leaves a dimension unfiltered; "&lt;Unassigned&gt;" matches a blank name.
    /// </summary>
    public class RequestFilter
    {
        HashSet<string> apps, servers, users, hosts;
        TimeSpan? frameStart, frameEnd;
        bool[] days;

        public RequestFilter(DataContractFlex obj, bool applyTimeFrame)
        {
            string groupKind = (obj.GroupName ?? string.Empty).ToLowerInvariant();
            List<string> groupList = Tokens(obj.GroupNameList);
            apps = Dimension("App", Tokens(obj.AppName).Concat(Tokens(obj.HourListAppName)).Concat(Items(obj.AppNameList)),
                Tokens(obj.AppGroup).Concat(Tokens(obj.HourListFeatureGroup)).Concat(groupKind.Contains("feature") || groupKind.Contains("app") ? groupList : new List<string>()));
            servers = Dimension("Server", Tokens(obj.ServerName).Concat(Tokens(obj.HourListServerName)).Concat(Items(obj.ServerNameList)),
                Tokens(obj.ServerGroup).Concat(Tokens(obj.HourListServerGroup)).Concat(groupKind.Contains("server") ? groupList : new List<string>()));
            users = Dimension("User", Tokens(obj.UserName).Concat(Tokens(obj.HourListUserName)),
                Tokens(obj.UserGroup).Concat(Tokens(obj.HourListUserGroup)).Concat(groupKind.Contains("user") ? groupList : new List<string>()));
            hosts = Dimension("Host", Tokens(obj.HostName).Concat(Tokens(obj.HourListHostName)),
                Tokens(obj.HostGroup).Concat(Tokens(obj.HourListHostGroup)).Concat(groupKind.Contains("host") ? groupList : new List<string>()));
            if (applyTimeFrame)
            {
                SetTimeFrame(obj.StartTimeFrame, obj.EndTimeFrame);
                days = ParseWeekDays(obj.WeekDays);
            }
        }

        /// <summary>Replaces the time frame with "start-end" text (the detailed report's strTimeFrame).</summary>
        public void SetTimeFrame(string text)
        {
            int dash = (text ?? string.Empty).IndexOf('-');
            if (dash > 0)
            {
                SetTimeFrame(text.Substring(0, dash), text.Substring(dash + 1));
            }
        }

        public void SetWeekDays(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                days = ParseWeekDays(text);
            }
        }

        void SetTimeFrame(string start, string end)
        {
            TimeSpan? s = ParseTime(start), e = ParseTime(end);
            if (s.HasValue && e.HasValue && s.Value != e.Value)
            {
                frameStart = s;
                frameEnd = e;
            }
        }

        public bool App(string name) { return Match(apps, name, ReportData.Describe(ReportData.AppDesc, name)); }
        public bool Server(string name) { return Match(servers, name, ReportData.Describe(ReportData.ServerDesc, name)); }
        public bool User(string name) { return Match(users, name, null); }
        public bool Host(string name) { return Match(hosts, name, null); }

        /// <summary>True when users or hosts are filtered (usage then comes from their check-outs).</summary>
        public bool ByUser { get { return users != null || hosts != null; } }

        public bool Sample(LogRecord r) { return App(r.App) && Server(r.Server) && At(r.Time); }
        public bool Checkout(CheckoutRecord r) { return App(r.App) && Server(r.Server) && User(r.User) && Host(r.Host); }

        /// <summary>The filter's check-outs that overlap [from, to]; a still-open one runs on.</summary>
        public IEnumerable<CheckoutRecord> Checkouts(DateTime from, DateTime to)
        {
            return ReportData.Checkouts.Where(r => r.Start <= to && (!r.End.HasValue || r.End.Value >= from) && Checkout(r));
        }
        public bool Denial(DenialRecord r) { return App(r.App) && Server(r.Server) && User(r.User) && Host(r.Host) && At(r.Time); }

        /// <summary>True when the moment lies on an allowed week day and inside the time frame (ends included).</summary>
        public bool At(DateTime t)
        {
            if (days != null && !days[(int)t.DayOfWeek])
            {
                return false;
            }
            if (!frameStart.HasValue)
            {
                return true;
            }
            TimeSpan tod = t.TimeOfDay;
            return frameStart.Value < frameEnd.Value ? tod >= frameStart.Value && tod <= frameEnd.Value : tod >= frameStart.Value || tod <= frameEnd.Value;
        }

        /// <summary>The parts of [from, to) that lie on allowed days inside the daily time frame.</summary>
        public IEnumerable<KeyValuePair<DateTime, DateTime>> Windows(DateTime from, DateTime to)
        {
            for (DateTime day = from.Date; day < to; day = day.AddDays(1))
            {
                if (days != null && !days[(int)day.DayOfWeek])
                {
                    continue;
                }
                List<KeyValuePair<DateTime, DateTime>> parts = new List<KeyValuePair<DateTime, DateTime>>();
                if (!frameStart.HasValue)
                {
                    parts.Add(new KeyValuePair<DateTime, DateTime>(day, day.AddDays(1)));
                }
                else if (frameStart.Value < frameEnd.Value)
                {
                    parts.Add(new KeyValuePair<DateTime, DateTime>(day + frameStart.Value, day + frameEnd.Value));
                }
                else
                {
                    parts.Add(new KeyValuePair<DateTime, DateTime>(day, day + frameEnd.Value));
                    parts.Add(new KeyValuePair<DateTime, DateTime>(day + frameStart.Value, day.AddDays(1)));
                }
                foreach (KeyValuePair<DateTime, DateTime> part in parts)
                {
                    DateTime a = part.Key < from ? from : part.Key, b = part.Value > to ? to : part.Value;
                    if (a < b)
                    {
                        yield return new KeyValuePair<DateTime, DateTime>(a, b);
                    }
                }
            }
        }

        static bool Match(HashSet<string> allowed, string name, string desc)
        {
            if (allowed == null)
            {
                return true;
            }
            if (string.IsNullOrEmpty(name))
            {
                return allowed.Contains("<Unassigned>");
            }
            return allowed.Contains(name) || (!string.IsNullOrEmpty(desc) && allowed.Contains(desc));
        }

        /// <summary>Allowed names of one dimension, or null when it is unfiltered.</summary>
        static HashSet<string> Dimension(string kind, IEnumerable<string> names, IEnumerable<string> groups)
        {
            List<string> nameList = names.ToList(), groupList = groups.ToList();
            if (nameList.Count + groupList.Count == 0 || nameList.Contains("<All>", StringComparer.OrdinalIgnoreCase) || groupList.Contains("<All>", StringComparer.OrdinalIgnoreCase))
            {
                return null;
            }
            HashSet<string> set = new HashSet<string>(nameList, StringComparer.OrdinalIgnoreCase);
            foreach (string[] g in ReportData.Groups)
            {
                if (g[0] == kind && groupList.Contains(g[1], StringComparer.OrdinalIgnoreCase))
                {
                    set.Add(g[2]);
                }
            }
            return set;
        }

        /// <summary>
        /// Splits a name list as the client joins it: "a','b" (quoted keys) or "a, b" (tree texts);
        /// single quotes around items are dropped and a doubled quote becomes one.
        /// </summary>
        public static List<string> Tokens(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return new List<string>();
            }
            string[] parts = text.Contains("','") ? text.Split(new[] { "','" }, StringSplitOptions.None) : text.Split(',');
            return parts.Select(p => p.Trim().Trim('\'').Replace("''", "'").Trim()).Where(p => p.Length > 0).ToList();
        }

        static IEnumerable<string> Items(object[] list)
        {
            return list == null ? Enumerable.Empty<string>() : list.Where(o => o != null).Select(o => o.ToString().Trim()).Where(s => s.Length > 0);
        }

        /// <summary>Accepts "08:00", "8:00:00", "8 AM", "8:00 AM"; anything else means no time frame.</summary>
        static TimeSpan? ParseTime(string text)
        {
            DateTime t;
            if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out t))
            {
                return t.TimeOfDay;
            }
            return null;
        }

        /// <summary>
        /// Week days as a 7-letter Y/N (or 1/0) mask Sunday..Saturday, or a list of day names,
        /// abbreviations (Thr = Thursday) or numbers 1-7 (1 = Sunday). Empty means every day.
        /// </summary>
        static bool[] ParseWeekDays(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            string s = text.Trim();
            bool[] result = new bool[7];
            if (s.Length == 7 && s.All(c => "YyNn10".IndexOf(c) >= 0))
            {
                for (int i = 0; i < 7; i++)
                {
                    result[i] = s[i] == 'Y' || s[i] == 'y' || s[i] == '1';
                }
                return result;
            }
            string[] names = { "sun", "mon", "tue", "wed", "thu", "fri", "sat" };
            foreach (string part in s.Split(new[] { ',', ';', ' ', '\'' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string p = part.Trim().ToLowerInvariant();
                int n;
                if (int.TryParse(p, out n) && n >= 1 && n <= 7)
                {
                    result[n - 1] = true;
                }
                else if (p.StartsWith("thr"))
                {
                    result[4] = true;
                }
                else if (p.Length >= 2 && Array.FindIndex(names, d => d.StartsWith(p.Substring(0, Math.Min(3, p.Length)))) >= 0)
                {
                    result[Array.FindIndex(names, d => d.StartsWith(p.Substring(0, Math.Min(3, p.Length))))] = true;
                }
                else
                {
                    throw new FaultException("Week days '" + text + "' not understood: expected a Y/N mask Sunday..Saturday or day names.");
                }
            }
            return result;
        }
    }
}
