// Stands in for the company server's attendance area: groups and shifts (table WifiGroups), punches (table SignRecords), statistics.
using System.Text.Json.Nodes;
using static PlatformServer.Program;
using static PlatformServer.CompanyRoutes;
using static PlatformServer.OaRoutes;

namespace PlatformServer;

public static class Attendance
{
    // RecordType
    const int Normal = 1, BeLate = 2, Absenteeism = 4, LeaveEarly = 5, Field = 6;

    static JsonObject Group(Company c, CUser u) => Rows(c, "WifiGroups").FirstOrDefault(g => (g["Users"] as JsonArray)?.Any(n => L(n, null) == u.UserSign) ?? false);
    static string Day(DateTime d) => d.ToString("yyyy-MM-dd");
    static long DayID(CUser u, DateTime d) => long.Parse(d.ToString("yyyyMMdd")) * 1000000 + u.UserSign;

    static DateTime SignDate(Req r) => DateTimeOffset.TryParse(r.Str("SignDate"), out var d) ? d.LocalDateTime : DateTime.Now;

    static List<JsonObject> Records(Company c, long userSign, DateTime day) =>
        Rows(c, "SignRecords").Where(x => L(x, "UserSign") == userSign && S(x, "SignDate") == Day(day)).OrderBy(x => L(x, "LineNum")).ToList();

    static TimeSpan Time(JsonObject g, string f, string dft) => TimeSpan.Parse(S(g, f) ?? dft);

    static int Status(JsonObject g, bool onWork, bool field, DateTime at)
    {
        if (field) return Field;
        if (onWork) return at.TimeOfDay > Time(g, "OnWorkTime", "09:00") ? BeLate : Normal;
        return at.TimeOfDay < Time(g, "OutWorkTime", "18:00") ? LeaveEarly : Normal;
    }

    static JsonObject Item(JsonObject x) => new()
    {
        ["IsOnWork"] = B(x, "IsOnWork"), ["CreateDate"] = S(x, "CreateDate"), ["Status"] = L(x, "Status"), ["ImageUrl"] = S(x, "ImageUrl"),
        ["WifiName"] = S(x, "WifiName"), ["Address"] = S(x, "Address"), ["Remark"] = S(x, "Remark"), ["IsAllowRecord"] = true,
        ["IsAllowAppeal"] = string.IsNullOrEmpty(S(x, "Appeal")) && L(x, "Status") != Normal, ["LineNum"] = L(x, "LineNum"),
    };

    static JsonObject Punch(Company c, CUser u, Req r, JsonObject record)
    {
        var g = Group(c, u);
        if (g == null) return null;
        var item = r.Node("RecordItem") as JsonObject ?? new JsonObject();
        var today = Records(c, u.UserSign, DateTime.Now);
        var onWork = record != null ? B(record, "IsOnWork") : !today.Any(x => B(x, "IsOnWork"));
        var field = r.Bool("IsField");
        var x = record ?? new JsonObject { ["UserSign"] = u.UserSign, ["SignDate"] = Day(DateTime.Now), ["LineNum"] = today.Count == 0 ? 1 : today.Max(y => L(y, "LineNum")) + 1 };
        x["ID"] = DayID(u, DateTime.Now);
        x["GroupID"] = L(g, "GroupID");
        x["ShiftID"] = L(g, "ShiftID");
        x["IsOnWork"] = onWork;
        x["IsField"] = field;
        x["CreateDate"] = NowText;
        x["Status"] = Status(g, onWork, field, DateTime.Now);
        foreach (var f in new[] { "WifiName", "MacAddress", "Lng", "Lat", "Address", "DeviceID", "ImageUrl", "Remark" }) x[f] = Clone(item[f]);
        if (record == null) c.T("SignRecords").Add(x);
        return x;
    }

    static string Hours(double h) => $"{Math.Round(h, 1)}小时";

    /// <summary>Hours between the first on-work and the last off-work punch of a day.</summary>
    static double WorkHours(List<JsonObject> day)
    {
        var on = day.Where(x => B(x, "IsOnWork")).Select(x => DateTime.Parse(S(x, "CreateDate"))).DefaultIfEmpty().Min();
        var off = day.Where(x => !B(x, "IsOnWork")).Select(x => DateTime.Parse(S(x, "CreateDate"))).DefaultIfEmpty().Max();
        return on == default || off == default || off < on ? 0 : (off - on).TotalHours;
    }

