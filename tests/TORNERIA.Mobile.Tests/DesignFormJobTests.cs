/*
 * Jobs on designed forms, designed lists and OA bills, played by two seeded company users on one
 * phone. StartAs brings the app to the main page as admin or zhang. It reuses the running session
 * when that session already belongs to the user, and otherwise logs the phone in, binds the
 * company by account and logs in to it. A bill written by one user is checked from the other
 * user's side by switching users within the job. Every text is made unique with NewText, so rows
 * left by earlier runs do not match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
    /// <summary> Designed forms and lists on the seeded design module 巡店记录, and passing on / scoring OA documents </summary>
    [Collection("app")]
    public class DesignFormJobTests
    {
        private readonly AppFixture _app;

        public DesignFormJobTests(AppFixture app) => _app = app;

        [Fact]
        public void Designed_form_is_saved_only_with_its_required_field_and_then_listed()
        {
            var store = NewText("店");
            var s = OpenList();
            var form = s.Tap("right_bar_add_icon.png");
            Assert.Contains("新建巡店记录", form);
            Assert.Contains("门店 *", form);
            s.Type("得分", "88");
            // With only the score typed, Save is refused because of the required 门店 field. OK
            // closes the message and leaves the same form open, so the store can then be typed.
            Has(s.Tap("Save"), "门店不能为空");
            s.Tap("OK");
            s.Type("门店", store);
            Assert.Contains("Create Success Notice", s.Tap("Save"));
            // The job is back on the list page once the toolbar with the add icon returns.
            s.WaitFor("toolbar: [right_bar_add_icon.png]");

            var list = OpenList();
            Has(list.WaitFor(store), $"- 门店 | {store} | 得分 | 88");
            list.Back();
            list.Tap("Mine");
            // A saved form must not also stay behind as a draft under Mine.
            Assert.DoesNotContain("新建巡店记录", list.Tap("Drafts"));
        }

        [Fact]
        public void Designed_list_row_opens_the_document_and_deletes_it()
        {
            var store = NewText("店");
            var s = OpenList();
            s.Tap("right_bar_add_icon.png");
            s.Type("门店", store);
            // The second designed label opens the time picker, and the chosen 09:30 then shows
            // under its 到店时间 caption in the document.
            s.Tap("MobileDesignLabelEx 2");
            s.Type("time", "09:30");
            s.Tap("Confirm");
            s.Tap("Save");

            OpenList().WaitFor(store);
            var doc = s.Tap(store);
            Assert.Contains("巡店记录详情", doc);
            Assert.Contains(store, doc);
            Has(doc, "到店时间\n09:30");
            s.Tap("dynamic_rightbtn.png");
            // DeleteBill sits in the menu behind the right button, and the reloaded list must no
            // longer show the store.
            Assert.Contains("Delete Success", s.Tap("DeleteBill"));
            Assert.DoesNotContain(store, OpenList().Show());
        }

        [Fact]
        public void Approver_transfers_a_bill_to_a_colleague_who_then_has_it_waiting()
        {
            var text = NewText("transfer");
            var zhang = StartAsZhang();
            zhang.Tap("Application");
            zhang.Tap("审批");
            zhang.Tap("请假申请");
            zhang.Type("Please Input", text);
            zhang.Tap("Publish");
            // The job waits until the publish has returned to the page with the Manage button.
            zhang.WaitFor("[Manage]");

            // the approver admin hands it on to zhang: the write page closes on the bill, which admin can still read
            var s = StartAsAdmin();
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("Mine Recive");
            s.Tap(text);
            s.Tap("icon_oa_footer_approve.png");
            s.Tap("Transfer");
            s.Tap("NextApproveler");
            s.Tap("Colleague");
            s.Tap("张三");
            // The picked colleague lands in the read-only approver entry.
            Assert.Contains("[entry Please Choose: 张三](read-only)", s.Tap("Confirm"));
            Assert.Contains("Commit Sucessful", s.Tap("Publish"));
            var detail = s.WaitFor("Comment(1)");
            Assert.Contains("Approvaler | 张三", detail);
            // After the transfer the approver is zhang, and admin no longer gets the approve
            // footer on this bill.
            Assert.DoesNotContain("icon_oa_footer_approve.png", detail);

            // A fresh StartAs switches the phone to zhang, who now finds the bill with the approve
            // footer.
            zhang = StartAsZhang();
            zhang.Tap("Application");
            zhang.Tap("审批");
            zhang.Tap("Mine Recive");
            Assert.Contains("icon_oa_footer_approve.png", zhang.Tap(text));
        }

        [Fact]
        public void Leader_scores_the_journal_of_a_colleague_with_stars()
        {
            var text = NewText("journal");
            var zhang = StartAsZhang();
            zhang.Tap("Application");
            zhang.Tap("日志");
            zhang.Tap("工作日志");
            zhang.Type("Log Today Work", text);
            Has(zhang.Tap("Publish"), "Create Success Notice");
            zhang.WaitFor("[Manage]");

            var s = StartAsAdmin();
            s.Tap("Application");
            s.Tap("日志");
            s.Tap("All Log");
            s.Tap("Mine Recive");
            s.WaitFor(text);
            s.Tap(text);
            Has(s.Tap("Comment"), "[Score]");
            // The stars are numbered from the first. An empty score shows unlit stars, and tapping
            // the fourth lights it, which the published comment then shows as 4星.
            Has(s.Tap("Score"), "[icon_star_score_0.png]\n[icon_star_score_0.png 2]");
            Has(s.Tap("icon_star_score_0.png 4"), "[icon_star_score_4.png 4]");
            Has(s.Tap("Publish"), "Commit Sucessful");
            Has(s.WaitFor("Comment(1)"), "管理员 | Delete | 4星");
        }

        [Fact]
        public void Designed_form_sent_for_approval_waits_for_its_approver_who_opens_it_with_its_data()
        {
            var seal = NewText("章");
            var s = OpenList("用章申请");
            s.Tap("right_bar_add_icon.png");
            s.Type("印章", seal);
            // Leaving the form with two Backs keeps it as a draft, and that is how it reaches
            // Drafts under Mine.
            s.Back();
            s.Back();
            s.Tap("Mine");
            s.Tap("Drafts");
            Has(s.Tap("新建用章申请"), $": {seal}]");
            // Saving the draft opens the approval page with its approver already picked and
            // read-only.
            Has(s.Tap("Save"), "[entry Please Choose: 张三](read-only)");
            s.Type("Please Input", "用章 " + seal);
            Has(s.Tap("Publish"), "Create Success Notice");
            // Once the bill is published, the draft is gone from the list.
            Assert.DoesNotContain("新建用章申请", s.WaitFor("toolbar: [Empty]"));

            var zhang = StartAsZhang();
            zhang.Tap("Application");
            zhang.Tap("审批");
            zhang.Tap("Mine Recive");
            // Zhang's waiting list shows the bill with the form's data and a row for the attached
            // form.
            Has(zhang.WaitFor("用章 " + seal), $"- 印章 | {seal}", "\n- 新建用章申请\n");
            Has(zhang.Tap("用章 " + seal), "Approvaler | 张三", "icon_oa_footer_approve.png", "\n- 新建用章申请\n");
            Has(zhang.Tap("印章"), "用章申请详情", $"[entry : {seal}](read-only)");
            zhang.Back();
            // The attached form's row also opens the form detail with the seal.
            Has(zhang.Tap("新建用章申请 4"), "用章申请详情", $"[entry : {seal}](read-only)");
        }

        [Fact]
        public void Query_parameter_form_shows_its_field_and_confirm_lists_the_rows_of_the_typed_value()
        {
            var s = StartAsAdmin();
            s.Tap("Application");
            // The query module opens its parameter form first, and only Confirm lists the rows
            // whose customer matches the typed value.
            Has(s.Tap("客户订单查询"), "查询条件", "客户", "[确定]");
            s.Type("客户", "华东");
            s.Tap("确定");
            var list = s.WaitFor("2003");
            Has(list, "客户订单", "- 单号 | 2001 | 客户 | 上海华东贸易有限公司");
            Assert.DoesNotContain("北京京北科技有限公司", list);
            Has(s.Tap("2001"), "客户订单", "- 单号 | 2001");
        }

        private Screen StartAsAdmin() => StartAs("13900000001", "管理员", "admin");

        private Screen StartAsZhang() => StartAs("13900000002", "张三", "zhang");

        /// <summary>
        /// The platform user of the phone logged in to the seeded company with the account (added by account the first time), on the main page;
        /// a running session of that user is kept
        /// </summary>
        private Screen StartAs(string phone, string name, string account)
        {
            var s = _app.Start();
            // The running app is reused only if it is on the tabs and the Mine page shows this
            // user's name.
            if (!s.Show().Contains("tabs:") || !s.Tap("Mine").Contains(name))
            {
                s = _app.StartLoggedIn(phone);
                s.WaitFor("tabs:");
                s.Tap("Mine");
            }
            var company = s.Tap("MineCompany");
            // Neither Login nor ExitLogin on My company means no company is bound yet. The company
            // is then added by server address and account, and My company is opened again.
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
            // The job logs in only when the company is bound but logged off, and an existing login
            // is kept.
            if (company.Contains("[Login]"))
            {
                AppFixture.LogInToCompany(s, account);
            }
            s.Back();
            return s;
        }

        /// <summary> Application -> the design module (巡店记录 unless named) (its list) </summary>
        private Screen OpenList(string module = "巡店记录")
        {
            var s = StartAsAdmin();
            s.Tap("Application");
            s.Tap(module);
            return s;
        }

    }
}
