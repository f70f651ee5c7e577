using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using AndroidHost;
using Prism.Common;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Enums.Approve;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static TORNERIA.Mobile.Tests.Finger;

namespace TORNERIA.Mobile.Tests
{
    [Collection("app")]
    public class OAApproveJobTests
    {
        private readonly AppFixture _app;

        public OAApproveJobTests(AppFixture app) => _app = app;

        [Fact]
        public void Only_the_current_approver_approves_and_the_agreement_reaches_the_writer()
        {
            var text = NewText("leave");
            CreateApproval(text);
            var zhang = OpenBill(StartAsZhang(), "Mine Send", text);
            Assert.Contains("Approvaler | 管理员", zhang);
            Assert.DoesNotContain("icon_oa_footer_approve.png", zhang);

            var s = StartAsAdmin();
            OpenBill(s, "Mine Recive", text);
            Assert.Contains("[Agree]", s.Tap("icon_oa_footer_approve.png"));
            s.Tap("Agree");
            s.Type("PleaseFillInTheDescription", "agreed " + text);
            Assert.Contains("Commit Sucessful", s.Tap("Publish"));
            var detail = s.WaitFor("Comment(1)");
            Assert.Contains("管理员 | Delete | agreed " + text, detail);
            Assert.DoesNotContain("icon_oa_footer_approve.png", detail);
            Assert.Equal(ApproveStatus.ApprovePass, StatusOf(text));

            Assert.Contains("agreed " + text, OpenBill(StartAsZhang(), "Mine Send", text, "Had Approval"));
        }

        [Fact]
        public void Approver_s_list_and_the_detail_show_the_template_values_as_written()
        {
            var text = NewText("taxi");
            var s = StartAsZhang();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("费用报销");
            s.Type("Please Input", text);
            s.Type("Must Input", "860");
            s.Type("费用类型", "交通费");
            Assert.Contains("Create Success Notice", s.Tap("Publish"));
            s.WaitFor("[Manage]");

            s = StartAsAdmin();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("Wait Mine Approval");
            Has(s.WaitFor(text), "- 金额 | 860 | 费用类型 | 交通费\n- " + text);
            Has(s.Tap(text), "- 金额 | 860 | 费用类型 | 交通费\n- " + text);
        }

        [Fact]
        public void Approver_refuses_only_with_a_reason()
        {
            var text = NewText("refuse");
            CreateApproval(text);
            var s = StartAsAdmin();
            OpenBill(s, "Mine Recive", text);
            s.Tap("icon_oa_footer_approve.png");
            s.Tap("Refuse");
            s.Type("RejectionReason", "");
            Assert.Contains("PleaseFillInTheRejectionReason Required", s.Tap("Publish"));
            Assert.Equal(ApproveStatus.Pending, StatusOf(text));
            s.Type("RejectionReason", "no " + text);
            s.Tap("Publish");
            var detail = s.WaitFor("Comment(1)");
            Assert.Contains("no " + text, detail);
            Assert.DoesNotContain("icon_oa_footer_approve.png", detail);
            Assert.Equal(ApproveStatus.Rejected, StatusOf(text));
        }

        [Fact]
        public void Waiting_approvals_are_agreed_in_a_batch_with_a_note_and_refused_only_with_a_reason()
        {
            var first = NewText("batch");
            var second = NewText("batch");
            CreateApproval(first);
            CreateApproval(second);
            var s = StartAsAdmin();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("Wait Mine Approval");
            Has(s.Show(), first, second);
            s.Tap("BatchApproval");
            s.Tap(first);
            s.Tap("Refuse(1)");
            Assert.Contains("(toast) PleaseFillInTheRejectionReason", s.Tap("ConfirmRefuse"));
            Assert.Equal(ApproveStatus.Pending, StatusOf(first));

            s.Tap(second);
            s.Tap("Agree(2)");
            s.Type("PleaseFillInTheDescription", "ok " + first);
            Assert.Contains("BatchApprovalSuccess", s.Tap("ConfirmAgree"));
            Assert.Equal(ApproveStatus.ApprovePass, StatusOf(first));
            Assert.Equal(ApproveStatus.ApprovePass, StatusOf(second));
        }

