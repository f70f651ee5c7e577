/*
 * End-to-end jobs for binding companies to a platform user, logging in to them and browsing their
 * address book, all driven through the Screen of the shared AppFixture. Each Screen call acts on
 * the running app and returns the page as text, and the asserts search that text for labels,
 * entries, toasts and dialogs. Jobs that need a blank account start from NewUser, which registers
 * a fresh phone on the server. The rest reuse the seeded user, so a job that changes that user's
 * company logins restores them before it ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using AndroidHost;
using TORNERIA.Mobile.Core.Services.Config;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary> Companies and the address book </summary>
    [Collection("app")]
    public class CompanyJobTests
    {
        /// <summary>
        /// Name the server gives the company of code 10001; OtherCompany is the one bound by code
        /// 10002.
        /// </summary>
        private const string Company = "示例科技有限公司";
        private const string OtherCompany = "示例贸易有限公司";
        private readonly AppFixture _app;

        /// <summary>
        /// xUnit hands every class of the "app" collection the same AppFixture and runs them one
        /// after another, so app and server state carries over between jobs.
        /// </summary>
        public CompanyJobTests(AppFixture app) => _app = app;

        [Fact]
        public void Company_code_fills_the_server_and_binds_the_company()
        {
            var screen = OpenSearchCompany(NewUser());
            screen.Tap("Tab TitleByCompanyCode");
            // Typing a known company code fills the server entry by itself, and the assert reads
            // that rendered entry straight from the page Type returns.
            Assert.Contains($"[entry PleaseInputServerAddress: {_app.Url}]", screen.Type("PleaseInputCompanyCode", "10001"));

            Assert.Contains($"- {Company} | {_app.Url}/ | 10001", screen.Tap("Ok"));

            screen.Hold(Company);
            var list = screen.Tap("Delete");
            Assert.Contains("(toast) 删除成功", list);
            Assert.DoesNotContain(Company, list);
        }

        [Fact]
        public void Typed_server_and_account_bind_the_company_and_unknown_ones_are_refused()
        {
            var screen = OpenSearchCompany(NewUser());
            screen.Type("PleaseInputServerAddress", _app.Url);
            // The checks run in this order: a server with no account is refused first, then an
            // account the server does not know, then an unknown company code, which is refused as
            // soon as it is typed, before any Ok.
            Assert.Contains("(toast) PleaseInputAccountCode", screen.Tap("Ok"));
            screen.Type("PleaseInputAccountCode", "nobody");
            Assert.Contains("(toast) 未找到公司", screen.Tap("Ok"));
            screen.Tap("Tab TitleByCompanyCode");
            Assert.Contains("(toast) 公司编码不存在", screen.Type("PleaseInputCompanyCode", "99999"));
            screen.Tap("Tab TitleByAccount");

            screen.Type("PleaseInputAccountCode", "li");
            Assert.Contains($"- {Company} | {_app.Url}/ | 10001", screen.Tap("Ok"));
        }

        [Fact]
        public void Company_detail_logs_in_logs_off_and_deletes()
        {
            var screen = AddCompany(NewUser());
            screen.Tap(Company);
            screen.Tap("Login");
            // A failed attempt leaves the dialog open, so all three attempts run in the same
            // dialog: a wrong password, then the account wang, which the server answers as locked,
            // then the good pair.
            Assert.Contains("(toast) 用户名或密码错误", LoginDialog(screen, "li", "wrong"));
            Assert.Contains("(toast) 用户已锁定", LoginDialog(screen, "wang", "123456"));
            LoginDialog(screen, "li", "123456");
            // The login finishes after the tap returns, so the job waits for the ExitLogin button
            // before it reads the detail.
            screen.WaitFor("[ExitLogin]");

            var detail = screen.Tap(Company);
            Assert.Contains("li", detail);
            Assert.Contains("[ExitLogin]", detail);
            screen.Tap("ExitLogin");
            Assert.Contains("[Login]", screen.Tap(Company));

            screen.Tap("Delete");
            screen.Tap("Ok");
            Assert.DoesNotContain(Company, screen.WaitFor("Title CompanyList"));
        }

        [Fact]
        public void My_company_shows_the_remaining_company_after_the_chosen_one_is_deleted()
        {
            var screen = AddCompany(NewUser());
            // The second company is bound by code 10002 and then tapped in My company, so it is
            // the chosen one when it gets deleted.
            screen.Tap("Add");
            screen.WaitFor("Title AddCompany");
            screen.Tap("Tab TitleByCompanyCode");
            screen.Type("PleaseInputCompanyCode", "10002");
            screen.Tap("Ok");
            screen.WaitFor(OtherCompany);
            screen.Back();
            screen.Tap(OtherCompany);

            screen.Tap("right_bar_add_icon.png");
            screen.Hold(OtherCompany);
            Assert.Contains("(toast) 删除成功", screen.Tap("Delete"));
            var mine = screen.Back();
            Assert.Contains(Company, mine);
            Assert.DoesNotContain(OtherCompany, mine);
        }

        [Fact]
        public void The_company_QR_code_joins_another_phone_to_the_company()
        {
            // the company was found by its code: its server address ends in "/"
            var code = Regex.Match(AddCompany(NewUser()).Back(), @"\[qr (.*)\]").Groups[1].Value;
            // The text captured between "[qr " and the last "]" is the code as the app renders it,
            // and it must be the JSON payload carrying a DataType field.
            Assert.Contains("\"DataType\"", code);

            var screen = NewUser();
            Assert.Contains("[scanner]", screen.Tap("saoyisao.png"));
            // The dialog may already be on the page Type returns, or it may come later, so both
            // texts are joined before the asserts.
            var dialog = screen.Type("scan", code) + screen.WaitFor("PleaseInputAccountCode");
            Assert.Contains("--- dialog ---", dialog);
            Assert.Contains(Company, dialog);
        }

        [Fact]
        public void A_lost_company_session_brings_the_login_dialog_back()
        {
            var screen = AddCompany(NewUser());
            screen.Tap(Company);
            // After the job logs in as li, two Backs return to the tabs, and the Message tab is
            // opened before the session is ended.
            AppFixture.LogInToCompany(screen, "li");
            screen.Back();
            screen.Back();
            screen.Tap("Message");

            // The server forgets the session (expired, or ended elsewhere).
            var token = CompanyService.GetCompanyAsync(1).Result.LoginUser.Token;
            using (var http = new HttpClient())
            {
                http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                http.GetAsync(_app.Url + "/api/UserLogin/V1/Logout").Result.EnsureSuccessStatusCode();
            }
            // Switching to AddressList and back to Message is what brings the dialog up here, and
            // the dialog must name the company whose session ended.
            screen.Tap("AddressList");
            screen.Tap("Message");
            var dialog = screen.WaitFor("PleaseInputAccountCode");
            Assert.Contains("--- dialog ---", dialog);
            Assert.Contains(Company, dialog);
            Assert.DoesNotContain("--- dialog ---", screen.Back());

            // Each start of this user now asks for the company's login over the tabs: the other jobs start logged out.
            screen.Tap("Mine");
            screen.Tap("Setting");
            screen.Tap("LoginOut");
        }

        [Fact]
        public void A_company_offline_push_brings_that_company_login_dialog()
        {
            var screen = _app.StartWithCompany();
            screen.Tap("Message");
            // The push payload names the company by its code 10001, and the dialog that follows
            // must carry that company's name.
            Push.Raise("company-offline 10001");
            var dialog = screen.WaitFor("PleaseInputAccountCode");
            Assert.Contains("--- dialog ---", dialog);
            Assert.Contains(Company, dialog);
        }

        [Fact]
        public void My_company_and_the_message_strip_switch_the_current_company()
        {
            // WithTwoCompanies leaves OtherCompany current, so the Message tab shows only its
            // messages. Tapping Company in the message strip then switches to the first company's
            // messages.
            var screen = WithTwoCompanies();
            var other = screen.Tap("Message");
            Assert.Contains("采购部本周五盘点库存", other);
            Assert.DoesNotContain("1号注塑机", other);

            var first = screen.Tap(Company);
            Assert.Contains("1号注塑机", first);
            Assert.DoesNotContain("采购部本周五盘点库存", first);
            LogOffOtherCompany(screen);
        }

        [Fact]
        public void The_application_title_drop_down_switches_to_the_other_company_modules()
        {
            var screen = WithTwoCompanies();
            var other = screen.Tap("Application");
            Assert.Contains("| 日志", other);
            Assert.DoesNotContain("| 任务", other);

            // Tapping the current company's name in the title opens the drop-down as a dialog, and
            // choosing Company loads the first company's modules.
            Assert.Contains("--- dialog ---", screen.Tap(OtherCompany));
            var first = screen.Tap(Company);
            Assert.Contains("| 任务", first);
            Assert.DoesNotContain(OtherCompany, first);
            LogOffOtherCompany(screen);
        }

        [Fact]
        public void Company_structure_by_department_role_and_search()
        {
            var screen = _app.StartWithCompany();
            screen.Tap("AddressList");
            screen.WaitFor(Company);
            var home = screen.Tap(Company);
            Assert.Contains("- 张三 | 销售部", home);
            Assert.DoesNotContain("王", home);

            var depts = screen.Tap("CompanyStruct Struct See");
            Assert.Contains("总经办", depts);
            var sub = screen.Tap("总经办");
            Assert.Contains("销售部", sub);
            Assert.Contains("财务部", sub);

            screen.Back();
            screen.WaitFor(Company);
            screen.Tap(Company);
            var roles = screen.Tap("CompanyStruct Role See");
            Assert.Contains("经理", roles);
            var members = screen.Tap("职员");
            Assert.Contains("张三", members);
            Assert.DoesNotContain("管理员", members);

            screen.Back();
            screen.Back();
            var found = screen.Type("Search", "李");
            Assert.Contains("李四", found);
            Assert.DoesNotContain("张三", found);
        }

        [Fact]
        public void Colleague_card_calls_the_colleague()
        {
            var screen = _app.StartWithCompany();
            screen.Tap("AddressList");
            screen.WaitFor(Company);
            screen.Tap(Company);
            var card = screen.Tap("张三");
            Assert.Contains("13900000002", card);

            Assert.Contains("(opened) tel:13900000002", screen.Tap("contact_phone.png"));
        }

        /// <summary> A platform user of its own (registered on the server with an SMS code), logged in with no company yet </summary>
        private Screen NewUser()
        {
            // Random.Shared.Next returns 10000000 to 99999998, which is always eight digits. The
            // phone therefore always has eleven digits and is fresh on each call, e.g.
            // 13712345678.
            var phone = "137" + Random.Shared.Next(10000000, 99999999);
            using (var http = new HttpClient())
            {
                // Each call blocks on the reply and returns its body as text, and the fields the
                // job needs are read with regexes.
                string Post(string path, string json) => http.PostAsync(_app.Url + path, new StringContent(json, System.Text.Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
                var key = Regex.Match(Post("/api/Register/V1/SendValidCode", $"{{\"MobilePhone\":\"{phone}\"}}"), "\"Result\":\"([^\"]+)\"").Groups[1].Value;
                var code = "";
                // The SMS code is not returned to the caller but written to the server log. The
                // loop polls ServerLog up to 50 times, sleeping 100 ms after each miss (about five
                // seconds), and stops on the first match.
                for (int i = 0; i < 50 && code == ""; i++, System.Threading.Thread.Sleep(100))
                {
                    code = Regex.Match(_app.ServerLog, phone + ": code (\\d+)").Groups[1].Value;
                }
                Post("/api/Register/V1/CheckValidCode", $"{{\"ValidCode\":\"{key}\",\"SmsCode\":\"{code}\"}}");
                // Substring(7) keeps the last four digits of the eleven-digit phone, so
                // 13712345678 registers the user name 测试5678 with password 123456.
                Assert.Contains("\"Code\":0", Post("/api/Register/V1/Register", $"{{\"MobilePhone\":\"{phone}\",\"Password\":\"123456\",\"UserName\":\"测试{phone.Substring(7)}\"}}"));
            }
            var screen = _app.StartLoggedIn(phone);
            Assert.Contains("tabs:", screen.WaitFor("tabs:"));
            return screen;
        }

        /// <summary> Both seeded companies of the seeded user logged in, the second one last in My company (which makes it current); on the Mine tab </summary>
        private Screen WithTwoCompanies()
        {
            var screen = _app.StartWithCompany();
            screen.Tap("MineCompany");
            // If an earlier job left OtherCompany logged in, it is logged off first, so that the
            // login below runs again and makes it current.
            if (screen.Tap(OtherCompany).Contains("[ExitLogin]"))
            {
                screen.Tap("ExitLogin");
            }
            // The account admin logs in on the open company detail, and Back then returns to the
            // Mine tab.
            AppFixture.LogInToCompany(screen, "admin");
            screen.Back();
            return screen;
        }

        /// <summary> Logs the second company off in My company, as the other jobs expect the seeded user with the first one only </summary>
        private static void LogOffOtherCompany(Screen screen)
        {
            screen.Tap("Mine");
            screen.Tap("MineCompany");
            screen.Tap(OtherCompany);
            Assert.Contains("[Login]", screen.Tap("ExitLogin"));
        }

        /// <summary> Mine -> My company -> add: the company list opens the search page by itself while it is empty </summary>
        private static Screen OpenSearchCompany(Screen screen)
        {
            screen.Tap("Mine");
            screen.Tap("MineCompany");
            screen.Tap("right_bar_add_icon.png");
            screen.WaitFor("Title AddCompany");
            return screen;
        }

        /// <summary> Adds the company by its company code; the screen is left on the company list </summary>
        private Screen AddCompany(Screen screen)
        {
            OpenSearchCompany(screen);
            screen.Tap("Tab TitleByCompanyCode");
            // Code 10001 is the one that finds Company, so every job using this helper binds that
            // company.
            screen.Type("PleaseInputCompanyCode", "10001");
            screen.Tap("Ok");
            return screen;
        }

        private static string LoginDialog(Screen screen, string account, string password)
        {
            screen.Type("PleaseInputAccountCode", account);
            screen.Type("PleaseInputPwd", password);
            return screen.Tap("Login");
        }
    }
}