    static IEnumerable<DateTime> WorkDays(DateTime month)
    {
        for (var d = new DateTime(month.Year, month.Month, 1); d.Month == month.Month && d <= DateTime.Today; d = d.AddDays(1))
            if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday) yield return d;
    }

    static JsonObject MonthStat(Company c, CUser u, DateTime month)
    {
        // weekdays, plus weekend days the user punched on
        var all = Enumerable.Range(0, DateTime.DaysInMonth(month.Year, month.Month)).Select(i => new DateTime(month.Year, month.Month, 1).AddDays(i))
            .Where(d => d <= DateTime.Today).Select(d => Records(c, u.UserSign, d)).Where((recs, i) => recs.Count > 0 || WorkDays(month).Contains(new DateTime(month.Year, month.Month, 1).AddDays(i))).ToList();
        var recs = all.SelectMany(x => x).ToList();
        var hours = all.Sum(WorkHours);
        return new JsonObject
        {
            ["UserName"] = u.UserName, ["UserSign"] = u.UserSign, ["ShowTotalWorkTime"] = Hours(all.Count(d => d.Count > 0) * 8), ["ShowRealWorkTime"] = Hours(hours),
            ["SignInCount"] = recs.Count(x => B(x, "IsOnWork")), ["SignOutCount"] = recs.Count(x => !B(x, "IsOnWork")),
            ["BeLateCount"] = recs.Count(x => L(x, "Status") == BeLate), ["LeaveEarlyCount"] = recs.Count(x => L(x, "Status") == LeaveEarly),
            ["AbsenteeismCount"] = all.Count(d => d.Count == 0), ["FieldCount"] = recs.Count(x => L(x, "Status") == Field),
        };
    }

    public static void Map(WebApplication app)
    {
        Co(app, "GET", "/api/WifiSign/V1/LookShift", (r, c, u) =>
        {
            var g = Group(c, u);
            // no group: empty GroupName, the app keeps punches locally
            if (g == null) return Ok(new JsonObject { ["GroupName"] = "", ["RecordItems"] = new JsonArray() });
            var today = Records(c, u.UserSign, DateTime.Now);
            return Ok(new JsonObject
            {
                ["ID"] = DayID(u, DateTime.Now), ["GroupID"] = L(g, "GroupID"), ["ShiftID"] = L(g, "ShiftID"), ["GroupName"] = S(g, "GroupName"),
                ["Accuracy"] = L(g, "Accuracy"), ["IsOnWork"] = !today.Any(x => B(x, "IsOnWork")), ["OnWorkNum"] = today.Count(x => B(x, "IsOnWork")),
                ["IsAllowRecord"] = true, ["IsPre"] = false, ["IsShift"] = true, ["Info"] = $"{S(g, "OnWorkTime")}-{S(g, "OutWorkTime")}",
                ["GPSItems"] = Clone(g["GPSItems"]) ?? new JsonArray(), ["WifiItems"] = Clone(g["WifiItems"]) ?? new JsonArray(),
                ["RecordItems"] = new JsonArray(today.Select(x => (JsonNode)Item(x)).ToArray()),
            });
        });
        Co(app, "POST", "/api/WifiSign/V1/AddRecord", (r, c, u) =>
        {
            var x = Punch(c, u, r, null);
            if (x == null) return Fail("您不在考勤组中");
            var res = r.Obj.DeepClone().AsObject();
            res["ID"] = L(x, "ID");
            (res["RecordItem"] as JsonObject ?? (JsonObject)(res["RecordItem"] = new JsonObject()))["LineNum"] = L(x, "LineNum");
            return Ok(res);
        });
        Co(app, "POST", "/api/WifiSign/V1/UpdateRecord", (r, c, u) =>
        {
            var line = L(r.Node("RecordItem"), "LineNum");
            var rec = Records(c, u.UserSign, DateTime.Now).FirstOrDefault(x => L(x, "LineNum") == line);
            if (rec == null) return Fail("打卡记录不存在");
            Punch(c, u, r, rec);
            return Ok(new JsonObject { ["ID"] = L(rec, "ID"), ["RecordItems"] = new JsonArray(Records(c, u.UserSign, DateTime.Now).Select(x => (JsonNode)Item(x)).ToArray()) });
        });
        Co(app, "POST", "/api/WifiSign/V1/RecordGet", (r, c, u) =>
        {
            var day = SignDate(r);
            return Ok(new JsonObject { ["ID"] = DayID(u, day), ["GroupName"] = S(Group(c, u), "GroupName"), ["RecordItems"] = new JsonArray(Records(c, u.UserSign, day).Select(x => (JsonNode)Item(x)).ToArray()) });
        });
        Co(app, "POST", "/api/WifiSign/V1/Appeal", (r, c, u) =>
        {
            var rec = Rows(c, "SignRecords").FirstOrDefault(x => L(x, "ID") == r.Long("ID") && L(x, "LineNum") == r.Long("LineNum") && L(x, "UserSign") == u.UserSign);
            if (rec == null) return Fail("打卡记录不存在");
            if (!string.IsNullOrEmpty(S(rec, "Appeal"))) return Fail("该记录已申诉");
            if (string.IsNullOrWhiteSpace(r.Str("Remark"))) return Fail("请填写申诉理由");
            rec["Appeal"] = r.Str("Remark");
            rec["Remark"] = r.Str("Remark");
            return Ok();
        });
        Co(app, "POST", "/api/WifiSign/V1/StatMonth", (r, c, u) =>
        {
            var month = SignDate(r);
            var users = c.Users.Where(x => !x.Locked && Group(c, x) != null && (u.IsAdmin || x == u || x.Leader == u.UserSign));
            return Page(users.Select(x => (JsonNode)MonthStat(c, x, month)), r.Int("CurrentPage", 1), r.Int("PageSize", 20));
        });
        Co(app, "POST", "/api/WifiSign/V1/StatUserMonth", (r, c, u) =>
        {
            var x = c.User(r.Int("UserSign", u.UserSign)) ?? u;
            var g = Group(c, x);
            var days = WorkDays(SignDate(r)).Select(d =>
            {
                var recs = Records(c, x.UserSign, d);
                var on = recs.FirstOrDefault(y => B(y, "IsOnWork"));
                var off = recs.LastOrDefault(y => !B(y, "IsOnWork"));
                return (JsonNode)new JsonObject
                {
                    ["WeekDay"] = d.ToString("yyyy-MM-dd ddd"), ["GroupName"] = S(g, "GroupName"), ["ShowTotalWorkTime"] = Hours(recs.Count > 0 ? 8 : 0),
                    ["ShowRealWorkTime"] = Hours(WorkHours(recs)), ["OnWorkStatus"] = on == null ? Absenteeism : L(on, "Status"),
                    ["OutWorkStatus"] = off == null ? Absenteeism : L(off, "Status"),
                    ["ShowOnWorkTime"] = on == null ? "" : DateTime.Parse(S(on, "CreateDate")).ToString("HH:mm"),
                    ["ShowOutWorkTime"] = off == null ? "" : DateTime.Parse(S(off, "CreateDate")).ToString("HH:mm"),
                };
            });
            return Page(days, 1, 31);
        });
        // the week of WeekDate of a user's punches (UserSign, default the caller), or with an OrderType his OA documents of that type
        // (and of FormID when one is sent): each day with its DayOfWeek and count; the year's by month
        Co(app, "POST", "/api/WifiSign/V1/WeekSummary", (r, c, u) =>
        {
            var date = DateTimeOffset.TryParse(r.Str("WeekDate"), out var w) ? w.LocalDateTime : DateTime.Now;
            var start = date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
            var x = c.User(r.Int("UserSign", u.UserSign)) ?? u;
            var (type, form) = (r.Long("OrderType"), r.Str("FormID"));
            int Count(DateTime d) => type == 0 ? Records(c, x.UserSign, d).Count : Rows(c, "OA").Count(o => !B(o, "IsDel") && L(o, "OrderType") == type
                && L(o, "UserSign") == x.UserSign && OfForm(o, form) && (S(o, "CreateDate") ?? "").StartsWith(Day(d)));
            return Page(Enumerable.Range(0, 7).Select(i => start.AddDays(i)).Select(d => (JsonNode)new JsonObject { ["DayOfWeek"] = (int)d.DayOfWeek, ["Count"] = Count(d) }), 1, 7);
        });
        Co(app, "POST", "/api/WifiSign/V1/YearSummary", (r, c, u) =>
        {
            var year = SignDate(r).Year;
            return Page(Enumerable.Range(1, 12).Where(m => new DateTime(year, m, 1) <= DateTime.Today).Select(m => (JsonNode)MonthStat(c, u, new DateTime(year, m, 1))), 1, 12);
        });
    }
}