        [Fact]
        public void A_batch_agreement_the_server_refuses_shows_its_reason()
        {
            var text = NewText("twice");
            CreateApproval(text);
            var s = StartAsAdmin();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("Wait Mine Approval");
            s.WaitFor(text);
            s.Tap("BatchApproval");
            s.Tap(text);
            // the approver agrees on his other phone meanwhile
            As("admin", "/api/OA/V1/ApproveOrder", new { DocEntry = ApprovalOf(text).DocEntry, ApproveStatus = (int)ApproveStatus.ApprovePass });
            s.Tap("Agree(1)");
            s.Type("PleaseFillInTheDescription", "ok " + text);
            var shown = s.Tap("ConfirmAgree");
            Assert.Contains("(toast) 您不是当前审批人", shown);
            Assert.DoesNotContain("BatchApprovalSuccess", shown);
        }

        [Fact]
        public void An_agreement_the_server_refuses_shows_its_reason()
        {
            var text = NewText("again");
            CreateApproval(text);
            var s = StartAsAdmin();
            OpenBill(s, "Mine Recive", text);
            s.Tap("icon_oa_footer_approve.png");
            s.Tap("Agree");
            s.Type("PleaseFillInTheDescription", "agreed " + text);
            // the approver agrees on his other phone meanwhile
            As("admin", "/api/OA/V1/ApproveOrder", new { DocEntry = ApprovalOf(text).DocEntry, ApproveStatus = (int)ApproveStatus.ApprovePass });
            Assert.Contains("(toast) 您不是当前审批人", s.Tap("Publish"));
        }

        [Fact]
        public void Reader_likes_comments_and_deletes_the_own_comment()
        {
            var text = NewText("talk");
            CreateApproval(text);
            var s = StartAsAdmin();
            OpenBill(s, "Mine Recive", text);
            Assert.Contains("[Praise(1)]", s.Tap("Tap Prasie"));
            s.Tap("icon_oa_footer_approve.png");
            s.Tap("Comment");
            s.Type("Let Me Say", "note " + text);
            s.Tap("Publish");
            Assert.Contains("note " + text, s.WaitFor("Comment(1)"));
            Assert.Contains("--- Confirm", s.Tap("Delete"));
            var detail = s.Tap("Ok");
            Assert.DoesNotContain("note " + text, detail);
            Assert.Contains("[Comment(0)]", detail);
        }

        [Fact]
        public void Row_footer_of_a_tab_page_list_likes_and_comments_the_document()
        {
            var text = NewText("row");
            CreateApproval(text);
            var s = StartAsAdmin();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("Mine Recive");
            s.WaitFor(text);
            Assert.Contains("[icon_oa_footer_praise_sel.png] | 1", s.Tap("Tap Prasie"));
            s.Tap("icon_oa_footer_comments.png");
            s.Tap("Comment");
            s.Type("Let Me Say", "row note " + text);
            s.Tap("Publish");
            s.WaitFor("- UnDecide");
            s.Tap("更多");
            Assert.Contains("(toast) Concern Success", s.Tap("Concern"));
            // reopened, the list and the detail show the like and the follow, and the next tap takes the like back
            s.Back();
            Has(s.Tap("Mine Recive"), text + "\n- Approvaler | 管理员\n- (1)\n- \n- [icon_oa_footer_comments.png] | Approval | [icon_oa_footer_praise_sel.png] | 1");
            Assert.Contains("Cancel Concern", s.Tap("更多"));
            s.Back();
            // so does the list opened from the approval message, where the detail opens
            s.Back();
            s.Back();
            s.Tap("Message");
            Has(s.Tap("审批"), text + "\n- Approvaler | 管理员\n- (1)\n- \n- [icon_oa_footer_comments.png] | Approval | [icon_oa_footer_praise_sel.png] | 1");
            Has(s.Tap(text), "[Comment(1)] | [Praise(1)]", "row note " + text, "[icon_oa_footer_praise_sel.png]");
            Assert.Contains("Cancel Concern", s.Tap("More"));
            s.Back();
            Has(s.Tap("icon_oa_footer_praise_sel.png"), "[Praise(0)]", "[icon_oa_footer_praise_normal.png]");
            Assert.Equal(0, (int)As("admin", "/api/OA/V1/List", new { SearchText = text })[0]["PraiseCount"]);
        }

