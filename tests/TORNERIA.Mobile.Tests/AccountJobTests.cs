/*
 * Drives the running app end to end through account flows, reading each screen as text, toasts
 * included, that Show, Tap and WaitFor return, and asserting on pieces of it. Users and SMS codes
 * come from the test server. NewUser registers straight over its HTTP API, and SmsCodes and
 * SmsCode read the codes the server writes to its log. Login, LogOut, AcceptConsent, ToSmsUserPage
 * and CompanyLogin walk the same pages a user would. All tests share one AppFixture, so logins,
 * the chosen region and the company session carry over between tests, and some tests put them back
 * at their end.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using AndroidHost;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary>Account jobs: consent, SMS login, register, reset, forced and settings password changes, policies, cancel and log out.</summary>
    [Collection("app")]
    public class AccountJobTests
    {
        /// <summary>
        /// Shared by every test in the "app" collection. State a test leaves behind, such as a
        /// logged-in user, the region or a company login, is what the next test starts from.
        /// </summary>
        private readonly AppFixture _app;

        public AccountJobTests(AppFixture app) => _app = app;

        [Fact]
        public void Consent_overlay_blocks_until_its_box_is_ticked_and_agreed_and_is_remembered()
        {
            var screen = _app.StartLoggedOut();
            // When the overlay is not up, the box is tapped on the login page and the app is
            // started again. The assertion below needs the overlay shown over the login page.
            if (!screen.Show().Contains("[同意]"))
            {
                screen.Tap("已阅读并同意");
                screen = _app.Start();
            }
            Assert.Contains("--- over it ---", screen.Show());

            // Agreeing before the box is ticked only shows the toast and leaves the overlay up.
            Assert.Contains("(toast) 请先阅读《服务协议》和《隐私政策》并且勾选已读按钮", screen.Tap("同意"));
            // The agreement link opens a web page. Back returns to the overlay, where the box
            // still has to be ticked.
            Assert.Contains("[web http://portal.example:6010/ServicePro.html]", screen.Tap("《服务协议》"));
            screen.Back();
            screen.Tap("已阅读并同意");
            var login = screen.Tap("同意");
            Assert.DoesNotContain("--- over it ---", login);
            // The consent given in the overlay shows as a ticked box ([x]) on the login page
            // beneath it.
            Assert.Contains("[x]", login);

            // A fresh start no longer shows the agree button, so the consent outlived the restart.
            Assert.DoesNotContain("[同意]", _app.Start().Show());
        }

        [Fact]
        public void Sms_code_login_of_an_existing_user_keeps_the_name_and_reaches_the_main_page()
        {
            // NewUser registers this phone first, so the SMS pages treat it as an existing user.
            var phone = NewUser("短信用户", "first1");

            var user = ToSmsUserPage(phone);
            // The name of an existing user is shown read-only rather than asked for again.
            Assert.Contains("[entry PleaseInputTrueName: 短信用户](read-only)", user.Show());
            SetPassword(user, "second2");
            // The main page can appear after Tap returns, so WaitFor's screen is appended before
            // searching for the tab line.
            Assert.Contains("tabs: *Message*", user.Tap("Login") + user.WaitFor("tabs:"));
            Assert.Contains("短信用户", user.Tap("Mine"));
        }

        [Fact]
        public void Registering_a_new_phone_by_sms_code_logs_in_under_the_given_name()
        {
            var phone = NewPhone();
            var screen = ToSmsUserPage(phone);
            screen.Type("PleaseInputTrueName", "新注册用户");
            SetPassword(screen, "abc123");
            screen.Tap("Login");
            Assert.Contains("tabs: *Message*", screen.WaitFor("tabs:"));
            Assert.Contains("新注册用户", screen.Tap("Mine"));

            // Logging out and in with the password set on the SMS page shows the registration
            // stored it.
            LogOut(screen);
            Assert.Contains("tabs:", Login(screen, phone, "abc123") + screen.WaitFor("tabs:"));
        }

        [Fact]
        public void Forgotten_password_reset_by_sms_code_replaces_the_old_password()
        {
            var phone = NewUser("忘记密码", "old123");

            var user = ToSmsUserPage(phone);
            SetPassword(user, "new456");
            user.Tap("Login");
            user.WaitFor("tabs:");

            LogOut(user);
            // The old password must now be refused with this toast before the new one is tried.
            Assert.Contains("(toast) 手机号或密码错误", Login(user, phone, "old123"));
            Assert.Contains("tabs:", Login(user, phone, "new456") + user.WaitFor("tabs:"));
        }

        [Fact]
        public void First_login_with_ForceModifyPwd_must_change_the_password_before_the_main_page()
        {
            // Seeded 13900000003 must change its password at its first login.
            var screen = _app.StartLoggedIn("13900000003", "123456");
            // This first login lands on the change page showing the seeded name, and no tab line
            // appears before the change.
            var change = screen.WaitFor("ChangePassword");
            Assert.Contains("[entry PleaseInputTrueName: 李四]", change);
            Assert.DoesNotContain("tabs:", change);

            SetPassword(screen, "forced1");
            screen.Tap("Login");
            Assert.Contains("tabs: *Message*", screen.WaitFor("tabs:"));

            // Changed once: the next login with the new password goes straight to the main page.
            LogOut(screen);
            // Login's own screen and the later WaitFor are joined because the main page may only
            // appear after the tap.
            Assert.Contains("tabs: *Message*", Login(screen, "13900000003", "forced1") + screen.WaitFor("tabs:"));
        }

        [Fact]
        public void Company_login_with_IsNeedChgPwd_forces_a_company_password_change()
        {
            // Seeded company user zhao must change the company password; the platform user stays the seeded admin.
            var screen = _app.StartLoggedIn();
            screen.Tap("Mine");
            // A company login left by an earlier run or test is ended first, so CompanyLogin
            // starts from the company login button.
            if (screen.Tap("MineCompany").Contains("[ExitLogin]"))
            {
                screen.Tap("ExitLogin");
            }
            try
            {
                // Logs in as zhao with 123456, gives 123456 as the old password and zhao2024 as
                // the new one on the forced change page.
                Assert.Contains("(toast) Change Success", CompanyLogin(screen, "zhao", "123456", "123456", "zhao2024"));
                Assert.Contains("[ExitLogin]", screen.WaitFor("[ExitLogin]"));

                // The new password is the company password now, and no change is asked again.
                screen.Tap("ExitLogin");
                AppFixture.LogInToCompany(screen, "zhao", "zhao2024");
                var again = screen.Show();
                Assert.Contains("[ExitLogin]", again);
                // A second login with zhao2024 must reach the company page directly, without the
                // old-password field of the change page.
                Assert.DoesNotContain("PleaseInputOldPassword", again);
            }
            finally
            {
                // Others log in to the company as admin.
                if (screen.Show().Contains("[ExitLogin]"))
                {
                    screen.Tap("ExitLogin");
                }
            }
        }

        [Fact]
        public void Settings_open_the_privacy_policy_the_service_agreement_and_about()
        {
            var screen = _app.StartLoggedIn();
            screen.Tap("Mine");
            var settings = screen.Tap("Setting");
            // The settings list marks entries with "- ", and both entries must be there before any
            // is opened.
            Assert.Contains("- PrivacyPolicy", settings);
            Assert.Contains("- About", settings);

            // Each link opens a web view of the portal. Back returns to the settings list before
            // the next tap.
            Assert.Contains("[web http://portal.example:6010/privacy]", screen.Tap("PrivacyPolicy"));
            screen.Back();
            Assert.Contains("[web http://portal.example:6010/service.html]", screen.Tap("ServiceAgreement"));
            screen.Back();
            var about = screen.Tap("About");
            Assert.Contains("CurrentVersion：", about);
            Assert.Contains("[web https://portal.example:6098/about.html]", screen.Tap("CompanyProfile"));
        }

        [Fact]
        public void Changing_the_platform_password_in_settings_needs_the_old_one_and_a_different_new_one()
        {
            // A fresh user keeps the seeded accounts' passwords unchanged for other tests.
            var phone = NewUser("改密码", "before1");
            var screen = _app.StartLoggedIn(phone, "before1");
            screen.WaitFor("tabs:");
            screen.Tap("Mine");
            screen.Tap("Setting");
            screen.Tap("ChangePassword");

            // New equal to old is refused first, then a wrong old password. The third try, with
            // the right old password and after22, succeeds and returns to the settings list
            // showing "- ChangePassword".
            screen.Type("PleaseInputOldPassword", "before1");
            SetPassword(screen, "before1");
            Assert.Contains("(toast) NewPasswordSameAsOldPassword", screen.Tap("Login"));
            screen.Type("PleaseInputOldPassword", "wrong11");
            SetPassword(screen, "after22");
            Assert.Contains("(toast) 原密码错误", screen.Tap("Login"));
            screen.Type("PleaseInputOldPassword", "before1");
            Assert.Contains("- ChangePassword", screen.Tap("Login") + screen.WaitFor("- ChangePassword"));

            LogOut(screen);
            // After the change the old password fails and after22 logs in.
            Assert.Contains("(toast) 手机号或密码错误", Login(screen, phone, "before1"));
            Assert.Contains("tabs:", Login(screen, phone, "after22") + screen.WaitFor("tabs:"));
        }

        [Fact]
        public void Cancelling_the_account_needs_its_password_and_sms_code_then_the_phone_no_longer_logs_in()
        {
            var phone = NewUser("注销用户", "gone123");
            var screen = _app.StartLoggedIn(phone, "gone123");
            screen.WaitFor("tabs:");
            screen.Tap("Mine");
            screen.Tap("Setting");
            screen.Tap("AccountCancellation");
            Assert.Contains("CurrentPhone", screen.Tap("Ok"));
            Assert.Contains(phone, screen.Show());

            // NextStep with no password gives a toast; a wrong one gives the server's error toast.
            Assert.Contains("(toast) PleaseInputLoginPassword", screen.Tap("NextStep"));
            screen.Type("CurrentPassword", "wrong99");
            Assert.Contains("(toast) 密码错误", screen.Tap("NextStep"));
            screen.Type("CurrentPassword", "gone123");
            // Counts the codes already logged for this phone, one from NewUser, so SmsCode waits
            // for the one NextStep sends.
            var sent = SmsCodes(phone).Count;
            screen.Tap("NextStep");
            screen.WaitFor("SMSHadSendPhone");
            screen.Type("SMSHadSendPhone", SmsCode(phone, sent));
            screen.Tap("Confirm");
            // After confirming, Ok leads back to the login page, whose phone entry shows the user
            // is logged out.
            var login = screen.Tap("Ok") + screen.WaitFor("使用验证码登录");
            Assert.Contains("[entry PleaseInputMobilephone", login);

            // The cancelled phone can no longer log in with its password.
            Assert.Contains("(toast) 手机号或密码错误", Login(screen, phone, "gone123"));
        }

        [Fact]
        public void Logging_out_in_settings_returns_to_the_login_page_which_a_restart_keeps()
        {
            var screen = _app.StartLoggedIn();
            screen.Tap("Mine");
            screen.Tap("Setting");
            var login = screen.Tap("LoginOut") + screen.WaitFor("使用验证码登录");
            Assert.Contains("[entry PleaseInputMobilephone", login);

            // A restart after logging out opens on the login page, not the main page.
            var restarted = _app.Start().Show();
            Assert.Contains("[entry PleaseInputMobilephone", restarted);
            Assert.DoesNotContain("tabs:", restarted);
        }

        [Fact]
        public void Logging_in_on_another_device_kicks_this_one_back_to_the_login_page()
        {
            var screen = _app.StartLoggedIn();
            // Raising the "kicked" push while logged in must show the notice. Its Ok leads to the
            // login page.
            Push.Raise("kicked");
            Assert.Contains("YourAccountLoggedOnOtherDevices", screen.Show());
            var login = screen.Tap("Ok") + screen.WaitFor("使用验证码登录");
            Assert.Contains("[entry PleaseInputMobilephone", login);
            Assert.DoesNotContain("tabs:", login);
        }

        [Fact]
        public void Region_of_a_hong_kong_login_shows_again_after_logging_out()
        {
            var screen = _app.StartLoggedOut();
            AcceptConsent(screen);
            // Taps the +86 region button and picks Hong Kong, so the login uses the +852 region
            // with an 8-digit number.
            screen.Tap("+86");
            screen.Tap("中国香港");
            Login(screen, "61234567", "123456");
            screen.WaitFor("tabs:");
            LogOut(screen);
            // After logging out, the login page still shows the Hong Kong region that was used.
            Assert.Contains("中国香港 +852", screen.Show());

            // the next tests log in from China
            screen.Tap("+852");
            screen.Tap("+86");
            Login(screen, "13900000001", "123456");
            screen.WaitFor("tabs:");
        }

        [Fact]
        public void Sms_pages_refuse_a_missing_phone_and_a_short_or_wrong_code()
        {
            var screen = _app.StartLoggedOut();
            AcceptConsent(screen);
            screen.Tap("使用验证码登录");
            screen.Tap("已阅读并同意");
            // 下一步 with no phone typed is refused by a toast.
            Assert.Contains("(toast) PleaseInputMobilephone", screen.Tap("下一步"));

            screen.Type("PleaseInputMobilephone", NewPhone());
            screen.Tap("下一步");
            screen.WaitFor("短信验证");
            // A 3-digit code is refused on the page before it is sent. The 5-digit "00000" is sent
            // and rejected by the server, and the SMS page stays shown.
            screen.Type("短信验证码", "123");
            Assert.Contains("(toast) PleaseInputCorrectSMSCode", screen.Tap("确定"));
            screen.Type("短信验证码", "00000");
            var wrong = screen.Tap("确定");
            Assert.Contains("(toast) 验证码错误", wrong);
            Assert.Contains("短信验证", wrong);
        }

        [Fact]
        public void New_password_must_be_6_to_20_characters_without_blanks_and_typed_twice_alike()
        {
            var user = ToSmsUserPage(NewPhone());
            user.Type("PleaseInputTrueName", "规则");

            // Each rule is broken in turn. A missing confirmation is refused, then a different
            // confirmation. Then come a blank inside, "ab123" with 5 characters (one under 6) and
            // 21 'a' (one over 20). The last must not reach the main page.
            user.Type("PleaseInputNewPassword", "abc123");
            Assert.Contains("(toast) PleaseInputConfirmPassword", user.Tap("Login"));
            user.Type("PleaseConfirmNewPassword", "abc124");
            Assert.Contains("(toast) TwoPasswordsAreDifferent", user.Tap("Login"));
            SetPassword(user, "ab 123");
            Assert.Contains("(toast) PasswordCantContainBlank", user.Tap("Login"));
            SetPassword(user, "ab123");
            Assert.Contains("(toast) PleaseInputSixToTwentyCharAsPassword", user.Tap("Login"));
            SetPassword(user, new string('a', 21));
            var refused = user.Tap("Login");
            Assert.Contains("(toast) PleaseInputSixToTwentyCharAsPassword", refused);
            Assert.DoesNotContain("tabs:", refused);
        }

        /// <summary>
        /// Always 11 digits: Next gives 10000000 to 99999999, so "137" + 12345678 makes
        /// 13712345678. The 137 prefix keeps these apart from the seeded 139 numbers.
        /// </summary>
        private static string NewPhone() => "137" + Random.Shared.Next(10000000, 100000000);

        /// <summary>Registers a new platform user on the server as the SMS pages do (SMS code, check, register); its phone.</summary>
        private string NewUser(string name, string password)
        {
            var phone = NewPhone();
            using var http = new HttpClient { BaseAddress = new Uri(_app.Url) };
            JsonNode Post(string path, object body) =>
                JsonNode.Parse(http.PostAsJsonAsync(path, body).Result.Content.ReadAsStringAsync().Result);
            var validCode = Post("/api/Register/V1/SendValidCode", new { NationCode = "+86", MobilePhone = phone })["Result"].ToString();
            Post("/api/Register/V1/CheckValidCode", new { SmsCode = SmsCode(phone, 0), ValidCode = validCode });
            Assert.Equal(0, (int)Post("/api/Register/V1/Register", new { UserName = name, Password = password, MobilePhone = phone, NationCode = "+86" })["Code"]);
            return phone;
        }

        private static void Pause(int ms) => System.Threading.Thread.Sleep(ms);

        /// <summary>
        /// Matches log lines "SMS to &lt;token&gt; &lt;phone&gt;: code &lt;digits&gt;"; group 1
        /// holds the code. The whole server log is searched on every call, so the count grows as
        /// codes are sent.
        /// </summary>
        private MatchCollection SmsCodes(string phone) => Regex.Matches(_app.ServerLog, @"SMS to \S+ " + phone + @": code (\d+)");

        /// <summary>The code of the next SMS to phone after the ones sent before (the server logs it just after its reply).</summary>
        private string SmsCode(string phone, int before)
        {
            for (var i = 0; SmsCodes(phone).Count <= before && i < 200; i++)
            {
                Pause(50);
            }
            return SmsCodes(phone)[before].Groups[1].Value;
        }

        /// <summary>Logs out in this app through Mine -> Setting when it is logged in (back to the main page first).</summary>
        private static void LogOut(Screen screen)
        {
            for (var i = 0; i < 6 && !screen.Show().Contains("tabs:") && !screen.Show().Contains("使用验证码登录"); i++)
            {
                screen.Back();
            }
            if (screen.Show().Contains("tabs:"))
            {
                screen.Tap("Mine");
                screen.Tap("Setting");
                screen.Tap("LoginOut");
                screen.WaitFor("使用验证码登录");
            }
        }

        /// <summary>
        /// Agrees only when the consent overlay is up; otherwise the screen is left as it is.
        /// </summary>
        private static void AcceptConsent(Screen screen)
        {
            if (screen.Show().Contains("[同意]"))
            {
                screen.Tap("已阅读并同意");
                screen.Tap("同意");
            }
        }

        /// <summary>
        /// Types the same text into both fields, so callers test only the length and blank rules.
        /// </summary>
        private static void SetPassword(Screen screen, string password)
        {
            screen.Type("PleaseInputNewPassword", password);
            screen.Type("PleaseConfirmNewPassword", password);
        }

        /// <summary>Logs in on the login page with phone and password; the screen and the toasts of that login.</summary>
        private static string Login(Screen screen, string phone, string password)
        {
            AcceptConsent(screen);
            screen.Type("PleaseInputMobilephone", phone);
            screen.Type("PleaseInputPwd", password);
            return screen.Tap("Login");
        }

        /// <summary>From the login page through the SMS code pages to the page that sets the name and password.</summary>
        private Screen ToSmsUserPage(string phone)
        {
            var screen = _app.StartLoggedOut();
            AcceptConsent(screen);
            screen.Tap("使用验证码登录");
            screen.Type("PleaseInputMobilephone", phone);
            screen.Tap("已阅读并同意");
            var sent = SmsCodes(phone).Count;
            screen.Tap("下一步");
            screen.WaitFor("短信验证");
            screen.Type("短信验证码", SmsCode(phone, sent));
            screen.Tap("确定");
            screen.WaitFor("PleaseInputNewPassword");
            return screen;
        }

        /// <summary>Logs in to the seeded company from My company, then answers the forced change page; the screen and toasts after it.</summary>
        private static string CompanyLogin(Screen screen, string account, string password, string oldPassword, string newPassword)
        {
            screen.Tap("Login");
            screen.Type("PleaseInputAccountCode", account);
            screen.Type("PleaseInputPwd", password);
            screen.Tap("Login");
            screen.WaitFor("PleaseInputOldPassword");
            screen.Type("PleaseInputOldPassword", oldPassword);
            SetPassword(screen, newPassword);
            return screen.Tap("Confirm");
        }
    }
}
