using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using AndroidHost;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary> An admin manages the approval templates (AppLogHome -> Manage -> OAManageTemplatePage) </summary>
    [Collection("app")]
    public class TemplateJobTests
    {
        private readonly AppFixture _app;

        public TemplateJobTests(AppFixture app) => _app = app;

        [Fact]
        public void Admin_creates_a_template_for_a_department_with_a_date_field_edits_and_deletes_it()
        {
            var name = "出差" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var s = OpenManage();
            // a stop and start saves the admin's layout, which then takes in the new template
            s.Hold("费用报销");
            s.Tap("Template Stop");
            s.WaitFor("费用报销 | Template Had Stop");
            s.Hold("费用报销");
            s.Tap("Template Start");
            s.WaitFor("费用报销 | Template Had Start");
            Assert.Contains("Template Name", s.Tap("right_bar_add_icon.png"));
            s.Type("Template Name", name);
            // the users who may use it: a whole department, ticked in the picker
            s.Tap("Template Can User");
            s.Tap("Colleague");
            s.Tap("CompanyStruct Struct See");
            s.Tap("总经办");
            Assert.Contains("[x] | [] | 销售部", s.Tap("[] | 销售部"));
            s.Tap("Confirm");
            Assert.Contains("Template Can User\n销售部", s.Tap("Confirm"));
            s.Tap("Add Field");

            // the field's type row opens the field page: its type list, the title, the required switch
            var field = TapLastArrow(s);
            Assert.Contains("Field Type", field);
            s.Tap("Date");
            s.Type("Field Title PlaceHolder", "StartDate");
            Assert.Contains("[entry Field Title PlaceHolder: ]\nDate\n", s.Tap("Save"));
            s.Tap("Save");
            Assert.Contains(name + " | Template Had Start", s.WaitFor(name));
            // the 审批 home shows it, and it opens its write page with its date field
            s.Back();
            s.WaitFor("| " + name);
            s.Tap(name);
            Finger.Has(s.WaitFor("[Label]"), name + "\n示例科技有限公司\ntoolbar: [Publish]", "[editor Please Input: ]\n[Label]");
            s.Back();
            s.Tap("Manage");

            // editing loads the template the server stored and saves it renamed
            s.Hold(name);
            var edit = s.Tap("Edit");
            Assert.Contains("[entry Template Name PlaceHolder: " + name + "]", edit);
            Assert.Contains("[entry Field Title PlaceHolder: ]\nDate\n", edit);
            name += "改";
            s.Type("Template Name", name);
            s.Tap("Save");
            Assert.Contains(name + " | Template Had", s.WaitFor(name));

            s.Hold(name);
            s.Tap("Delete");
            var list = s.Show();
            for (int i = 0; i < 40 && list.Contains(name); i++)
            {
                // the list reloads after the server's answer
                System.Threading.Thread.Sleep(100);
                list = s.Show();
            }
            Assert.DoesNotContain(name, list);
            Assert.Contains("费用报销", list);
        }

        [Fact]
        public void A_template_is_saved_only_with_a_name_and_a_field()
        {
            var s = OpenManage();
            s.Tap("right_bar_add_icon.png");
            Assert.Contains("(toast) Please InputTemplate Name", s.Tap("Save"));
            s.Type("Template Name", "无字段模板");
            Assert.Contains("(toast) Please InputField Type", s.Tap("Save"));
            Assert.Contains("[Save]", s.Show());
        }

        [Fact]
        public void Template_icon_page_lists_the_company_icons()
        {
            var s = OpenManage();
            s.Tap("right_bar_add_icon.png");
            s.Tap("Template Icon");
            s.WaitFor("PleaseChooseIcon\n- ");
            var icons = ((TORNERIA.Mobile.ViewModels.Application.Template.OATemplateIconPageViewModel)Finger.Current.BindingContext).ItemSource;
            Assert.Equal(new[] { "sys:oa_leave.png", "sys:oa_expense.png", "sys:oa_trip.png", "sys:oa_purchase.png" }, icons.Select(i => i.Title));
        }

        /// <summary> The seeded admin in the seeded company, on the approval module's template list </summary>
        private Screen OpenManage()
        {
            var s = _app.Start();
            if (!s.Show().Contains("tabs:") || !s.Tap("Mine").Contains("管理员"))
            {
                s = _app.StartLoggedIn();
                s.WaitFor("tabs:");
                s.Tap("Mine");
                if (s.Tap("MineCompany").Contains("[Login]"))
                {
                    AppFixture.LogInToCompany(s, "admin");
                }
                s.Back();
            }
            s.Tap("Application");
            s.Tap("审批");
            s.Tap("Manage");
            return s;
        }

        /// <summary> Taps the last right arrow the screen shows (the newest field's row) </summary>
        private static string TapLastArrow(Screen s)
        {
            var arrows = Regex.Matches(s.Show(), @"\[(cell_right_arrow\.png[^\]]*)\]");
            return s.Tap(arrows[arrows.Count - 1].Groups[1].Value);
        }
    }
}