        [Fact]
        public void Document_cc_range_location_images_and_likers_open_their_pages()
        {
            var text = NewText("trip");
            var doc = (long)As("zhang", "/api/OA/V1/CreateApprove", new
            {
                Content = text, RangeDesc = "管理员", CCUsers = new[] { new { CCType = 1, CCValue = "1" } },
                Attachments = new object[] { new { MediaType = 5, Content = "人民广场" }, new { MediaType = 1, FileID = "p1" }, new { MediaType = 1, FileID = "p2" } }
            });
            As("zhang", "/api/OA/V1/Praise", new { DocEntry = doc });
            As("admin", "/api/OA/V1/Praise", new { DocEntry = doc });
            var s = StartAsAdmin();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("Mine Recive");
            Has(s.Tap("(2)"), "== TapPrasie ==", "- 张三 | 销售部", "- 管理员 | 总经办");
            s.Back();
            s.Tap(text);
            Has(s.Tap("管理员"), "== SelectionRange ==", "- 管理员 | 总经办");
            s.Back();
            Has(s.Tap("人民广场"), "Location Brackets\n人民广场");
            s.Back();
            Assert.Contains("1/2", s.Tap("[2]"));
        }

        [Fact]
        public void Received_approvals_list_by_status_tabs_with_a_department_filter()
        {
            var text = NewText("list");
            CreateApproval(text);
            var s = StartAsAdmin();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("Mine Recive");
            var list = s.Show();
            Assert.Contains("- UnDecide\n- Had Approval\n- Had Refuse", list);
            Assert.Contains(text, list);
            Assert.Contains("Dept", s.Tap("Fliter"));
            Assert.Contains("[Confirm]", s.Show());
        }

        [Fact]
        public void Weekly_report_log_moves_by_week_and_its_filter_narrows_it_to_a_department()
        {
            var s = StartAsZhang();
            s.Tap("Application");
            s.Tap("日志");
            s.Tap("Week Report Log");
            var monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
            Has(s.Show(), $"{monday:yyyy.MM.dd} - {monday.AddDays(6):MM.dd}", "【张三】本周共 ", "【李四】本周共 ");
            Has(s.Tap("Fliter"), "- [ ] | 总经办", "- [ ] | 销售部", "- [ ] | 财务部");
            s.Tap("财务部");
            var report = s.Tap("Confirm");
            Assert.Contains("【李四】本周共 ", report);
            Assert.DoesNotContain("【张三】", report);
            Assert.Contains($"{monday.AddDays(-7):yyyy.MM.dd} - {monday.AddDays(-1):MM.dd}", s.Tap("agenda_prevmonth.png"));
        }

        [Fact]
        public void Week_reports_count_the_journals_visit_reports_and_out_signs_each_of_its_own_kind()
        {
            var s = StartAsZhang();
            s.Tap("Application");
            var journals = WeekOfZhang(s, "日志", "Week Report Log");
            var visits = WeekOfZhang(s, "拜访报告", "Week Report Vistor");
            var outSigns = WeekOfZhang(s, "外出签到", "LookSee", "Statistics");

            s.Tap("日志");
            s.Tap("工作日志");
            s.Type("Log Today Work", NewText("week"));
            Assert.Contains("Create Success Notice", s.Tap("Publish"));
            s.WaitFor("[Manage]");
            s.Back();
            Assert.Equal(journals + 1, WeekOfZhang(s, "日志", "Week Report Log"));
            Assert.Equal(visits, WeekOfZhang(s, "拜访报告", "Week Report Vistor"));

            s.Tap("拜访报告");
            s.Tap("Vistore Report");
            s.Tap("right_bar_add_icon.png");
            s.Type("客户", "上海华东贸易有限公司");
            s.Tap("Save");
            s.Type("Please Input", NewText("visit"));
            Assert.Contains("Create Success Notice", s.Tap("Publish"));
            s.WaitFor("拜访报告\ntoolbar: [right_bar_add_icon.png]");
            s.Back();
            s.Back();
            Assert.Equal(visits + 1, WeekOfZhang(s, "拜访报告", "Week Report Vistor"));

            s.Tap("外出签到");
            s.Type("Please Input", NewText("out"));
            Assert.Contains("Create Success Notice", s.Tap("Publish"));
            s.WaitFor("*Application*");
            Assert.Equal(outSigns + 1, WeekOfZhang(s, "外出签到", "LookSee", "Statistics"));
        }

