/*
 * Covers jobs of the Application and Mine tabs end to end: browsing the knowledge module, managing
 * the home layout, query, H5 and dashboard modules, log upload, profile edits, drafts and My work.
 * Tests start with a company session and drive the app by screen text. State that must come from
 * elsewhere is seeded directly: drafts go into local storage, another user's documents come from
 * Zhang's HTTP calls, and the H5 page's calls go straight to the web view renderer. Until waits
 * for work that finishes away from the test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AndroidHost;
using Prism.Common;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Models.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static TORNERIA.Mobile.Tests.Finger;

namespace TORNERIA.Mobile.Tests
{
    /// <summary> Jobs of the Application tab and of the Mine tab </summary>
    [Collection("app")]
    public class WorkspaceMineJobTests
    {
        private readonly AppFixture _app;

        public WorkspaceMineJobTests(AppFixture app) => _app = app;

        private Screen StartWithCompany() => _app.StartWithCompanyKeepingLogin();

        /// <summary>
        /// Polls every 50 ms, up to 200 times (about 10 seconds). On timeout it returns silently
        /// and leaves the following assertion to fail.
        /// </summary>
        private static void Until(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void Knowledge_module_browses_the_company_folders_downloads_a_file_and_offers_to_share_it()
        {
            var screen = StartWithCompany();
            var home = screen.Tap("Application");
            Has(home, "审批", "知识库", "销售订单查询");

            Has(screen.Tap("知识库"), "知识库", "示例科技有限公司", "公司制度", "产品资料");
            Has(screen.Tap("公司制度"), "员工手册.txt");
            Has(screen.Tap("员工手册.txt"), "公司基本制度", "110 B", "[DownLoad]");

            Has(screen.Tap("DownLoad"), "[LookSee]");
            // The download is the one .txt file under the app's external folder written in the
            // last minute; Single fails if none or several match.
            var external = Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "torneria.mobile.droid", "external");
            var file = Directory.GetFiles(external, "*.txt", SearchOption.AllDirectories).Single(f => File.GetLastWriteTimeUtc(f) > DateTime.UtcNow.AddMinutes(-1));
            Assert.StartsWith("员工手册", File.ReadAllText(file));

            // the server gives a share link, then the app asks where to share it
            Has(screen.Tap("share_icon_small.png"), "[wechat_icon.png]", "[qq_icon.png]");
            // Choosing the first share target ends the test; nothing after it is checked.
            screen.Tap("wechat_icon.png");
        }

        [Fact]
        public void Manage_removes_a_module_and_add_puts_it_back_each_layout_saved_on_the_server()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            Has(screen.Tap("Manage"), "[journal_delete_sign.png] | 审批");
            // Tapping the delete mark drops 审批 from the editing list at once, and Confirm saves
            // the layout.
            Assert.DoesNotContain("审批", screen.Tap("journal_delete_sign.png"));
            var home = screen.Tap("Confirm");
            Assert.DoesNotContain("审批", home);
            Has(home, "任务");

            // a new start reads the layout the server kept
            screen = _app.Start();
            Assert.DoesNotContain("审批", screen.Tap("Application"));

            // the last tile (an icon with no name) opens the modules not in the layout
            var add = screen.Tap("synergy_add.png");
            Has(add, "审批", "分享");
            Assert.DoesNotContain("任务", add);
            // 审below the add list's first row, 审批, is added by the first Add and leaves the list.
            Assert.DoesNotContain("审批", screen.Tap("Add"));
            Has(screen.Tap("Confirm"), "审批", "任务");

            screen = _app.Start();
            Has(screen.Tap("Application"), "审批");
        }

        [Fact]
        public void A_designed_and_a_query_module_removed_from_the_home_are_offered_back_and_open_again()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            // Mark finds the delete-mark name in a module's row of the manage page, so the tap
            // hits that module's own mark.
            screen.Tap(Mark(screen.Tap("Manage"), "巡店记录"));
            screen.Tap(Mark(screen.Show(), "销售订单查询"));
            var home = screen.Tap("Confirm");
            Has(home, "用章申请", "客户订单查询");
            Assert.DoesNotContain("巡店记录", home);
            Assert.DoesNotContain("销售订单查询", home);

            // offered in the server's order after the two modules never on the home; all four are added
            Has(screen.Tap("synergy_add.png"), "- 分享 | [Add]\n- 客户 | [Add]\n- 销售订单查询 | [Add]\n- 巡店记录 | [Add]");
            // Each Add tap adds one of the four offered modules.
            for (var i = 0; i < 4; i++)
            {
                screen.Tap("Add");
            }
            Has(screen.Tap("Confirm"), "销售订单查询", "巡店记录");
            Has(screen.Tap("巡店记录"), "巡店记录", "[search Search: ]");
            screen.Back();
            Has(screen.Tap("销售订单查询"), "销售订单查询", "[web");
            screen.Back();

            // the two others leave the home again
            screen.Tap(Mark(screen.Tap("Manage"), "分享"));
            screen.Tap(Mark(screen.Show(), "客户"));
            Assert.DoesNotContain("分享", screen.Tap("Confirm"));
        }

        /// <summary> The delete mark of a module on the manage page </summary>
        private static string Mark(string manage, string module) =>
            System.Text.RegularExpressions.Regex.Match(manage, $@"\[([^\]]+)\] \| {module}\n").Groups[1].Value;

        [Fact]
        public void Query_module_opens_the_query_report_rendered_by_the_server()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            screen.Tap("销售订单查询");
            // The server's report shows up in the web view as text: a title, a header row and one
            // order row.
            Has(screen.WaitFor("12000.00"), "销售订单查询", "[web file:///android_asset/]\n销售订单报表\nDocNum | CardName | DocTotal\n1001 | 上海华东贸易有限公司 | 12000.00\n");
        }

        [Fact]
        public void H5_report_module_opens_its_page_whose_bridge_answers_user_info_and_hints()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            Has(screen.Tap("销售看板"), "[web http://127.0.0.1/x5/sales.html]");

            // the page calls the app through the renderer's JavaScript interface
            var web = All<CrossWebViewEx>(Current).Single();
            // A renderer is built by hand on a new Activity and bound to the page's web view on
            // the main thread.
            var renderer = new TORNERIA.Mobile.Droid.Renderers.CrossWebViewExRenderer(new Android.App.Activity());
            MainThread.Run(() => renderer.SetElement(web));
            // The GetUserInfo reply is loaded into the control as a javascript:OCInvokeJS( URL, so
            // Until waits for that URL. The reply must echo the key k1 and carry the user's name
            // and the code D001.
            renderer.JSInvokeOC($"{{\"MessageType\":{(int)CrossWebTypeEnum.GetUserInfo},\"Key\":\"k1\"}}");
            Until(() => renderer.Control.Url?.StartsWith("javascript:OCInvokeJS(") == true);
            var call = renderer.Control.Url;
            Assert.Contains("\"Key\":\"k1\"", call);
            Assert.Contains("管理员", call);
            Assert.Contains("D001", call);

            // ShowHints shows its Data as a toast.
            renderer.JSInvokeOC($"{{\"MessageType\":{(int)CrossWebTypeEnum.ShowHints},\"Data\":\"已保存\"}}");
            Has(screen.Show(), "(toast) 已保存");
        }

        [Fact]
        public void Upload_logs_sends_today_log_to_the_document_server_and_records_it()
        {
            var screen = StartWithCompany();
            screen.Tap("Mine");
            Has(screen.Tap("Setting"), "上传日志", "About");
            // The toast can appear after the tap returns, so a later Show is appended before the
            // check.
            Has(screen.Tap("上传日志") + screen.Show(), "(toast) 上传成功");
        }

        [Fact]
        public void Profile_edit_saves_the_company_qq_on_the_server_and_a_new_visit_shows_it()
        {
            var screen = StartWithCompany();
            screen.Tap("Mine");
            Has(screen.Tap("icon_user_default.png"), "示例科技有限公司", "QQ", "10001");

            // The digits of Ticks from the ninth on give a value that changes from run to run, so
            // the QQ shown later is the one this run saved.
            var qq = DateTime.Now.Ticks.ToString().Substring(8);
            // Typing into the QQ entry saves right away, with no Confirm.
            Has(screen.Type("PleaseInputQQ", qq), "(toast) Change Success");

            screen = StartWithCompany();
            screen.Tap("Mine");
            Has(screen.Tap("icon_user_default.png"), "示例科技有限公司", $"[entry PleaseInputQQ: {qq}]");
        }

        [Fact]
        public void Profile_avatar_from_the_album_sex_and_birthday_are_saved_on_the_platform_and_shown_after_logging_in_again()
        {
            var photo = AlbumPhoto("face");
            var screen = _app.StartLoggedIn("13900000002");
            screen.Tap("Mine");
            screen.Tap("icon_user_default.png");
            Has(screen.Tap("HeadIcon"), "[Album]", "[TakePhoto]");
            screen.Tap("Album");
            Has(screen.WaitFor(photo), $"- [{photo}]");
            var page = screen.Tap(photo);
            Has(page, "(toast) Change Success");
            // The line after HeadIcon is the avatar. It must differ from the default icon, and its
            // name is what gets tapped after the next login.
            var icon = page.Split('\n').SkipWhile(l => l != "HeadIcon").ElementAt(1);
            Assert.NotEqual("[icon_user_default.png]", icon);
            screen.Tap("Gender");
            Has(screen.Tap("Female"), "(toast) Change Success");
            screen.Tap("Birthday");
            screen.Type("date", "1990-05-06");
            Has(screen.Tap("Confirm"), "(toast) Change Success");

            screen = _app.StartLoggedIn("13900000002");
            screen.Tap("Mine");
            // The avatar, Female and the birthday as 1990.05.06 must all come back after logging
            // in again.
            Has(screen.Tap(icon.Trim('[', ']')), "HeadIcon\n" + icon, "[entry : Female]", "[entry : 1990.05.06]");
        }

        [Fact]
        public void Drafts_lists_the_user_drafts_deletes_one_from_its_menu_and_empties_the_rest()
        {
            var screen = StartWithCompany();
            var first = "草稿一" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var second = "草稿二" + Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (var content in new[] { first, second })
            {
                // Two drafts go straight into local storage for company 1. Wait() makes sure they
                // exist before Drafts is opened.
                TORNERIA.Mobile.Core.Models.Storage.DraftModel.InsertOrReplaceDraft(new TORNERIA.Mobile.Core.Models.Storage.DraftModel
                {
                    CompanyID = 1, Title = "任务", Content = content, PageName = "OAWritePage", Json = "{}",
                }).Wait();
            }

            screen.Tap("Mine");
            Has(screen.Tap("Drafts"), first, second);
            // Holding a row opens its menu, and Delete removes only that draft.
            screen.Hold(first);
            var list = screen.Tap("Delete");
            Assert.DoesNotContain(first, list);
            Has(list, second);

            // Empty clears the remaining draft, and the page then shows Temporary No Data.
            var empty = screen.Tap("Empty");
            Assert.DoesNotContain(second, empty);
            Has(empty, "Temporary No Data");
        }

        [Fact]
        public void My_work_counts_and_lists_each_kind_of_work_in_its_tab()
        {
            var screen = StartWithCompany();
            // zhang's documents for admin: an approval he waits on, a task he executes, a journal he scores as zhang's leader, a share he follows
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var work = new[] { "待批" + tag, "任务" + tag, "日志" + tag, "分享" + tag };
            Zhang("/api/OA/V1/CreateApprove", new { FormName = work[0], Content = work[0], CurrApproveUser = new[] { new { UserSign = 1 } } });
            Zhang("/api/OA/V1/Create", new { OrderType = 6, Content = work[1], ExecUser = 1 });
            Zhang("/api/OA/V1/Create", new { OrderType = 12, Content = work[2] });
            // Only the share's DocEntry is kept, so the admin can follow it through OAConcern with
            // ObjType 11, matching its OrderType.
            var share = Zhang("/api/OA/V1/Create", new { OrderType = 11, Content = work[3] });
            var company = TORNERIA.Mobile.Core.Services.Config.CompanyService.GetCompanyAsync(1).Result;
            Assert.True(TORNERIA.Mobile.Core.Services.OA.OAService.OAConcern(company, 1, new TORNERIA.EntityModel.Business.OA.Follow.DB.ConcernModel { DocEntry = share, ObjType = 11 }).Result.Item1);

            screen.Tap("Mine");
            screen.Tap("Work");
            var tabs = new[] { "PendingApproval", "ToBeReport", "ToBeCommented", "Mine Follow" };
            // Tab i pairs with work[i]. Its count must be non-zero, and its list must hold none of
            // the other three items.
            for (var i = 0; i < tabs.Length; i++)
            {
                screen.Tap(tabs[i]);
                var list = screen.WaitFor(work[i]);
                Assert.Matches($"- {tabs[i]} \\| [1-9]", list);
                Assert.All(work.Where(w => w != work[i]), w => Assert.DoesNotContain(w, list));
            }
        }

        [Fact]
        public void Dashboard_module_opens_the_page_of_the_platform_package()
        {
            var screen = StartWithCompany();
            // the message tab fetches the package at start and unpacks it
            Until(() => !string.IsNullOrEmpty(TORNERIA.Mobile.Core.Models.Application.DashboardModel.IndexHtmlFolderPath));
            screen.Tap("Application");
            // The page path ends in /preview.html, followed by the package's title and subtitle.
            Has(screen.Tap("工作台"), "/preview.html]\n工作台\n今日待办、审批与销售概览\n");
        }

        /// <summary> Zhang's call to the server from his own phone; the reply's Result </summary>
        private long Zhang(string path, object body)
        {
            using var http = new System.Net.Http.HttpClient { BaseAddress = new Uri(_app.Url) };
            // Post blocks on .Result and parses the reply as JSON; the reply's Code is not
            // checked.
            System.Text.Json.Nodes.JsonNode Post(string p, object b) => System.Text.Json.Nodes.JsonNode.Parse(http.PostAsync(p,
                new System.Net.Http.StringContent(System.Text.Json.JsonSerializer.Serialize(b), System.Text.Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);
            http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer",
                (string)Post("/api/UserLogin/V1/Login", new { UserCode = "zhang", Password = "123456", CompanyID = 1 })["Result"]["Token"]);
            // The Result is read as a number; for the share, that number is the DocEntry the
            // follow call uses.
            return (long)Post(path, body)["Result"];
        }
    }
}
