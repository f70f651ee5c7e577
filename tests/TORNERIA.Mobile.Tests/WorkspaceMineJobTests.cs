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
    /// <summary> Jobs of the Application tab (J21-J25) and of the Mine tab (J51-J57) </summary>
    [Collection("app")]
    public class WorkspaceMineJobTests
    {
        private readonly AppFixture _app;

        public WorkspaceMineJobTests(AppFixture app) => _app = app;

        /// <summary>
        /// The seeded platform user logged in to the seeded company as admin. A running session is kept (logging out and at
        /// once in again races the app's own log-off); the first login of a run can outlast the screen's settling, so it is waited for.
        /// </summary>
        private Screen StartWithCompany()
        {
            var screen = _app.Start();
            if (!screen.Show().Contains("tabs:") || !screen.Tap("Mine").Contains("管理员"))
            {
                screen = _app.StartLoggedIn();
                screen.WaitFor("tabs:");
                screen.Tap("Mine");
            }
            if (screen.Tap("MineCompany").Contains("[Login]"))
            {
                screen.Tap("Login");
                screen.Type("PleaseInputAccountCode", "admin");
                screen.Type("PleaseInputPwd", "123456");
                screen.Tap("Login");
            }
            screen.Back();
            return screen;
        }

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
            var external = Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "torneria.mobile.droid", "external");
            var file = Directory.GetFiles(external, "*.txt", SearchOption.AllDirectories).Single(f => File.GetLastWriteTimeUtc(f) > DateTime.UtcNow.AddMinutes(-1));
            Assert.StartsWith("员工手册", File.ReadAllText(file));

            // the server gives a share link, then the app asks where to share it
            Has(screen.Tap("share_icon_small.png"), "[wechat_icon.png]", "[qq_icon.png]");
            screen.Tap("wechat_icon.png");
        }

        [Fact]
        public void Manage_removes_a_module_and_add_puts_it_back_each_layout_saved_on_the_server()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            Has(screen.Tap("Manage"), "[journal_delete_sign.png] | 审批");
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
            Assert.DoesNotContain("审批", screen.Tap("Add"));
            Has(screen.Tap("Confirm"), "审批", "任务");

            screen = _app.Start();
            Has(screen.Tap("Application"), "审批");
        }

        [Fact]
        public void Query_module_opens_the_query_report_rendered_by_the_server()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            Has(screen.Tap("销售订单查询"), "销售订单查询");

            var web = All<WebView>(Current).Single();
            Until(() => web.Source != null);
            var html = ((HtmlWebViewSource)web.Source).Html;
            Assert.Contains("上海华东贸易有限公司", html);
            Assert.Contains("12000.00", html);
        }

        [Fact]
        public void H5_report_module_opens_its_page_whose_bridge_answers_user_info_and_hints()
        {
            var screen = StartWithCompany();
            screen.Tap("Application");
            Has(screen.Tap("销售看板"), "[web http://127.0.0.1/x5/sales.html]");

            // the page calls the app through the renderer's JavaScript interface
            var web = All<CrossWebViewEx>(Current).Single();
            var renderer = new TORNERIA.Mobile.Droid.Renderers.CrossWebViewExRenderer(new Android.App.Activity());
            MainThread.Run(() => renderer.SetElement(web));
            renderer.JSInvokeOC($"{{\"MessageType\":{(int)CrossWebTypeEnum.GetUserInfo},\"Key\":\"k1\"}}");
            Until(() => renderer.Control.Url?.StartsWith("javascript:OCInvokeJS(") == true);
            var call = renderer.Control.Url;
            Assert.Contains("\"Key\":\"k1\"", call);
            Assert.Contains("管理员", call);
            Assert.Contains("D001", call);

            renderer.JSInvokeOC($"{{\"MessageType\":{(int)CrossWebTypeEnum.ShowHints},\"Data\":\"已保存\"}}");
            Has(screen.Show(), "(toast) 已保存");
        }

        [Fact]
        public void Upload_logs_sends_today_log_to_the_document_server_and_records_it()
        {
            var screen = StartWithCompany();
            screen.Tap("Mine");
            Has(screen.Tap("Setting"), "上传日志", "About");
            Has(screen.Tap("上传日志") + screen.Show(), "(toast) 上传成功");
        }

        [Fact]
        public void Profile_edit_saves_the_company_qq_on_the_server_and_a_new_visit_shows_it()
        {
            var screen = StartWithCompany();
            screen.Tap("Mine");
            Has(screen.Tap("icon_user_default.png"), "示例科技有限公司", "QQ", "10001");

            var qq = DateTime.Now.Ticks.ToString().Substring(8);
            Has(screen.Type("PleaseInputQQ", qq), "(toast) Change Success");

            screen = StartWithCompany();
            screen.Tap("Mine");
            Has(screen.Tap("icon_user_default.png"), "示例科技有限公司", $"[entry PleaseInputQQ: {qq}]");
        }

        [Fact]
        public void Drafts_lists_the_user_drafts_deletes_one_from_its_menu_and_empties_the_rest()
        {
            var screen = StartWithCompany();
            var first = "草稿一" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var second = "草稿二" + Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (var content in new[] { first, second })
            {
                TORNERIA.Mobile.Core.Models.Storage.DraftModel.InsertOrReplaceDraft(new TORNERIA.Mobile.Core.Models.Storage.DraftModel
                {
                    CompanyID = 1, Title = "任务", Content = content, PageName = "OAWritePage", Json = "{}",
                }).Wait();
            }

            screen.Tap("Mine");
            Has(screen.Tap("Drafts"), first, second);
            screen.Hold(first);
            var list = screen.Tap("Delete");
            Assert.DoesNotContain(first, list);
            Has(list, second);

            var empty = screen.Tap("Empty");
            Assert.DoesNotContain(second, empty);
            Has(empty, "Temporary No Data");
        }

        [Fact]
        public void My_work_lists_the_user_documents_and_finds_one_by_search()
        {
            var screen = StartWithCompany();
            var content = "工作" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var company = TORNERIA.Mobile.Core.Services.Config.CompanyService.GetCompanyAsync(1).Result;
            var created = TORNERIA.Mobile.Core.Services.OA.OAService.CreateOA(company, new TORNERIA.EntityModel.Business.OA.OABase.OABaseModel
            {
                OrderType = TORNERIA.EntityModel.Enums.OA.OAOrderType.Task, Content = content,
            }).Result;
            Assert.True(created.Item1);

            screen.Tap("Mine");
            Has(screen.Tap("Work"), "PendingApproval", content);
            var found = screen.Type("Search", content);
            Has(found, content);
            Assert.Empty(found.Split('\n').Where(l => l.StartsWith("- ") && l.Contains("工作") && !l.Contains(content)));
        }
    }
}