        [Fact]
        public void User_stops_and_starts_a_template_but_only_an_admin_adds_one()
        {
            var s = StartAsZhang();
            s.Tap("Application");
            s.Tap("审批");
            var manage = s.Tap("Manage");
            Assert.Contains("- 费用报销 | Template Had Start", manage);
            Assert.Contains("Manage Template", s.Tap("right_bar_add_icon.png"));
            Assert.DoesNotContain("Template Name", s.Show());

            s.Hold("费用报销");
            s.Tap("Template Stop");
            Assert.Contains("- 费用报销 | Template Had Stop", s.WaitFor("Had Stop"));
            Assert.DoesNotContain("费用报销", s.Back());

            s.Tap("Manage");
            s.Hold("费用报销");
            s.Tap("Template Start");
            Assert.Contains("- 费用报销 | Template Had Start", s.WaitFor("费用报销 | Template Had Start"));
            Assert.Contains("费用报销", s.Back());
        }

        /// <summary> 张三's records of this week in the week report the taps open from the Application tab, which is shown again after </summary>
        private static int WeekOfZhang(Screen s, params string[] taps)
        {
            foreach (var tap in taps) s.Tap(tap);
            var count = int.Parse(System.Text.RegularExpressions.Regex.Match(s.WaitFor("【张三】本周共"), "【张三】本周共 (\\d+) 笔").Groups[1].Value);
            foreach (var tap in taps) s.Back();
            return count;
        }

        /// <summary> zhang writes a leave approval, approver admin by the leave template </summary>
        private void CreateApproval(string text)
        {
            var s = StartAsZhang();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("请假申请");
            s.Type("Please Input", text);
            Assert.Contains("Create Success Notice", s.Tap("Publish"));
            Assert.Contains("[Manage]", s.WaitFor("[Manage]"));
        }

        /// <summary> A colleague's call to the server from his own phone: log in, then one call with the session token </summary>
        private JsonNode As(string account, string path, object body)
        {
            using var http = new HttpClient { BaseAddress = new Uri(_app.Url) };
            var login = http.PostAsJsonAsync("/api/UserLogin/V1/Login", new { UserCode = account, Password = "123456", CompanyID = 1 }).Result.Content.ReadFromJsonAsync<JsonNode>().Result;
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)login["Result"]["Token"]);
            var reply = http.PostAsJsonAsync(path, body).Result.Content.ReadFromJsonAsync<JsonNode>().Result;
            Assert.Equal(0, (int)reply["Code"]);
            return reply["Result"];
        }

        /// <summary> The approval showing text as the server stored it, read through the app's own list call </summary>
        private static OABaseModel ApprovalOf(string text)
        {
            var company = CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID).Result;
            return company.OAListNew(new OAListSlipReqModel { SearchField1 = text }, OAOrderType.Approve).Result.Result.Single();
        }

        private static ApproveStatus StatusOf(string text) => ((OAApproveModel)ApprovalOf(text)).ApproveStatus;

        /// <summary> Application -> 审批 -> a list tile (-> a status tab) -> the bill showing text </summary>
        private static string OpenBill(Screen s, string tile, string text, string tab = null)
        {
            s.Tap("Application");
            s.Tap("审批");
            s.Tap(tile);
            if (tab != null)
            {
                s.Tap(tab);
                s.WaitFor(text);
            }
            return s.Tap(text);
        }

        /// <summary> 13900000002 logged in to the seeded company as zhang (the company added by account the first time) </summary>
        private Screen StartAsZhang() => StartAs("13900000002", "zhang");

        /// <summary> The seeded admin as AppFixture.StartWithCompany, waiting for the main page after the platform login </summary>
        private Screen StartAsAdmin() => StartAs("13900000001", "admin");

        private Screen StartAs(string phone, string account)
        {
            var s = _app.StartLoggedIn(phone);
            s.WaitFor("tabs:");
            s.Tap("Mine");
            var company = s.Tap("MineCompany");
            if (!company.Contains("[Login]") && !company.Contains("[ExitLogin]"))
            {
                s.Tap("right_bar_add_icon.png");
                s.WaitFor("PleaseInputServerAddress");
                s.Type("PleaseInputServerAddress", _app.Url);
                s.Type("PleaseInputAccountCode", account);
                s.Tap("Ok");
                s.Back();
                s.Back();
                company = s.Tap("MineCompany");
            }
            if (company.Contains("[Login]"))
            {
                AppFixture.LogInToCompany(s, account);
            }
            s.Back();
            return s;
        }
    }
}
