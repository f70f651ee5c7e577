using System;
using System.Collections;
using System.IO;
using System.Linq;
using AndroidHost;
using Prism.Common;
using TORNERIA.EntityModel.Mobile;
using Xamarin.Forms;
using Xunit;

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

            var s = _app.StartWithCompany();
            OpenBill(s, "Mine Recive", text);
            Assert.Contains("[Agree]", s.Tap("icon_oa_footer_approve.png"));
            s.Tap("Agree");
            s.Type("PleaseFillInTheDescription", "agreed " + text);
            Assert.Contains("Commit Sucessful", s.Tap("Publish"));
            var detail = s.WaitFor("Comment(1)");
            Assert.Contains("管理员 | Delete | agreed " + text, detail);
            Assert.DoesNotContain("icon_oa_footer_approve.png", detail);

            Assert.Contains("agreed " + text, OpenBill(StartAsZhang(), "Mine Send", text));
        }

        [Fact]
        public void Approver_refuses_only_with_a_reason()
        {
            var text = NewText("refuse");
            CreateApproval(text);
            var s = _app.StartWithCompany();
            OpenBill(s, "Mine Recive", text);
            s.Tap("icon_oa_footer_approve.png");
            s.Tap("Refuse");
            s.Type("RejectionReason", "");
            Assert.Contains("PleaseFillInTheRejectionReason Required", s.Tap("Publish"));
            s.Type("RejectionReason", "no " + text);
            s.Tap("Publish");
            var detail = s.WaitFor("Comment(1)");
            Assert.Contains("no " + text, detail);
            Assert.DoesNotContain("icon_oa_footer_approve.png", detail);
        }

        [Fact]
        public void Reader_likes_comments_and_deletes_the_own_comment()
        {
            var text = NewText("talk");
            CreateApproval(text);
            var s = _app.StartWithCompany();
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
        public void Received_approvals_list_by_status_tabs_with_a_department_filter()
        {
            var text = NewText("list");
            CreateApproval(text);
            var s = _app.StartWithCompany();
            s.Tap("Application");
            s.Tap("审批");
            TapTile(s, "Mine Recive");
            var list = s.Show();
            Assert.Contains("- UnDecide\n- Had Approval\n- Had Refuse", list);
            Assert.Contains(text, list);
            Assert.Contains("Dept", s.Tap("Fliter"));
            Assert.Contains("[Confirm]", s.Show());
        }

        private static string NewText(string what) => what + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary> zhang writes a leave approval (J27), approver admin by the leave template </summary>
        private void CreateApproval(string text)
        {
            var s = StartAsZhang();
            s.Tap("Application");
            s.Tap("审批");
            TapTile(s, "请假申请");
            s.Type("Please Input", text);
            Assert.Contains("Create Success Notice", s.Tap("Publish"));
            Assert.Contains("[Manage]", s.WaitFor("[Manage]"));
        }

        /// <summary> Application -> 审批 -> a list tile -> the bill showing text </summary>
        private static string OpenBill(Screen s, string tile, string text)
        {
            s.Tap("Application");
            s.Tap("审批");
            TapTile(s, tile);
            return s.Tap(text);
        }

        /// <summary> 13900000002 logged in to the seeded company as zhang (J7 by account the first time, then J8) </summary>
        private Screen StartAsZhang()
        {
            var s = _app.StartLoggedIn("13900000002");
            s.WaitFor("tabs:");
            s.Tap("Mine");
            var company = s.Tap("MineCompany");
            if (!company.Contains("[Login]") && !company.Contains("[ExitLogin]"))
            {
                s.Tap("right_bar_add_icon.png");
                s.WaitFor("PleaseInputServerAddress");
                s.Type("PleaseInputServerAddress", _app.Url);
                s.Type("PleaseInputAccountCode", "zhang");
                s.Tap("Ok");
                s.Back();
                s.Back();
                company = s.Tap("MineCompany");
            }
            if (company.Contains("[Login]"))
            {
                s.Tap("Login");
                s.Type("PleaseInputAccountCode", "zhang");
                s.Type("PleaseInputPwd", "123456");
                s.Tap("Login");
            }
            s.Back();
            return s;
        }

        /// <summary> The tiles of the grouped collection on the page on top (the host shows a grouped collection's groups only) </summary>
        private static string[] Tiles() => Grouped().Items.SelectMany(g => g.Cast<object>()).OfType<MobileMoudleItemModel>().Select(m => m.ModuleName).ToArray();

        /// <summary> Taps the tile of a grouped collection as a finger does: the tile's own tap gesture </summary>
        private static void TapTile(Screen s, string name)
        {
            s.Show();
            var (view, items) = Grouped();
            var item = items.SelectMany(g => g.Cast<object>()).OfType<MobileMoudleItemModel>().First(m => m.ModuleName == name);
            var cell = (View)view.ItemTemplate.CreateContent();
            cell.BindingContext = item;
            cell.Parent = view;
            var tap = cell.GestureRecognizers.OfType<TapGestureRecognizer>().First();
            tap.Command.Execute(tap.CommandParameter);
        }

        private static (CollectionView View, IEnumerable[] Items) Grouped()
        {
            var page = (ContentPage)PageUtilities.GetCurrentPage(Xamarin.Forms.Application.Current.MainPage);
            var view = Find(page.Content);
            return (view, view.ItemsSource.Cast<IEnumerable>().ToArray());

            static CollectionView Find(Element e) => e is CollectionView { IsGrouped: true } c ? c
                : (e as ILayoutController)?.Children.Select(Find).FirstOrDefault(x => x != null);
        }
    }
}
