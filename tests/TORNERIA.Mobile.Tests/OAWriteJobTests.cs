using System;
using System.Collections;
using System.IO;
using System.Linq;
using AndroidHost;
using Prism.Common;
using TORNERIA.EntityModel.Mobile;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static TORNERIA.Mobile.Tests.Finger;

namespace TORNERIA.Mobile.Tests
{
    [Collection("app")]
    public class OAWriteJobTests
    {
        private readonly AppFixture _app;

        public OAWriteJobTests(AppFixture app) => _app = app;

        [Fact]
        public void Approval_task_and_journal_homes_show_their_tiles_and_the_company_templates()
        {
            var s = Start();
            s.Tap("Application");
            Assert.Contains("Approval", s.Tap("审批"));
            Assert.Equal(new[] { "Wait Mine Approval", "Mine Approval", "Mine Send", "Mine Recive" }, Tiles().Take(4));
            Assert.Contains("费用报销", Tiles());
            s.Back();
            s.Tap("任务");
            Assert.Contains("Mine Excute", Tiles());
            Assert.Contains("工作任务", Tiles());
            s.Back();
            s.Tap("日志");
            Assert.Contains("All Log", Tiles());
            Assert.Contains("工作日志", Tiles());
        }

        [Fact]
        public void Approval_from_a_template_needs_text_and_required_fields_then_is_created_and_listed_as_sent()
        {
            var text = NewText("taxi");
            var s = Start();
            s.Tap("Application");
            s.Tap("审批");
            TapTile(s, "费用报销");
            var form = s.Show();
            Assert.Contains("金额", form);
            Assert.Contains("[entry Please Choose: 管理员、李四](read-only)", form);

            Assert.Contains("(toast) Please Input Must", s.Tap("Publish"));
            s.Type("Please Input", text);
            Assert.Contains("(toast) Please Input金额", s.Tap("Publish"));
            s.Type("Must Input", "120");
            Assert.Contains("(toast) Create Success Notice", s.Tap("Publish"));
            s.WaitFor("[Manage]");

            TapTile(s, "Mine Send");
            Assert.Contains(text, s.WaitFor(text));
            s.Back();
            s.Back();
            s.Tap("Mine");
            Assert.DoesNotContain(text, s.Tap("Drafts"));
        }

        [Fact]
        public void Leaving_an_unsent_form_keeps_a_draft_that_reopens_with_its_text_and_goes_once_sent()
        {
            var text = NewText("draft");
            var s = Start();
            s.Tap("Application");
            s.Tap("审批");
            TapTile(s, "费用报销");
            s.Type("Please Input", text);
            s.Back();
            s.Back();
            s.Tap("Mine");
            Assert.Contains(text, s.Tap("Drafts"));

            Assert.Contains("[editor Please Input: " + text + "]", s.Tap(text));
            s.Type("Must Input", "7");
            Assert.Contains("(toast) Create Success Notice", s.Tap("Publish"));
            Assert.DoesNotContain(text, s.WaitFor("[Empty]"));
        }

        [Fact]
        public void Task_needs_an_executor_picked_from_the_colleagues_then_is_created_and_listed_as_sent()
        {
            var text = NewText("printer");
            var s = Start();
            s.Tap("Application");
            s.Tap("任务");
            TapTile(s, "工作任务");
            s.Type("Please Input", text);
            s.Tap("Important");
            Assert.Contains("(toast) Please ChooseExcutor", s.Tap("Publish"));

            s.Tap("Excutor");
            Assert.Contains("张三 | 销售部", s.Tap("Colleague"));
            s.Tap("张三");
            Assert.Contains("[entry Please Choose: 张三](read-only)", s.Tap("Confirm"));
            Assert.Contains("[switch on] Important", s.Show());
            Assert.Contains("(toast) Create Success Notice", s.Tap("Publish"));
            s.WaitFor("[Manage]");

            TapTile(s, "Mine Send");
            var list = s.WaitFor(text);
            Assert.Contains(text + "\n- Excutor | 张三", list);
        }

        [Fact]
        public void Journal_is_created_from_today_work_and_tomorrow_plan()
        {
            var text = NewText("tests");
            var s = Start();
            s.Tap("Application");
            s.Tap("日志");
            TapTile(s, "工作日志");
            Assert.Contains("(toast) Please Input Must", s.Tap("Publish"));
            s.Type("Log Today Work", text);
            s.Type("Log Tomorrow Plan", "merge " + text);
            Assert.Contains("(toast) Create Success Notice", s.Tap("Publish"));
            s.WaitFor("[Manage]");

            TapTile(s, "All Log");
            var list = s.WaitFor(text);
            Assert.Contains("Log Today Work:" + text, list);
            Assert.Contains("Log Tomorrow Plan:merge " + text, list);
        }

        [Fact]
        public void Task_reminder_list_shows_each_offset_once()
        {
            var s = Start();
            s.Tap("Application");
            s.Tap("任务");
            TapTile(s, "工作任务");
            Has(s.Tap("Task Notice"), "Before 5 Minutes Notice", "Before 15 Minutes Notice", "Before 30 Minutes Notice",
                "Before 1 Hours Notice", "Before 1 Days Notice", "Before 3 Days Notice");
        }

        /// <summary> The seeded admin logged in to the seeded company (J2, J8), on the main page </summary>
        private Screen Start()
        {
            var s = _app.Start();
            if (!s.Show().Contains("tabs:") || !s.Tap("Mine").Contains("管理员"))
            {
                s = _app.StartLoggedIn();
                s.WaitFor("tabs:");
                s.Tap("Mine");
            }
            if (s.Tap("MineCompany").Contains("[Login]"))
            {
                s.Tap("Login");
                s.Type("PleaseInputAccountCode", "admin");
                s.Type("PleaseInputPwd", "123456");
                s.Tap("Login");
                s.WaitFor("[ExitLogin]");
            }
            s.Back();
            return s;
        }

    }
}
