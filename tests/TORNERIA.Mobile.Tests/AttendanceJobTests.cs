/*
 * Attendance and application-tile tests run the app through AppFixture, restarting it in each test
 * and reading the screen text that Screen returns after each step. Punches of the day stay on the
 * server, so the punch tests first count the parsed record rows and then look for one more, or
 * adapt to whether today's clock-in has happened yet. OpenSign puts the Wi-Fi the phone reports
 * into TORNERIA_WIFI before starting the app, and Dispose clears it again so the next test, which
 * the collection runs one after another, starts without it. Punch taps the button, dismisses the
 * popup and polls until the reloaded list has grown.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using AndroidHost;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary>
    /// Attendance and field work: punches of the seeded admin in the seeded attendance group
    /// (总部考勤组: Wi-Fi "Office-WiFi", hours 09:00-18:00). Punches of the day stay on the server between tests.
    /// </summary>
    [Collection("app")]
    public class AttendanceJobTests : IDisposable
    {
        /// <summary>
        /// Wi-Fi in the "ssid,bssid" form OpenSign takes; the ssid part is what the sign page names
        /// as the attendance area.
        /// </summary>
        const string OfficeWifi = "Office-WiFi,00:11:22:33:44:55";
        /// <summary>
        /// One punch row per match, with Multiline letting ^ and $ bind to each line: group 1 is 上
        /// or 下, group 2 the HH:mm time, group 3 the status word and group 4 the rest of the row.
        /// "- [] | 上 | Clock In Time09:05 | [] | 迟到 | x" yields 上, 09:05 and 迟到.
        /// </summary>
        static readonly Regex RecordRow = new Regex(@"^- \[\] \| (上|下) \| Clock (?:In|Out) Time(\d\d:\d\d) \| \[\] \| (\S+) \|(.*)$", RegexOptions.Multiline);

        private readonly AppFixture _app;

        public AttendanceJobTests(AppFixture app) => _app = app;

        public void Dispose()
        {
            // Environment variables are process-wide, so leaving them set would change the phone's
            // network and position for every later test.
            Environment.SetEnvironmentVariable("TORNERIA_WIFI", null);
            Environment.SetEnvironmentVariable("TORNERIA_LOCATION", null);
        }

        /// <summary> Application tab -> 考勤打卡 with the phone on the given Wi-Fi ("ssid,bssid") </summary>
        private Screen OpenSign(string wifi)
        {
            // Set before the app starts, so the started app sees this network.
            Environment.SetEnvironmentVariable("TORNERIA_WIFI", wifi);
            var screen = StartWithCompany();
            screen.Tap("Application");
            screen.Tap("考勤打卡");
            // The punch button carries a wifi_sign_ image name; once it shows, the group and the
            // day's records have loaded.
            screen.WaitFor("[wifi_sign_");
            return screen;
        }

        /// <summary> The app with the seeded admin logged in to the seeded company </summary>
        private Screen StartWithCompany() => _app.StartWithCompany();

        private static MatchCollection Records(string screen) => RecordRow.Matches(screen);

        /// <summary> Taps the footer punch button, closes the success popup and waits for the reloaded list to hold the new record </summary>
        private static string Punch(Screen screen)
        {
            // The count is taken before the tap, so the wait below knows when the server's new
            // record has come back.
            var count = Records(screen.Show()).Count;
            var shown = screen.Tap("wifi_sign_bule");
            Assert.Contains("Punch Success", shown);
            screen.Tap("我知道了");
            // Polls at most 100 times, 100 ms apart, about ten seconds; if the count never reaches
            // count + 1 the loop just ends and the caller's assertions report it.
            for (var i = 0; i < 100 && Records(screen.Render()).Count != count + 1; i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            return screen.Show();
        }

        [Fact]
        public void Wifi_clock_in_and_out_add_records_and_a_redo_updates_the_last_one()
        {
            var screen = OpenSign(OfficeWifi);
            var before = screen.Show();
            Assert.Contains("Work Attendance Group总部考勤组", before);
            Assert.Contains("In Wifi Attendance Area：Office-WiFi", before);
            var count = Records(before).Count;

            // A clock-in button means today has no clock-in yet, so one is made first; otherwise
            // an earlier test already made it and only clock-out follows.
            if (before.Contains("| Clock In Time | [wifi_sign_bule]"))
            {
                var afterIn = Records(Punch(screen));
                Assert.Equal(count + 1, afterIn.Count);
                Assert.Equal("上", afterIn[afterIn.Count - 1].Groups[1].Value);
                count++;
            }
            Assert.Contains("| Clock Out Time | [wifi_sign_bule]", screen.Show());
            var after = Records(Punch(screen));
            Assert.Equal(count + 1, after.Count);
            Assert.Equal("下", after[after.Count - 1].Groups[1].Value);
            Assert.Contains("| Office-WiFi |", after[after.Count - 1].Value);

            // A redo replaces a record rather than adding one, which is why the reopened page
            // still holds count + 1 rows.
            screen.Tap("Update Attendance");
            Assert.Contains("Update Success Notice", screen.Tap("Ok"));
            screen.Tap("我知道了");
            // the first record was redone on the server: it shows the time of the redo
            var redone = Records(OpenSign(OfficeWifi).Show());
            Assert.Equal(count + 1, redone.Count);
            // Only hours and minutes are shown, so the gap to now is zero to a little over a
            // minute when the redo has just landed; two minutes leaves room.
            var at = TimeSpan.Parse(redone[0].Groups[2].Value);
            Assert.InRange(DateTime.Now.TimeOfDay - at, TimeSpan.Zero, TimeSpan.FromMinutes(2));
        }

        [Fact]
        public void Each_record_is_late_or_leaves_early_by_the_group_hours()
        {
            var screen = OpenSign(OfficeWifi);
            // At least two punches: a clock-in when the day is empty, then the one below.
            if (Records(screen.Show()).Count == 0)
            {
                Punch(screen);
            }
            Punch(screen);
            var shown = screen.Show();
            var records = Records(shown);
            Assert.True(records.Count >= 2, shown);
            foreach (Match record in records)
            {
                var at = TimeSpan.Parse(record.Groups[2].Value);
                var onWork = record.Groups[1].Value == "上";
                if (at == new TimeSpan(9, 0, 0) || at == new TimeSpan(17, 59, 0))
                {
                    continue; // the minute shown is cut from the time the server judged
                }
                // Worked cases: 上 at 09:05 expects 迟到, 上 at 08:50 正常, 下 at 17:30 早退, 下 at 18:10
                // 正常.
                var expected = onWork ? (at > new TimeSpan(9, 0, 0) ? "迟到" : "正常") : (at < new TimeSpan(18, 0, 0) ? "早退" : "正常");
                Assert.Equal(expected, record.Groups[3].Value);
            }
        }

        [Fact]
        public void Outside_the_office_wifi_the_punch_needs_the_off_site_path()
        {
            // A network other than the office one makes the page offer GPS attendance instead.
            var screen = OpenSign("Home,aa:bb:cc:dd:ee:ff");
            var before = screen.Show();
            Assert.Contains("| GPS Attendance | [wifi_sign_bule]", before);
            Assert.Contains("No In Attendance Area", before);

            // Off-site punching asks for the position (here none is known) instead of punching.
            var after = screen.Tap("wifi_sign_bule");
            Assert.Contains("(toast) NoGetGPSInfo PleaseTryLater", after);
            Assert.DoesNotContain("Punch Success", after);
            // Equal counts show the refused tap saved no record.
            Assert.Equal(Records(before).Count, Records(after).Count);
        }

        [Fact]
        public void Appeal_of_a_punch_shows_its_reason_on_the_record_and_an_empty_reason_or_a_second_appeal_is_refused()
        {
            var screen = OpenSign(OfficeWifi);
            Punch(screen);
            // The appeal link appears only on some records; when the day's punch needs none, the
            // test ends here without failing.
            if (!screen.Show().Contains("| Representations"))
            {
                return; // only a late / early / field record not yet appealed can be appealed
            }

            // The six-character suffix makes the reason unique, so Single below finds exactly this
            // run's record among the day's punches.
            var reason = "堵车" + Guid.NewGuid().ToString("N").Substring(0, 6);
            screen.Tap("Representations");
            // Saving with the editor still empty is refused with a toast.
            Assert.Contains("(toast) Input Correct Representations Content", screen.Tap("Save"));
            screen.Type("Representations", reason);
            screen.Tap("Save");
            // the page still offers the appeal on that record; the server, which has it already, refuses a second
            screen.Tap("Representations");
            screen.Type("Representations", "又堵车");
            var refused = screen.Tap("Save");
            Assert.Contains("(toast) UploadFailed", refused);
            // The editor still holds the refused text, so the appeal page stayed open after the
            // failure.
            Assert.Contains("[editor Please Input Representations Reason: 又堵车]", refused);

            // the server keeps it: the reopened page shows the reason and no second appeal on that record
            var reopened = OpenSign(OfficeWifi).Show();
            // Single also fails if no record, or more than one, carries this reason.
            var appealed = Records(reopened).Cast<Match>().Single(r => r.Value.Contains(reason));
            Assert.DoesNotContain("Representations", appealed.Value);
        }

        [Fact]
        public void Statistics_show_the_day_records_the_month_counts_and_a_user_month()
        {
            var screen = OpenSign(OfficeWifi);
            if (Records(screen.Show()).Count == 0)
            {
                Punch(screen);
            }

            var day = screen.Tap("Statistics");
            Assert.Contains("By Day", day);
            // The day view lists today's date in yyyy-MM-dd form.
            Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd"), day);
            Assert.Matches(@"- (上|下) \| Clock (In|Out) Time\d\d:\d\d", day);

            screen.Tap("application_down_icon.png");
            var month = screen.Tap("By Month");
            // The admin's month row has six count columns; the first must be at least 1 because
            // the day has at least one punch.
            var admin = Regex.Match(month, @"- 管理员 \| \S+ \| \S+ \| (\d+) \| (\d+) \| (\d+) \| (\d+) \| (\d+) \| (\d+)");
            Assert.True(admin.Success, month);
            Assert.True(int.Parse(admin.Groups[1].Value) >= 1);
            Assert.Contains("- 张三 |", month);

            var user = screen.Tap("管理员");
            Assert.Contains("AttendanceGroup", user);
            // Walks from today back to the 1st of the month, and LastOrDefault takes the earliest
            // weekday among those days. If the 1st is a Saturday and today is the 5th, it is the
            // 3rd; it is default only when every day so far falls on a weekend, and the checks
            // below are then skipped.
            var firstWeekday = Enumerable.Range(0, DateTime.Today.Day).Select(i => DateTime.Today.AddDays(-i))
                .LastOrDefault(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday);
            if (firstWeekday != default)
            {
                Assert.Contains(firstWeekday.ToString("yyyy-MM-dd") + " ", user);
                Assert.Contains("| 总部考勤组 |", user);
            }
        }

        [Fact]
        public void Out_sign_needs_content_and_once_published_shows_in_my_sent_list()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            Assert.Contains("Send To", screen.Tap("外出签到"));
            // Publishing with no content is refused with a toast.
            Assert.Contains("(toast) Please Input Must", screen.Tap("Publish"));

            // Unique content, so the sent-list check cannot match a post from an earlier run.
            var content = "外出拜访" + Guid.NewGuid().ToString("N").Substring(0, 6);
            screen.Type("Please Input", content);
            Assert.Contains("(toast) Create Success Notice", screen.Tap("Publish"));

            // Restarting reloads the list from the server, showing the sign-in was stored and not
            // only kept on the page.
            screen = StartWithCompany();
            screen.Tap("Application");
            screen.Tap("外出签到");
            var sent = screen.Tap("LookSee");
            Assert.Contains("Mine Send", sent);
            Assert.Contains("- " + content, sent);
        }

        [Fact]
        public void Visitor_report_summary_and_extended_list_tiles_open_their_documents_and_designed_pages()
        {
            const string visit = "拜访上海华东贸易有限公司：新品推介", summary = "总结：十一月完成销售额20万元";
            var screen = StartWithCompany();
            screen.Tap("Application");
            // The tile opens a page whose header title is empty, followed by the page name.
            Assert.StartsWith("==  ==\nVistore Report\n", screen.Tap("拜访报告"));
            Assert.Contains("- " + visit, screen.Tap("Mine Comment"));
            Assert.Contains("[Comment(0)] | [Praise(0)]", screen.Tap(visit));
            screen.Back();
            screen.Back();
            screen.Tap("All Vistor");
            Assert.Contains("- " + visit, screen.Tap("Mine Recive"));
            screen.Back();
            screen.Tap("Vistore Report");
            // WaitFor is used because the list fills only after loading; each row shows the
            // designed fields as label and value pairs.
            Assert.Contains("拜访报告\ntoolbar: [right_bar_add_icon.png]\n\n[search Search: ]\n- 客户 | 上海华东贸易有限公司 | 拜访内容 | 新品推介", screen.WaitFor("新品推介"));
            // A unique customer name, so the later WaitFor only matches the report made here.
            var customer = "客户" + Guid.NewGuid().ToString("N").Substring(0, 6);
            screen.Tap("right_bar_add_icon.png");
            screen.Type("客户", customer);
            screen.Tap("Save");
            screen.Type("Please Input", "拜访" + customer);
            Assert.Contains("Create Success Notice", screen.Tap("Publish"));
            screen.WaitFor("拜访报告\ntoolbar: [right_bar_add_icon.png]");
            screen.Back();
            screen.Tap("Vistore Report");
            Assert.Contains("- 客户 | " + customer + " | 拜访内容", screen.WaitFor(customer));
            screen.Back();
            screen.Back();

            Assert.StartsWith("==  ==\nApproval\n", screen.Tap("总结"));
            Assert.Contains("- " + summary, screen.Tap("Mine Comment"));
            screen.Back();
            screen.Tap("All");
            Assert.Contains("- " + summary, screen.Tap("Mine Recive"));
            screen.Back();
            Assert.Contains("- 姓名 | 张三 | 总结 | 3 | 平均分 | 86", screen.Tap("总结"));
            Assert.Contains("- 姓名 | 张三 | 总结 | 3", screen.Tap("张三"));
            screen.Back();
            screen.Back();

            // The extended list shows the seeded 客户回访单 row under its author 李四.
            Assert.Contains("- 李四 | 客户回访单 | ", screen.Tap("客户回访单"));
            Assert.Contains("[Comment(0)] | [Praise(0)]", screen.Tap("回访北京京北科技有限公司：产品使用良好"));
            var revisit = "回访" + Guid.NewGuid().ToString("N").Substring(0, 6);
            screen.Back();
            screen.Tap("right_bar_add_icon.png");
            Assert.Contains("新建客户回访单", screen.WaitFor("回访内容"));
            screen.Type("客户", "上海华东贸易有限公司");
            screen.Tap("Save");
            screen.Type("Please Input", revisit);
            Assert.Contains("Create Success Notice", screen.Tap("Publish"));
            screen.WaitFor("客户回访单\ntoolbar: [right_bar_add_icon.png]");
            screen.Back();
            screen.Back();
            screen.Tap("客户回访单");
            // Reopening the tile reloads the list, so the new revisit is read back from the
            // server.
            Assert.Contains("- " + revisit, screen.WaitFor(revisit));
        }

        [Fact]
        public void Forum_lists_the_posts_in_its_unread_and_read_tabs_and_opens_one()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            var forum = screen.Tap("论坛");
            // The unread and read tabs are listed before the post rows.
            Assert.Contains("- Un Read\n- Had Read\n", forum);
            Assert.Contains("- 羽毛球活动报名\n- 论坛：周五羽毛球活动报名\n", forum);

            var detail = screen.Tap("论坛：周五羽毛球活动报名");
            Assert.Contains("AllCompany", detail);
            Assert.Contains("[Comment(0)] | [Praise(0)]", detail);
        }
    }
}
