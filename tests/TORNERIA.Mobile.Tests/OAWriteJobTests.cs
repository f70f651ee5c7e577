/*
 * Drives the approval, task and journal write pages end to end on the shared app fixture. Each
 * test starts from the main page as the seeded admin, opens a module and its template from the
 * Application tab, fills the form by its placeholder texts and publishes. Screens come back as
 * text, so the checks match rendered markers such as toasts, read-only entries, switches and
 * dialog sections. A publish is confirmed twice: by its toast, and by finding the new text
 * afterwards under Mine Send, All Log or Drafts. Waiting for the module home's [Manage] button
 * before opening those lists ensures the write page has closed first.
 */
using System;
using System.Collections;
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
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other, so these tests take
    /// turns on the one app.
    /// </summary>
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
            var approval = s.Tap("审批");
            // The tiles are matched as exact multi-line text, so renaming an icon or reordering
            // the tiles breaks this check.
            Has(approval, "Approval", "Wait Mine Approval\n- [icon_approve_approvedbyme.png] | Mine Approval\n- [icon_ordertrack_sendbyme.png] | Mine Send\n- [icon_ordertrack_receviedbyme.png] | Mine Recive", "| 费用报销");
            s.Back();
            Has(s.Tap("任务"), "Mine Excute", "| 工作任务");
            s.Back();
            Has(s.Tap("日志"), "All Log", "| 工作日志");
        }

        [Fact]
        public void Approval_from_a_template_needs_text_and_required_fields_then_is_created_and_listed_as_sent()
        {
            var text = NewText("taxi");
            var s = Start();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("费用报销");
            var form = s.Show();
            Assert.Contains("金额", form);
            // The approvers come pre-filled from the template in a read-only entry, so the form
            // cannot change them.
            Assert.Contains("[entry Please Choose: 管理员、李四](read-only)", form);

            // Publish is tapped three times. The empty form is refused for its main text, then for
            // the required 金额 field, and only with both filled is the approval created.
            Assert.Contains("(toast) Please Input Must", s.Tap("Publish"));
            s.Type("Please Input", text);
            Assert.Contains("(toast) Please Input金额", s.Tap("Publish"));
            s.Type("Must Input", "120");
            Assert.Contains("(toast) Create Success Notice", s.Tap("Publish"));
            // Waiting for [Manage] keeps Mine Send from being tapped before the module home is
            // back.
            s.WaitFor("[Manage]");

            s.Tap("Mine Send");
            Assert.Contains(text, s.WaitFor(text));
            s.Back();
            s.Back();
            s.Tap("Mine");
            // A published form must leave nothing in Drafts.
            Assert.DoesNotContain(text, s.Tap("Drafts"));
        }

        [Fact]
        public void Leave_template_date_and_list_fields_take_the_picked_date_and_item_and_reach_the_server()
        {
            var text = NewText("leave");
            var s = Start();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("请假申请");
            s.Type("Please Input", text);
            // The unset date field shows as Label and opens a dialog with a date input. The date
            // typed there returns to the form as yyyy.MM.dd, so 2030-05-06 becomes 2030.05.06.
            Has(s.Tap("Label"), "--- dialog ---", "[date ");
            s.Type("date", "2030-05-06");
            Has(s.Tap("Confirm"), "天数\n2030.05.06\n请假类型\n[Label]");
            // The date field now shows its value, so Label here is the leave-type field, which
            // offers three types.
            Has(s.Tap("Label"), "[事假]\n[病假]\n[年假]");
            Has(s.Tap("病假"), "请假类型\n病假");
            Has(s.Tap("Publish"), "(toast) Create Success Notice");
            s.WaitFor("[Manage]");

            s.Tap("Mine Send");
            // The sent list shows each field as title | value, and the typed text appears as the
            // value of 事由.
            Has(s.WaitFor(text), "- 天数 | 2030.05.06 | 请假类型 | 病假 | 事由\n- " + text);
        }

        [Fact]
        public void Leaving_an_unsent_form_keeps_a_draft_that_reopens_with_its_text_and_goes_once_sent()
        {
            var text = NewText("draft");
            var s = Start();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("费用报销");
            s.Type("Please Input", text);
            // Leaving the form twice without publishing is what stores the draft that Drafts
            // lists.
            s.Back();
            s.Back();
            s.Tap("Mine");
            Assert.Contains(text, s.Tap("Drafts"));

            // Opening the draft restores the text into the editor, so only the required amount is
            // still needed.
            Assert.Contains("[editor Please Input: " + text + "]", s.Tap(text));
            s.Type("Must Input", "7");
            Assert.Contains("(toast) Create Success Notice", s.Tap("Publish"));
            // After publishing, the Drafts page must come back without this draft.
            Assert.DoesNotContain(text, s.WaitFor("[Empty]"));
        }

        [Fact]
        public void Task_needs_an_executor_picked_from_the_colleagues_then_is_created_and_listed_as_sent()
        {
            var text = NewText("printer");
            var s = Start();
            s.Tap("Application");
            s.Tap("任务");
            s.Tap("工作任务");
            s.Type("Please Input", text);
            // Important is switched on before the refused publish, and the check below shows it
            // survives the trip through the picker.
            s.Tap("Important");
            // Without an executor the task is refused, and the toast names the missing field.
            Assert.Contains("(toast) Please ChooseExcutor", s.Tap("Publish"));

            s.Tap("Excutor");
            Assert.Contains("张三 | 销售部", s.Tap("Colleague"));
            s.Tap("张三");
            // Confirm writes the chosen colleague into the read-only Excutor entry.
            Assert.Contains("[entry Please Choose: 张三](read-only)", s.Tap("Confirm"));
            Assert.Contains("[switch on] Important", s.Show());
            Assert.Contains("(toast) Create Success Notice", s.Tap("Publish"));
            s.WaitFor("[Manage]");

            s.Tap("Mine Send");
            var list = s.WaitFor(text);
            Assert.Contains(text + "\n- Excutor | 张三", list);
            Assert.DoesNotContain("toolbar:", list); // the tab page's right button has no text on the task tabs
        }

        [Fact]
        public void Journal_is_created_from_today_work_and_tomorrow_plan()
        {
            var text = NewText("tests");
            var s = Start();
            s.Tap("Application");
            s.Tap("日志");
            s.Tap("工作日志");
            // An empty journal is refused; today's work and tomorrow's plan are typed in next.
            Assert.Contains("(toast) Please Input Must", s.Tap("Publish"));
            s.Type("Log Today Work", text);
            s.Type("Log Tomorrow Plan", "merge " + text);
            Assert.Contains("(toast) Create Success Notice", s.Tap("Publish"));
            s.WaitFor("[Manage]");

            s.Tap("All Log");
            var list = s.WaitFor(text);
            // The journal list shows each field as title:text.
            Assert.Contains("Log Today Work:" + text, list);
            Assert.Contains("Log Tomorrow Plan:merge " + text, list);

            // a colleague's journal written without a template shows each text under its title, in the list and in its detail
            var journal = new[] { "- Log Today Summary | 核对十二月应收账款", "- Log Tomorrow Plan | 整理供应商对账单", "- Log Experience | 对账宜每周进行" };
            s.Tap("Mine Recive");
            Has(s.WaitFor("核对十二月应收账款"), journal);
            s.Tap("核对十二月应收账款");
            // The detail page shows a comment area, so waiting for [Comment( means the page has
            // loaded. Its rows begin with the writer's row, then the three texts.
            Has(s.WaitFor("[Comment("), journal.Prepend("- 李四 | ").ToArray());
        }

        [Fact]
        public void Task_reminder_list_shows_each_offset_once()
        {
            var s = Start();
            s.Tap("Application");
            s.Tap("任务");
            s.Tap("工作任务");
            // All six offsets, from 5 minutes to 3 days, must be offered.
            Has(s.Tap("Task Notice"), "Before 5 Minutes Notice", "Before 15 Minutes Notice", "Before 30 Minutes Notice",
                "Before 1 Hours Notice", "Before 1 Days Notice", "Before 3 Days Notice");
        }

        [Fact]
        public void Image_tile_picks_a_photo_of_the_album_for_the_approval()
        {
            // The photo's name is used both as the approval text and as the album row to pick.
            var photo = AlbumPhoto("photo");
            var s = Start();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("费用报销");
            s.Type("Please Input", photo);
            s.Type("Must Input", "9");
            s.Tap("oawrite_image.png");
            s.Tap("Album");
            // An album row shows [ ] until it is tapped and [x] once it is picked. Confirm then
            // brings the photo back under the form.
            Has(s.WaitFor(photo), $"- [{photo}] | [ ]");
            Has(s.Tap(photo), $"- [{photo}] | [x]");
            Has(s.Tap("Confirm"), "费用报销", $"- [{photo}]");
            Has(s.Tap("Publish"), "(toast) Create Success Notice");
        }

        [Fact]
        public void Task_finish_time_typed_in_the_date_and_time_pickers_is_stored()
        {
            var text = NewText("deadline");
            var s = Start();
            s.Tap("Application");
            s.Tap("任务");
            s.Tap("工作任务");
            s.Type("Please Input", text);
            s.Tap("Excutor");
            s.Tap("Colleague");
            s.Tap("张三");
            s.Tap("Confirm");
            // The date input opens on today, in the same yyyy-MM-dd form, while the time input is
            // shown without a set value.
            Has(s.Tap("Task Finished Time"), "--- dialog ---", $"[date {DateTime.Today:yyyy-MM-dd}]\n[time ");
            s.Type("date", "2030-05-06");
            s.Type("time", "14:30");
            Has(s.Tap("Confirm"), "Task Finished Time\n[entry Please Choose: 2030.05.06 14:30](read-only)");
            Has(s.Tap("Publish"), "(toast) Create Success Notice");
            s.WaitFor("[Manage]");

            s.Tap("Mine Send");
            // The sent list adds the weekday: 2030-05-06 is a Monday, shown as 2030.05.06 (Monday)
            // 14:30.
            Has(s.WaitFor(text), "End Time | 2030.05.06 (Monday) 14:30");
        }

        /// <summary> The seeded admin logged in to the seeded company, on the main page </summary>
        private Screen Start()
        {
            var s = _app.Start();
            // A screen not on the tabbed page, or with a Mine tab that doesn't show the admin, is
            // replaced by a fresh logged-in start. Mine is tapped there too, so MineCompany can be
            // found next.
            if (!s.Show().Contains("tabs:") || !s.Tap("Mine").Contains("管理员"))
            {
                s = _app.StartLoggedIn();
                s.WaitFor("tabs:");
                s.Tap("Mine");
            }
            // A [Login] button on the company page means there is no company session yet.
            if (s.Tap("MineCompany").Contains("[Login]"))
            {
                AppFixture.LogInToCompany(s, "admin");
            }
            s.Back();
            return s;
        }

    }
}
