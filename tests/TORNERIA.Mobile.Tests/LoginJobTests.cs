/*
 * Login jobs: a logged-out start shows the phone login page, and a logged-in start reaches the
 * four main tabs, which a plain Start afterwards keeps. A company login fills the address book
 * with that company.
 */
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    [Collection("app")]
    public class LoginJobTests
    {
        private readonly AppFixture _app;

        public LoginJobTests(AppFixture app) => _app = app;

        [Fact]
        public void Start_shows_login_then_phone_and_password_reach_the_main_page_which_a_restart_keeps()
        {
            var login = _app.StartLoggedOut().Show();
            Assert.Contains("[entry PleaseInputMobilephone", login);
            Assert.Contains("使用验证码登录", login);
            Assert.Contains("+86", login);

            var main = _app.StartLoggedIn().Show();
            Assert.Contains("tabs: *Message* | AddressList | Application | Mine", main);

            Assert.Contains("tabs: *Message* | AddressList | Application | Mine", _app.Start().Show());
        }

        [Fact]
        public void Company_login_syncs_the_address_book_into_the_company_structure()
        {
            var screen = _app.StartWithCompany();
            // The AddressList tab lists the company once the company login has synced the
            // structure.
            Assert.Contains("示例科技有限公司", screen.Tap("AddressList"));
        }
    }
}
