/*
 * Drives the message list and the CRM pages of the app as admin while the server side is fed
 * directly. As logs a company account in over HTTP and makes one call with its token, so
 * documents, approvals, comments and tasks written by zhang arrive as messages or tab rows for
 * admin. Unique suffixes keep each job's texts apart from rows left by earlier jobs and runs.
 * Company reuses the running session where it can, since all jobs share one app and one server.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json.Nodes;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary>
    /// Messages and CRM master data. Messages arise on the server when a colleague on another phone
    /// writes a document; that colleague is played by plain calls to the server with his own company session.
    /// </summary>
    [Collection("app")]
    public class MessageCrmJobTests
    {
        private readonly AppFixture _app;

        public MessageCrmJobTests(AppFixture app) => _app = app;

        /// <summary>
        /// The app with admin logged in to the company. A start that finds the seeded platform user logged in keeps him (a log-out
        /// and log-in again is slow); a first start that was not settled yet is started again.
        /// </summary>
        private AndroidHost.Screen Company()
        {
            var screen = _app.Start();
            if (!screen.Show().Contains("tabs:") || !screen.Tap("Mine").Contains("管理员"))
            {
                // StartWithCompany is tried up to three times. The filter lets
                // InvalidOperationException through on the third try, so a lasting failure still
                // fails the job.
                for (var tries = 1; ; tries++)
                {
                    try
                    {
                        return _app.StartWithCompany();
                    }
                    catch (InvalidOperationException) when (tries < 3)
                    {
                    }
                }
            }
            // A reused session may have the company logged off by an earlier job, in which case
            // admin logs in again. Back then returns to the Mine tab.
            if (screen.Tap("MineCompany").Contains("[Login]"))
            {
                AppFixture.LogInToCompany(screen, "admin");
            }
            screen.Back();
            return screen;
        }

        /// <summary>
        /// The Guid "N" format is 32 hex digits with no hyphens, and the first six follow the
        /// prefix, e.g. 周会通知3f9a1c.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary> The company user's call to the server from his own phone: log in, then one call with the session token </summary>
        private JsonNode As(string account, string method, string path, object body = null)
        {
            using var http = new HttpClient { BaseAddress = new Uri(_app.Url) };
            // Every call logs in again with the shared password 123456 into company 1, so calls as
            // different accounts never share a token.
            var login = Send(http, HttpMethod.Post, "/api/UserLogin/V1/Login", new { UserCode = account, Password = "123456", CompanyID = 1 });
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)login["Result"]["Token"]);
            // The body defaults to null, and Send adds content only when a body is given.
            return Send(http, new HttpMethod(method), path, body);
        }

        private static JsonNode Send(HttpClient http, HttpMethod method, string path, object body)
        {
            var request = new HttpRequestMessage(method, path);
            if (body != null)
            {
                request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(body), Encoding.UTF8, "application/json");
            }
            // HttpClient.Send blocks until the reply arrives. The body is parsed as JSON, and a
            // Code other than 0 fails the job right at that call.
            var reply = JsonNode.Parse(http.Send(request).Content.ReadAsStringAsync().Result);
            Assert.Equal(0, (int)reply["Code"]);
            return reply;
        }

        /// <summary> Zhang sends admin a work notice: a document written with admin as its CC user </summary>
        private string NoticeFromZhang(string text)
        {
            As("zhang", "POST", "/api/OA/V1/Create", new { OrderType = 0, FormName = text, Content = text, CCUsers = new[] { new { UserSign = 1 } } });
            // Returns the title as the message list shows it: the sender's name, a colon and a
            // space, then the text.
            return "张三: " + text;
        }

        [Fact]
        public void Message_list_shows_a_new_notice_unread_a_tap_marks_it_read_and_delete_removes_the_title()
        {
            var screen = Company();
            var text = NoticeFromZhang(Unique("周会通知"));

            var list = screen.Tap("Message");
            // The row is the whole text line that holds the notice title.
            var row = list.Split('\n').First(l => l.Contains(text));
            Assert.Contains("工作通知", row);
            // An unread row ends in " | " followed by a count of at least 1.
            Assert.Matches(@" \| [1-9][0-9]*$", row);

            screen.Tap(text);
            screen.Back();
            // Cutting at the last " | " drops the count, and the newline required right after
            // proves that no count is left once the notice has been opened. For example, a row
            // that ended in " | 2" must now end where that segment began.
            Assert.Contains(row.Substring(0, row.LastIndexOf(" | ")) + "\n", screen.Show());

            screen.Hold(text);
            screen.Tap("Delete");
            var done = screen.Tap("Ok");
            Assert.DoesNotContain(text, done);
            Assert.Contains("(toast) Delete Success", done);
            // Leaving for Mine and coming back reloads the list, so the title must stay gone after
            // a reload too.
            Assert.DoesNotContain(text, screen.Tap("Mine") + screen.Tap("Message"));
        }

        [Fact]
        public void A_notice_opens_its_messages_and_one_can_be_deleted()
        {
            var screen = Company();
            var subject = Unique("放假通知");
            var text = NoticeFromZhang(subject);

            screen.Tap("Message");
            var notice = screen.Tap(text);
            Assert.Contains("工作通知", notice);
            // The notice's messages list the subject followed by a further column.
            Assert.Contains($"{subject} | ", notice);

            // Here Hold acts on a single message inside the notice, not on the title in the
            // message list.
            screen.Hold(subject);
            screen.Tap("Delete");
            var done = screen.Tap("Ok");
            Assert.DoesNotContain(subject, done);
            Assert.Contains("(toast) Delete Success", done);
            screen.Back();
        }

        [Fact]
        public void An_equipment_alarm_opens_the_alert_list_where_a_tap_marks_it_read_and_opens_its_rows()
        {
            var screen = Company();
            screen.Tap("Message");
            var alerts = screen.Tap("1号注塑机温度超过80℃");
            // The alert list opens with an empty header line and the Alert title, and the seeded
            // alarm is still marked unread.
            Assert.StartsWith("==  ==\nAlert\n", alerts);
            Assert.Contains("- 未读 | ", alerts);

            screen.Tap("1号注塑机温度超过80℃");
            // The rows load after the tap returns, so the job waits for the 85℃ row before
            // checking both readings.
            var rows = screen.WaitFor("85℃");
            Assert.Contains("设备预警", rows);
            Assert.Contains("- 设备 | 1号注塑机 | 温度 | 82℃ | 时间 | ", rows);
            Assert.Contains("- 设备 | 1号注塑机 | 温度 | 85℃ | 时间 | ", rows);
            Assert.Contains("- 已读 | ", screen.Back());
            // The server must agree: the first group among the new messages of type 101 is now
            // read.
            Assert.True((bool)As("admin", "POST", "/api/Message/V1/GroupList", new { MessageType = 101, IsGetNew = true })["Result"][0]["IsRead"]);

            var home = screen.Back();
            Assert.Contains("设备预警 | ", home);
            // The title must no longer carry an unread count of 1 on the home list.
            Assert.DoesNotContain("1号注塑机温度超过80℃ | 1", home);
        }

        [Fact]
        public void A_comment_on_my_post_arrives_as_a_comment_message_that_lists_it()
        {
            var screen = Company();
            var post = Unique("周报");
            // Create returns the new document's entry as Result, and the comment call then refers
            // to it. Admin's post has user sign 2 as its CC user.
            var docEntry = (long)As("admin", "POST", "/api/OA/V1/Create", new { OrderType = 0, FormName = post, Content = post, CCUsers = new[] { new { UserSign = 2 } } })["Result"];
            var reply = Unique("收到，已阅");
            As("zhang", "POST", "/api/OA/V1/AddComment", new { DocEntry = docEntry, Content = reply });

            screen.Tap("Message");
            // The comment arrives as a message titled with the commenter's name, 回复, a colon and
            // the reply.
            var comments = screen.Tap("张三回复: " + reply);
            Assert.Contains("评论", comments);
            Assert.Contains(reply, comments);
            screen.Back();
        }

        [Fact]
        public void Approval_and_forum_messages_open_tab_pages_that_list_what_their_labels_say()
        {
            var screen = Company();
            var forms = new[] { Unique("待批"), Unique("已批"), Unique("已拒") };
            // Each form is sent to user sign 1 for approval, and the DocEntry values are kept in
            // the order 待批, 已批, 已拒.
            var entries = forms.Select(f => (long)As("zhang", "POST", "/api/OA/V1/CreateApprove", new { FormName = f, Content = f + "三天", CurrApproveUser = new[] { new { UserSign = 1 } } })["Result"]).ToArray();
            As("admin", "POST", "/api/OA/V1/ApproveOrder", new { DocEntry = entries[1], ApproveStatus = 1, Content = "同意" });
            // Admin sets status 1 on the second form and status 2 on the third, and the Had
            // Approval and Had Refuse tabs then list them; the first stays waiting.
            As("admin", "POST", "/api/OA/V1/ApproveOrder", new { DocEntry = entries[2], ApproveStatus = 2, Content = "不同意" });
            var (other, post) = (Unique("论坛帖"), Unique("论坛帖"));
            As("zhang", "POST", "/api/OA/V1/Create", new { OrderType = 21, FormName = other, Content = other });
            // Two forum posts of order type 21 are written, other first and post last.
            As("zhang", "POST", "/api/OA/V1/Create", new { OrderType = 21, FormName = post, Content = post });

            screen.Tap("Message");
            var all = screen.Tap("张三提交的审批待您处理");
            Assert.Contains($"张三 | {forms[0]} | ", all);
            // The approval message's page lists all three forms before any tab narrows it.
            Assert.All(forms, f => Assert.Contains(f + "三天", all));
            foreach (var (tab, form) in new[] { ("Wait Mine Approval", forms[0]), ("Had Approval", forms[1]), ("Had Refuse", forms[2]) })
            {
                screen.Tap(tab);
                var list = screen.WaitFor(form);
                // Each tab lists its own form and neither of the other two.
                Assert.All(forms.Where(f => f != form), f => Assert.DoesNotContain(f, list));
            }
            screen.Back();
            // Back on the message list, the forum message is titled with the later post.
            screen.WaitFor("张三: " + post);

            // the forum's Un Read tab lists the new posts; the one read is listed under Had Read, the other not
            Assert.Contains("BBS", screen.Tap("张三: " + post));
            Assert.Contains(other, screen.WaitFor(post));
            screen.Tap(post);
            screen.Back();
            screen.Tap("Had Read");
            Assert.DoesNotContain(other, screen.WaitFor(post));
            screen.Back();
        }

        [Fact]
        public void A_customer_added_by_hand_is_stored_and_listed()
        {
            var screen = Company();
            var name = Unique("新客户");
            screen.Tap("Application");
            screen.Tap("客户管理");
            screen.Tap("right_bar_add_icon.png");
            screen.Tap("ManualAddCustomer");
            screen.Type("Customer ShortName", name);
            screen.Type("Customer FullName", name + "有限公司");
            screen.Type("Telephone", "021-5550001");
            Assert.Contains("(toast) UploadSuccess", screen.Tap("Confirm"));

            // After Confirm the app may still show the add chooser, which carries AddCustomer, and
            // one Back returns to the searchable list.
            if (screen.WaitFor("[search").Contains("AddCustomer"))
            {
                screen.Back();
            }
            var found = screen.Type("Search", name);
            // The row shows the short name, the owner (the logged-in admin) and the full name.
            Assert.Contains($"{name} | 管理员 | {name}有限公司", found);
            Assert.DoesNotContain("上海华东贸易有限公司", found);
        }

        [Fact]
        public void Customer_list_shows_the_customers_a_search_narrows_it_and_the_scope_can_be_chosen()
        {
            var screen = Company();
            screen.Tap("Application");
            var list = screen.Tap("客户管理");
            // Each row reads owner, full name and address.
            Assert.Contains("张三 | 上海华东贸易有限公司 | 上海市浦东新区世纪大道1号", list);
            Assert.Contains("管理员 | 北京京北科技有限公司", list);

            var found = screen.Type("Search", "京北");
            Assert.Contains("北京京北科技有限公司", found);
            Assert.DoesNotContain("上海华东贸易有限公司", found);

            screen.Tap("application_down_icon.png");
            // Choosing a scope from the drop-down retitles the list with that scope's name on its
            // second line.
            Assert.StartsWith("==  ==\nMine Responsible\n", screen.Tap("Mine Responsible"));
        }

        [Fact]
        public void The_scope_mine_create_and_a_filter_by_type_narrow_the_customer_list()
        {
            var screen = Company();
            screen.Tap("Application");
            screen.Tap("客户管理");
            screen.Tap("application_down_icon.png");
            // Mine Create keeps only the customers admin created.
            var mine = screen.Tap("Mine Create");
            Assert.Contains("北京京北科技有限公司", mine);
            Assert.DoesNotContain("上海华东贸易有限公司", mine);

            screen.Tap("application_down_icon.png");
            screen.Tap("All");
            screen.Tap("Fliter");
            screen.Tap("Customer Type");
            screen.Tap("重点客户");
            screen.Tap("Confirm");
            // The first Confirm closes the customer type picker, and the second applies the filter
            // page and returns the list.
            var typed = screen.Tap("Confirm");
            Assert.Contains("上海南京路商贸有限公司", typed);
            Assert.DoesNotContain("北京京北科技有限公司", typed);
        }

        [Fact]
        public void A_create_time_range_picked_in_the_filter_narrows_the_customer_list()
        {
            var screen = Company();
            screen.Tap("Application");
            screen.Tap("客户管理");
            screen.Tap("Fliter");
            foreach (var (field, day) in new[] { ("CreateTime Start", "2026-11-10"), ("CreateTime End", "2026-11-20") })
            {
                screen.Tap(field);
                screen.Type("date", day);
                screen.Tap("Confirm"); // the dialog's, not the page's toolbar item under it
            }
            // This Confirm applies the filter page once both dates are set.
            var ranged = screen.Tap("Confirm");
            Assert.Contains("北京京北科技有限公司", ranged); // created 2026-11-16
            Assert.DoesNotContain("上海华东贸易有限公司", ranged); // 2026-11-02
            Assert.DoesNotContain("上海南京路商贸有限公司", ranged); // 2026-11-23
        }

        [Fact]
        public void A_customers_detail_shows_its_data_and_an_edit_is_stored()
        {
            var screen = Company();
            screen.Tap("Application");
            screen.Tap("客户管理");
            screen.Tap("北京京北科技有限公司");
            var detail = screen.Tap("详细");
            Assert.Contains("Customer FullName\n[entry : 北京京北科技有限公司](read-only)", detail);
            Assert.Contains("Telephone\n[entry : 010-", detail);

            screen.Tap("Edit");
            // A random seven-digit number after 010- makes the edit differ from any value a
            // previous run stored.
            var phone = "010-" + new Random().Next(1000000, 9999999);
            screen.Type("Telephone", phone);
            Assert.Contains("(toast) Update Success", screen.Tap("Confirm"));
            // The customer is read back from the server to prove the edit was stored, not only
            // shown.
            Assert.Equal(phone, (string)As("admin", "GET", "/api/MasterData/V1/BPartnerHome/C0002")["Result"]["Tel"]);
        }

        [Fact]
        public void Contact_list_opens_a_contacts_master_data()
        {
            var screen = Company();
            screen.Tap("Application");
            Assert.Contains("- 陈经理 | ", screen.Tap("联系人管理"));
            var master = screen.Tap("陈经理");
            Assert.Contains("Contact\n", master);
            Assert.Contains("陈经理\n+ Concern", master);
            // The detail tab shows the mobile number as a read-only entry under its cellular
            // caption.
            Assert.Contains("cellular\n[entry : 13700000001](read-only)", screen.Tap("详细"));
        }

        [Fact]
        public void A_contact_added_by_hand_is_stored_and_listed_with_its_position_and_its_detail_keeps_the_profession()
        {
            var screen = Company();
            var name = Unique("联系人");
            screen.Tap("Application");
            screen.Tap("联系人管理");
            screen.Tap("right_bar_add_icon.png");
            screen.Tap("ManualAddContact");
            screen.Type("Name", name);
            screen.Type("Postion", "销售总监");
            screen.Type("Profession", "工程师");
            screen.Type("cellular", "13712345678");
            screen.Type("Company", name + "公司");
            Assert.Contains("(toast) UploadSuccess", screen.Tap("Confirm"));

            // As with customers, the add chooser may still be open after Confirm.
            if (screen.WaitFor("[search").Contains("AddContact"))
            {
                screen.Back();
            }
            var found = screen.Type("Search", name);
            // The row reads name, position, mobile and company, while the profession shows only in
            // the detail.
            Assert.Contains($"- {name} | 销售总监 | 13712345678 | {name}公司", found);
            Assert.DoesNotContain("陈经理", found);
            screen.Tap(name);
            Assert.Contains("Profession\n[entry : 工程师](read-only)\nPostion\n[entry : 销售总监](read-only)", screen.Tap("详细"));
        }

        [Fact]
        public void A_project_added_by_hand_is_stored_and_listed()
        {
            var screen = Company();
            var name = Unique("新项目");
            var code = Unique("P");
            screen.Tap("Application");
            screen.Tap("项目管理");
            screen.Tap("right_bar_add_icon.png");
            screen.Type("ProjectCode", code);
            screen.Type("ProjectName", name);
            Assert.Contains("(toast) UploadSuccess", screen.Tap("Confirm"));

            if (screen.WaitFor("[search").Contains("AddProject"))
            {
                screen.Back();
            }
            var found = screen.Type("Search", name);
            // The new project's row carries its name, its owner and its code.
            Assert.Contains($"- {name} | 管理员 | {code} | Secret", found);
            Assert.DoesNotContain("华东区域推广", found);
            screen.Tap(name);
            Assert.Contains($"ProjectCode\n[entry : {code}](read-only)\nProjectName\n[entry : {name}](read-only)", screen.Tap("详细"));
        }

        [Fact]
        public void Project_list_shows_its_states_and_opens_a_projects_master_data()
        {
            var screen = Company();
            screen.Tap("Application");
            var list = screen.Tap("项目管理");
            // The three state tabs head the list, which opens on the executing projects.
            Assert.Contains("- Excuting\n- Had Closed\n- Had Cancelled", list);
            Assert.Contains("华东区域推广 | PRJ01", list);
            var closed = screen.Tap("Had Closed");
            Assert.Contains("华北渠道建设 | PRJ02", closed);
            Assert.DoesNotContain("华东区域推广", closed);
            screen.Tap("Excuting");
            var master = screen.Tap("华东区域推广");
            Assert.Contains("Project\n", master);
            Assert.Contains("华东区域推广", master);
        }

        [Fact]
        public void Following_a_customer_is_stored_and_can_be_taken_back()
        {
            var screen = Company();
            screen.Tap("Application");
            screen.Tap("客户管理");
            Assert.Contains("+ Concern", screen.Tap("上海华东贸易有限公司"));

            var followed = screen.Tap("+ Concern");
            Assert.Contains("(toast) Concern Success", followed);
            Assert.Contains("Cancel Concern", followed);
            // The follow flag is read back from the server after each tap.
            Assert.True((bool)As("admin", "GET", "/api/MasterData/V1/BPartnerHome/C0001")["Result"]["IsConcern"]);

            Assert.Contains("+ Concern", screen.Tap("Cancel Concern"));
            Assert.False((bool)As("admin", "GET", "/api/MasterData/V1/BPartnerHome/C0001")["Result"]["IsConcern"]);
        }

        [Fact]
        public void A_customer_shared_with_two_colleagues_opens_again_with_both_in_its_share_tab()
        {
            var screen = Company();
            screen.Tap("Application");
            screen.Tap("客户管理");
            screen.Tap("北京京北科技有限公司");
            screen.Tap("khgx_add_btn.png");
            screen.Tap("Colleague");
            screen.Tap("张三");
            screen.Tap("李四");
            screen.Tap("Confirm");

            screen.Back();
            var shared = screen.Tap("北京京北科技有限公司");
            // Both colleagues picked in one Confirm must be in the share tab when the customer is
            // opened again.
            Assert.Contains("# Union Follower\n- [icon_user_default.png 2] | 张三\n- [icon_user_default.png 3] | 李四\n", shared);
        }

        [Fact]
        public void A_customers_contact_tab_lists_its_contacts()
        {
            var screen = Company();
            screen.Tap("Application");
            screen.Tap("客户管理");
            screen.Tap("上海华东贸易有限公司");
            Assert.Contains("上海华东贸易有限公司\n上海市浦东新区世纪大道1号\n", screen.WaitFor("世纪大道"));
            // The Contact tab lists the contact linked to the customer.
            Assert.Contains("\n- 陈经理 | ", screen.Tap("Contact"));
        }

        [Fact]
        public void Customer_contact_and_colleague_pages_list_their_documents_in_a_tab_per_document_module()
        {
            var screen = Company();
            var (visit, other) = (Unique("回访任务"), Unique("任务"));
            // The visit task is linked to customer C0001 and to contact 1 by two attachments,
            // while the other task has none. Both tasks have ExecUser 1.
            As("zhang", "POST", "/api/OA/V1/Create", new { OrderType = 6, Content = visit, ExecUser = 1, Attachments = new object[]
            {
                new { MediaType = 6, BaseRef = "C0001", Content = "上海华东贸易有限公司" }, new { MediaType = 7, BaseRef = "1", Content = "陈经理" },
            } });
            As("zhang", "POST", "/api/OA/V1/Create", new { OrderType = 6, Content = other, ExecUser = 1 });

            screen.Tap("Application");
            screen.Tap("客户管理");
            Assert.Contains("\nContact\n", screen.Tap("上海华东贸易有限公司"));
            screen.Tap("任务");
            var customer = screen.WaitFor(visit);
            Assert.Contains(visit, customer);
            // The customer's task tab lists only the task linked to that customer.
            Assert.DoesNotContain(other, customer);
            screen.Back();
            screen.Back();

            screen.Tap("联系人管理");
            screen.Tap("陈经理");
            screen.Tap("任务");
            var contact = screen.WaitFor(visit);
            Assert.Contains(visit, contact);
            // The same holds for the contact's task tab.
            Assert.DoesNotContain(other, contact);
            screen.Back();
            screen.Back();

            // the colleague card's header opens the colleague's page: all he wrote
            screen.Tap("AddressList");
            screen.Tap("示例科技有限公司");
            screen.Tap("张三");
            Assert.Contains("张三\n销售部\n职员\n", screen.Tap("icon_user_default.png"));
            screen.Tap("任务");
            // The colleague's own page lists every task zhang wrote, linked or not.
            Assert.Contains(other, screen.WaitFor(visit));
        }

        [Fact]
        public void Message_list_search_keeps_the_matching_titles_and_a_cancelled_delete_keeps_the_title()
        {
            var screen = Company();
            var notice = NoticeFromZhang(Unique("搜索通知"));
            As("zhang", "POST", "/api/OA/V1/CreateApprove", new { FormName = Unique("报销单"), Content = "报销", CurrApproveUser = new[] { new { UserSign = 1 } } });

            screen.Tap("Message");
            // Substring(4) drops the leading 张三: and its space, leaving the unique subject to
            // search for.
            var found = screen.Type("Search", notice.Substring(4));
            Assert.Contains(notice, found);
            // The approval message does not match the subject, so the search filters it out.
            Assert.DoesNotContain("张三提交的审批待您处理", found);

            screen.Hold(notice);
            screen.Tap("Delete");
            Assert.Contains(notice, screen.Tap("Cancel"));
            // After Cancel the title stays, and it is still there once the list is reloaded by
            // leaving and coming back.
            Assert.Contains(notice, screen.Tap("Mine") + screen.Tap("Message"));
        }
    }
}
