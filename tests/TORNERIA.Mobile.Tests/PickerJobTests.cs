/*
 * Tests the colleague, department and role picker through three callers: the assistant field of
 * personal info, an approval's send range, and a new project's owner and members. Each test starts
 * as the seeded admin on the main page and drives the picker by screen text. It then checks what
 * was kept, either by reopening the page after a fresh start or by asking the server directly. The
 * direct check goes through As, which logs a company user in and makes one call with the returned
 * token; a reply with a non-zero Code fails the test at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json.Nodes;
using AndroidHost;
using Prism.Common;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static TORNERIA.Mobile.Tests.Finger;

namespace TORNERIA.Mobile.Tests
{
    /// <summary> Picking colleagues / departments / roles (SelectCompanyStructPage) for its callers </summary>
    [Collection("app")]
    public class PickerJobTests
    {
        private readonly AppFixture _app;

        public PickerJobTests(AppFixture app) => _app = app;

        [Fact]
        public void Assistant_picked_in_personal_info_by_drilling_into_a_department_is_stored_and_shown_again()
        {
            var s = Start();
            OpenPersonInfo(s);
            var picker = s.Tap("MyAssistant");
            Has(picker, "MyAssistant", "CommonUse", "AllCompany", "MineDept");

            // single choice: a colleague ticked on the first page is replaced by the one picked deeper down
            Has(s.Tap("Colleague"), "[ ] | [] | 李四 | 财务部", "CompanyStruct Struct See");
            Has(s.Tap("李四"), "[x] | [] | 李四");
            // The department view lists the whole company and its departments with counts, such as
            // 总经办 | 4. Drilling into 总经办 and then 销售部 shows a breadcrumb and only that
            // department's people.
            Has(s.Tap("CompanyStruct Struct See"), "全公司", "总经办 | 4");
            s.Tap("总经办");
            var dept = s.Tap("销售部");
            Has(dept, "总经办\n>\n销售部", "[ ] | [] | 张三 | 销售部");
            Assert.DoesNotContain("李四", dept);
            Has(s.Tap("张三"), "[x] | [] | 张三");

            // The first Confirm returns to the picker's first page with the new choice ticked and
            // the earlier one unticked. The second Confirm saves the info page.
            var back = s.Tap("Confirm");
            Has(back, "[x] | [] | 张三 | 销售部", "[ ] | [] | 李四 | 财务部");
            var info = s.Tap("Confirm");
            Has(info, "PersonData", "(toast) Change Success");
            Has(s.WaitFor("MyAssistant\n[entry NotSet: 张三]"), "MyAssistant\n[entry NotSet: 张三]");

            // A fresh start and a reopened info page must still show the chosen assistant.
            s = Start();
            OpenPersonInfo(s);
            Has(s.WaitFor("MyAssistant\n[entry NotSet: 张三]"), "MyAssistant\n[entry NotSet: 张三]");
        }

        [Fact]
        public void Send_range_of_an_approval_keeps_several_colleagues_who_then_can_read_it()
        {
            // A short random suffix makes the search text unique to this run, so each account's
            // search can match exactly one approval.
            var text = "cc " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var s = Start();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("费用报销");
            s.Type("Please Input", text);
            s.Type("Must Input", "30");

            Has(s.Tap("Send To"), "SendRange", "[ALLChoose]", "[ ] | [] | 张三 | 销售部", "[ ] | [] | 赵六 | 财务部");
            s.Tap("张三");
            // Several colleagues can be ticked. The summary counts them as 2个同事, and the entry
            // shows that count after Confirm.
            Has(s.Tap("赵六"), "[x] | [] | 张三", "[x] | [] | 赵六", "已选:\n2个同事");
            Has(s.Tap("Confirm"), "Send To\n[entry Please Choose: 2个同事]");
            Has(s.Tap("Publish"), "(toast) Create Success Notice");

            // the approvers are 管理员 and 李四: 张三 and 赵六 read it only as its send range
            foreach (var account in new[] { "zhang", "zhao" })
            {
                // Each of the two colleague accounts searches the list with OrderType 0 and this
                // text, and must find exactly one row.
                var list = (JsonArray)As(account, "POST", "/api/OA/V1/List", new { OrderType = 0, SearchText = text })["Result"];
                Assert.Single(list);
            }
        }

        [Fact]
        public void New_project_takes_its_owner_and_several_members_from_the_picker_and_stores_them()
        {
            var name = "项目" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var s = Start();
            s.Tap("Application");
            s.Tap("项目管理");
            s.Tap("right_bar_add_icon.png");
            s.Type("ProjectCode", name);
            s.Type("ProjectName", name);

            // both pickers open on the tab their tab bar shows chosen
            Has(s.Tap("ProjectOwner"), "[ ] | [] | AllCompany");
            s.Tap("Colleague");
            s.Tap("张三");
            Has(s.Tap("Confirm"), "ProjectOwner\n[entry Please Choose(Must Input): 张三]");
            Has(s.Tap("ProjectMembers"), "[ ] | [] | AllCompany", "已选:");
            s.Tap("Colleague");
            s.Tap("李四");
            Has(s.Tap("赵六"), "已选:\n2个同事");
            s.Tap("Confirm");
            // The first Confirm closes the members picker; the second saves the project.
            Has(s.Tap("Confirm"), "(toast) UploadSuccess");

            var project = As("admin", "POST", "/api/MasterData/V1/ProjectList", new { SearchText = name })["Result"][0];
            Assert.Equal("张三", (string)project["OwnerName"]);
            var data = As("admin", "GET", $"/api/Document/V1/Data/10092/{(long)project["DocEntry"]}")["Result"];
            // The members' UserSign values are sorted so that the order of picking doesn't matter,
            // and must be exactly 3 and 5.
            Assert.Equal(new[] { 3, 5 }, ((JsonArray)data["T_OUPJ"]).Select(m => (int)m["UserSign"]).OrderBy(x => x));
        }

        /// <summary> A company user's own call to the server: log in, then one call with the session token </summary>
        private JsonNode As(string account, string method, string path, object body = null)
        {
            // A new client per call. Send blocks on .Result, parses the reply as JSON and asserts
            // Code 0, so a failed login or call stops the test right there.
            using var http = new HttpClient { BaseAddress = new Uri(_app.Url) };
            JsonNode Send(HttpMethod how, string url, object content)
            {
                var request = new HttpRequestMessage(how, url);
                if (content != null)
                {
                    request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(content), Encoding.UTF8, "application/json");
                }
                var json = JsonNode.Parse(http.Send(request).Content.ReadAsStringAsync().Result);
                Assert.Equal(0, (int)json["Code"]);
                return json;
            }
            // Every account logs in to company 1. The token in Result.Token becomes the bearer
            // header for the one real call.
            var login = Send(HttpMethod.Post, "/api/UserLogin/V1/Login", new { UserCode = account, Password = "123456", CompanyID = 1 });
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)login["Result"]["Token"]);
            // new HttpMethod(method) accepts any verb string, such as GET or POST.
            return Send(new HttpMethod(method), path, body);
        }

        /// <summary> Mine -> the avatar: the personal info page </summary>
        private static void OpenPersonInfo(Screen s)
        {
            s.Tap("Mine");
            s.Tap("icon_user_default.png");
            // Waiting for MyAssistant makes sure the info page has loaded its fields.
            s.WaitFor("MyAssistant");
        }

        /// <summary> The seeded admin logged in to the seeded company, on the main page </summary>
        private Screen Start()
        {
            var s = _app.Start();
            // The screen is replaced by a fresh logged-in start when it isn't on the tabbed page
            // or its Mine tab doesn't show the admin.
            if (!s.Show().Contains("tabs:") || !s.Tap("Mine").Contains("管理员"))
            {
                s = _app.StartLoggedIn();
                s.WaitFor("tabs:");
                s.Tap("Mine");
            }
            // A [Login] button on the company page means the admin still has to log in to the
            // company.
            if (s.Tap("MineCompany").Contains("[Login]"))
            {
                AppFixture.LogInToCompany(s, "admin");
            }
            s.Back();
            return s;
        }

    }
}
