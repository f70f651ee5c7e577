/*
 * Drives the app through screens that depend on the phone's position and nearby places, which the
 * tests feed in through process environment variables before each start. Each test sets the
 * variables it needs and then starts the app with the seeded company. It taps through the screens
 * and asserts on the rendered text. Dispose clears every variable afterwards so the next test
 * starts with no position, places, address, Wi-Fi or photo.
 */
using System;
using AndroidHost;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary>
    /// Jobs that need the phone's position and the AMap search answers (GPS punches, the out-sign place, nearby
    /// customers): the fix comes from TORNERIA_LOCATION, the places around it from TORNERIA_POIS, the address from TORNERIA_ADDRESS.
    /// </summary>
    [Collection("app")]
    public class AmapJobTests : IDisposable
    {
        private readonly AppFixture _app;

        /// <summary>
        /// The fixture comes from the "app" collection. Tests in one xUnit collection never run in
        /// parallel, so the process-wide variables set here are not raced by another test.
        /// </summary>
        public AmapJobTests(AppFixture app) => _app = app;

        public void Dispose()
        {
            // xUnit disposes the class after every fact, so this runs once per test. Setting a
            // variable to null removes it. This includes the Wi-Fi and photo variables, which only
            // the helper and one test set.
            foreach (var name in new[] { "TORNERIA_LOCATION", "TORNERIA_POIS", "TORNERIA_ADDRESS", "TORNERIA_WIFI", "TORNERIA_CAMERA_PHOTO" })
                Environment.SetEnvironmentVariable(name, null);
        }

        private Screen StartWithCompany() => _app.StartWithCompanyKeepingLogin();

        private Screen OpenSign(string location)
        {
            // The office network is not used here, so the punch page judges the punch by the
            // position. The attendance tests show the same "Home" network producing the GPS path.
            Environment.SetEnvironmentVariable("TORNERIA_WIFI", "Home,aa:bb:cc:dd:ee:ff");
            // Set before the app starts, so the position is already in place when the punch page
            // opens.
            Environment.SetEnvironmentVariable("TORNERIA_LOCATION", location);
            var screen = StartWithCompany();
            screen.Tap("Application");
            screen.Tap("考勤打卡");
            // Returning only once the area line is on screen means callers read a page whose area
            // check has already run.
            screen.WaitFor("Attendance Area");
            return screen;
        }

        [Fact]
        public void Gps_punch_inside_the_group_area_is_an_in_area_punch()
        {
            var screen = OpenSign("31.2305,121.4738");
            Assert.Contains("In Attendance Area：上海市黄浦区人民大道", screen.Show());
            Assert.Contains("Punch Success", screen.Tap("wifi_sign_bule"));
        }

        [Fact]
        public void Off_site_gps_punch_takes_the_searched_place_and_the_remark()
        {
            // Each place is "name,first,second". Several places are joined with ';', as the
            // out-sign test shows.
            Environment.SetEnvironmentVariable("TORNERIA_POIS", "张江园区,31.3010,121.6010");
            // This fix lies outside the group area, so the footer punch opens the remark popup
            // instead of punching at once.
            var screen = OpenSign("31.30,121.60");
            Assert.Contains("No In Attendance Area", screen.Show());
            var popup = screen.Tap("wifi_sign_bule");
            Assert.Contains("Input Clock In Remark", popup);
            Assert.Contains("张江园区", popup);
            // The random six-character suffix keeps the remark unique across runs. Records stay on
            // the server, and the final WaitFor must find this row and no older one.
            var remark = "客户现场" + Guid.NewGuid().ToString("N").Substring(0, 6);
            screen.Type("Input Clock In Remark", remark);
            var photo = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(photo, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 }); // the camera's shot
            // The photo path is set only after the popup is open and just before the add-image tap
            // that reads it.
            Environment.SetEnvironmentVariable("TORNERIA_CAMERA_PHOTO", photo);
            // The attached image appears under a numeric .jpg name, not under the temp file's own
            // name.
            Assert.Matches("\\[oa_write_add_image\\]\n\\[\\d+\\.jpg\\]\n", screen.Tap("oa_write_add_image"));
            Assert.Contains("Punch Success", screen.Tap("打卡"));
            screen.Tap("我知道了");
            // The row shows the field tag, the Wi-Fi name and the chosen place's position,
            // followed by its name and the remark. The position is rounded to three decimals, so
            // 31.3010,121.6010 becomes 31.301,121.601.
            Assert.Matches("\\| 外勤 \\| \\[\\w+\\] \\| Home \\| 31.301,121.601张江园区 \\| " + remark + " \\|", screen.WaitFor(remark));
        }

        [Fact]
        public void Out_sign_picks_a_nearby_place_and_publishes_with_it()
        {
            Environment.SetEnvironmentVariable("TORNERIA_LOCATION", "31.2305,121.4738");
            Environment.SetEnvironmentVariable("TORNERIA_POIS", "人民广场,31.2310,121.4740;外滩,31.2400,121.4900");
            var screen = StartWithCompany();
            screen.Tap("Application");
            screen.Tap("外出签到");
            // Tapping the location icon lists the places near the fix, each with its position
            // rounded: 31.2310 becomes 31.231.
            var places = screen.Tap("iocation_norma.png");
            Assert.Contains("- 人民广场 | 31.231,121.474", places);
            Assert.DoesNotContain("外滩", places); // 1.7 km away: outside the search radius
            // Picking a place puts the rounded position and the name into the form as one string.
            Assert.Contains("31.231,121.474人民广场", screen.Tap("人民广场"));
            screen.Type("Please Input", "外出拜访" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Contains("(toast) Create Success Notice", screen.Tap("Publish"));
        }

        [Fact]
        public void Nearby_customers_are_listed_around_the_reverse_geocoded_position()
        {
            Environment.SetEnvironmentVariable("TORNERIA_LOCATION", "31.2305,121.4738");
            // The current-location line shows this address text as given, not the coordinates of
            // the fix.
            Environment.SetEnvironmentVariable("TORNERIA_ADDRESS", "上海市黄浦区人民大道200号");
            var screen = StartWithCompany();
            screen.Tap("Application");
            screen.Tap("客户管理");
            screen.Tap("NearBy");
            var nearby = screen.WaitFor("上海南京路商贸有限公司");
            Assert.Contains("CurrentLocation:上海市黄浦区人民大道200号", nearby);
            // Exactly one seeded customer falls inside the 3 km radius around this fix.
            Assert.Contains("仅显示3公里以内的客户，共1个客户", nearby);
            Assert.DoesNotContain("上海华东贸易有限公司", nearby); // 3.1 km away
            Assert.DoesNotContain("北京京北科技有限公司", nearby);
        }

        [Fact]
        public void Customer_added_with_a_map_location_shows_the_place_in_its_header()
        {
            // far from the customers the nearby list counts
            Environment.SetEnvironmentVariable("TORNERIA_LOCATION", "30.2590,120.1300");
            // The only place offered lies next to the fix.
            Environment.SetEnvironmentVariable("TORNERIA_POIS", "西湖,30.2595,120.1305");
            // A unique name makes the later search return just this customer.
            var name = "定位客户" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var screen = StartWithCompany();
            screen.Tap("Application");
            screen.Tap("客户管理");
            screen.Tap("right_bar_add_icon.png");
            screen.Tap("ManualAddCustomer");
            screen.Type("Customer FullName", name);
            screen.Tap("FixLocation");
            // Unlike the out-sign list, the location editor keeps the full four decimals of the
            // picked place.
            Assert.Contains("[editor TapToGetLocation: 30.2595,120.1305西湖]", screen.Tap("西湖"));
            Assert.Contains("(toast) UploadSuccess", screen.Tap("Confirm"));

            // After the upload the app may land back on the add-customer page instead of the list.
            // Going back once brings the search box of the list into view.
            if (screen.WaitFor("[search").Contains("AddCustomer"))
            {
                screen.Back();
            }
            screen.Type("Search", name);
            // The customer header shows the name, then the position and place name on the next
            // line.
            Assert.Contains($"{name}\n30.2595,120.1305西湖\n", screen.Tap(name));
        }

        [Fact]
        public void Out_sign_with_a_customer_picked_is_published_and_its_detail_shows_the_customer()
        {
            // No position variables are set, because picking a customer needs none.
            var screen = StartWithCompany();
            screen.Tap("Application");
            screen.Tap("外出签到");
            screen.Tap("Customer");
            screen.Tap("北京京北科技有限公司");
            Assert.Contains("Customer\n北京京北科技有限公司\n", screen.Tap("Confirm"));
            var text = "拜访京北" + Guid.NewGuid().ToString("N").Substring(0, 6);
            screen.Type("Please Input", text);
            Assert.Contains("(toast) Create Success Notice", screen.Tap("Publish"));

            // Publishing returns to the manage page, which is reopened from the out-sign tile to
            // read the sent list.
            screen.WaitFor("[Manage]");
            screen.Tap("外出签到");
            screen.Tap("LookSee");
            screen.WaitFor(text);
            // The detail lists the content, an empty line, then the picked customer.
            Assert.Contains($"- {text}\n- \n- 北京京北科技有限公司\n", screen.Tap(text));
        }
    }
}
