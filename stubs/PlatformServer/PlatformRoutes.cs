// Stands in for the platform server (account, SMS, register, the user's company list) and the company discovery route.
using System.Text.Json.Nodes;
using MessagePack;
using MessagePack.Resolvers;
using static PlatformServer.Program;
using static PlatformServer.CompanyRoutes;

namespace PlatformServer;

/// <summary>
/// Registers the account, SMS, registration, profile and company-list routes on the web app, plus
/// two raw routes for package updates and company lookup. Most handlers go through Api with a Req
/// and return a JsonNode, reading and changing the shared Store.State. WithUser lets a handler run
/// only for a session whose CompanyID is 0 and whose user still exists; otherwise it answers with
/// Relogin. The SMS steps must come in order: SendValidCode stores a challenge keyed by its
/// ValidCode, CheckValidCode marks it checked, and Register, ResetPassword and ChangeUserName then
/// need that checked, unexpired challenge. The raw routes decrypt the body with DecryptedBody and
/// take Store.Gate themselves; UserCompany answers in MessagePack when the request content type
/// mentions msgpack, and in JSON otherwise.
/// </summary>
public static class PlatformRoutes
{
    static State St => Store.State;

    static string Nation(Req r) => r.Str("NationCode") is string n && n != "0" && n != "" ? n : (r.Str("Region") ?? "+86");

    /// <summary>The app folds the region into the login code for regions other than +86 ("+852 12345678").</summary>
    static PlatUser FindByPhone(string nation, string phone)
    {
        if (string.IsNullOrEmpty(phone)) return null;
        phone = phone.Trim();
        return St.PlatformUsers.FirstOrDefault(u => u.MobilePhone == phone && (nation == null || u.NationCode == nation))
            ?? St.PlatformUsers.FirstOrDefault(u => $"{u.NationCode} {u.MobilePhone}" == phone || u.NationCode + u.MobilePhone == phone);
    }

    static JsonObject LoginResult(PlatUser u, Session s) => new()
    {
        ["SessionKey"] = s.SessionKey,
        ["UserSign"] = u.UserSign,
        ["MobilePhone"] = u.MobilePhone,
        ["UserName"] = u.UserName,
        ["ApiVersion"] = "1.0",
        ["UploadServer"] = Self,
        ["DownLoadServer"] = Self,
        ["SecretCode"] = s.SecretCode,
        ["ForceModifyPwd"] = u.ForceModifyPwd,
        ["IconUrl"] = u.IconUrl,
        ["PushSet"] = 0,
        ["SystemTime"] = NowText,
        ["Sex"] = u.Sex,
        ["Birthday"] = u.Birthday,
        ["District"] = u.District,
        ["ImSig"] = Md5(s.SessionKey + u.UserSign),
        ["ImAppID"] = "0",
        ["AccountType"] = "0",
        ["TimeDiffMilliSecond"] = 0,
        ["Token"] = s.Token,
        ["TokenType"] = "Bearer",
        ["NationCode"] = u.NationCode,
        ["DocumentServer"] = Self,
    };

    static JsonObject CompanyRow(Company c) => new()
    {
        ["ID"] = c.ID,
        ["CompanyCode"] = c.CompanyCode,
        ["Name"] = c.Name,
        ["ShortName"] = c.ShortName,
        ["WebServer"] = Self,
        ["IntranetServer"] = Self,
        ["UpLoadServer"] = Self,
        ["DownLoadServer"] = Self,
        ["IconUrl"] = c.IconUrl,
        ["IsSbo"] = c.IsSbo,
        ["LoginImageUrl"] = "",
    };

    /// <summary>A checked SMS challenge for this phone from the last ten minutes.</summary>
    static SmsChallenge CheckedSms(string nation, string phone) =>
        St.Sms.Values.LastOrDefault(x => x.Checked && x.Expires > DateTime.Now && x.MobilePhone == phone && (nation == null || x.NationCode == nation));

    public static void Map(WebApplication app)
    {
        Api(app, "GET", "/api/Register/v1/GetCountryRegion", r => Ok(Clone(St.CountryRegions)));

        // platform login: body PlatformUserLoginDataModel
        Api(app, "POST", "/api/Platform/V1/Login", r =>
        {
            var u = FindByPhone(null, r.Str("LoginCode") ?? r.Str("MobilePhone"));
            if (u == null || !PasswordMatches(u.Password, r.Str("Password"))) return Fail("手机号或密码错误");
            return Ok(LoginResult(u, Store.NewSession(0, u.UserSign)));
        });
        Api(app, "POST", "/api/Platform/V1/Logout", r =>
        {
            if (r.S != null) St.Sessions.Remove(r.S.Token);
            return Ok();
        });

        // SMS challenge: the code goes to the log in place of the SMS gateway; Result is the check key.
        Api(app, "POST", "/api/Register/V1/SendValidCode", r =>
        {
            var phone = r.Str("MobilePhone");
            if (string.IsNullOrWhiteSpace(phone)) return Fail("手机号不能为空");
            var c = new SmsChallenge { ValidCode = NewKey(), NationCode = Nation(r), MobilePhone = phone.Trim(), Code = Random.Shared.Next(10000, 100000).ToString(), Expires = DateTime.Now.AddMinutes(10) };
            St.Sms[c.ValidCode] = c;
            Store.Log.LogInformation("SMS to {Nation} {Phone}: code {Code}", c.NationCode, c.MobilePhone, c.Code);
            return Ok(c.ValidCode);
        });
        Api(app, "POST", "/api/Register/V1/CheckValidCode", r =>
        {
            if (!St.Sms.TryGetValue(r.Str("ValidCode") ?? "", out var c) || c.Expires < DateTime.Now) return Fail("验证码已过期,请重新获取");
            if (c.Code != r.Str("SmsCode")) return Fail("验证码错误");
            c.Checked = true;
            return Ok();
        });
        // Status 0 = new user, 1 = existing user
        Api(app, "POST", "/api/Register/V1/UserInfoWithPhone", r =>
        {
            var u = FindByPhone(Nation(r), r.Str("MobilePhone"));
            return Ok(new JsonObject { ["Status"] = u == null ? 0 : 1, ["UserSign"] = u?.UserSign ?? 0, ["Name"] = u?.UserName });
        });
        // register: needs a checked SMS challenge for the phone
        Api(app, "POST", "/api/Register/V1/Register", r =>
        {
            var nation = Nation(r);
            var phone = r.Str("MobilePhone")?.Trim();
            if (CheckedSms(nation, phone) == null) return Fail("请先验证手机号");
            if (FindByPhone(nation, phone) != null) return Fail("该手机号已注册");
            if (!ValidPassword(r.Str("Password"))) return Fail("密码不能为空");
            var u = new PlatUser { UserSign = Store.NewId(), NationCode = nation, MobilePhone = phone, Password = r.Str("Password"), UserName = r.Str("UserName") ?? r.Str("Name") ?? phone, IconUrl = r.Str("IconUrl") };
            St.PlatformUsers.Add(u);
            return Ok();
        });
        // forgotten password
        Api(app, "POST", "/api/Register/V1/ResetPassword", r =>
        {
            if (!St.Sms.TryGetValue(r.Str("ValidCode") ?? "", out var c) || !c.Checked || c.Expires < DateTime.Now) return Fail("请先验证手机号");
            if (r.Str("SmsCode") is string code && code != c.Code) return Fail("验证码错误");
            var u = FindByPhone(c.NationCode, c.MobilePhone);
            if (u == null) return Fail("用户不存在");
            if (!ValidPassword(r.Str("Password"))) return Fail("密码不能为空");
            u.Password = r.Str("Password");
            return Ok();
        });
        // rename: by the logged-in user, or right after an SMS check of the user's phone
        Api(app, "POST", "/api/PlatformUser/V1/ChangeUserName", r =>
        {
            var u = Store.PlatUser(r.Long("UserSign", r.S?.UserSign ?? 0));
            if (u == null) return Fail("用户不存在");
            if ((r.S == null || r.S.CompanyID != 0 || r.S.UserSign != u.UserSign) && CheckedSms(u.NationCode, u.MobilePhone) == null) return Relogin();
            if (string.IsNullOrWhiteSpace(r.Str("UserName"))) return Fail("姓名不能为空");
            u.UserName = r.Str("UserName");
            return Ok();
        });
        // forced change after the first login
        Api(app, "POST", "/api/PlatformUser/V1/FirstLoginChangePassword", r => WithUser(r, u =>
        {
            if (!ValidPassword(r.Str("Password"))) return Fail("密码不能为空");
            u.Password = r.Str("Password");
            u.ForceModifyPwd = false;
            return Ok();
        }));
        // change password from the settings page
        Api(app, "POST", "/api/PlatformUser/V1/ChangePassword", r => WithUser(r, u =>
        {
            if (!PasswordMatches(u.Password, r.Str("OldPassword"))) return Fail("原密码错误");
            if (!ValidPassword(r.Str("Password"))) return Fail("密码不能为空");
            u.Password = r.Str("Password");
            return Ok();
        }));
        // profile: the whole profile is sent
        Api(app, "POST", "/api/PlatformUser/V1/ChangeInfo", r => WithUser(r, u =>
        {
            u.UserName = r.Str("UserName") ?? u.UserName;
            u.IconUrl = r.Str("IconUrl") ?? u.IconUrl;
            if (short.TryParse(r.Str("Sex"), out var sex)) u.Sex = sex;
            u.Birthday = r.Str("Birthday") is string b && DateTime.TryParse(b.Replace('.', '-'), out var d) ? d.ToString("yyyy-MM-dd") : u.Birthday;
            u.District = r.Str("District") ?? u.District;
            return Ok();
        }));
        // log upload record
        Api(app, "POST", "/api/PlatformUser/V1/UploadLogInfo", r => WithUser(r, u =>
        {
            if (string.IsNullOrEmpty(r.Str("FileID")) || !St.Files.ContainsKey(r.Str("FileID"))) return Fail("日志文件不存在");
            var row = Clone(r.Obj).AsObject();
            row["UserSign"] = u.UserSign;
            row["CreateDate"] = NowText;
            St.LogUploads.Add(row);
            return Ok();
        }));
        // account deletion
        Api(app, "POST", "/api/PlatformUser/V1/CheckPassword", r => WithUser(r, u => PasswordMatches(u.Password, r.Str("Password")) ? Ok() : Fail("密码错误")));
        Api(app, "POST", "/api/PlatformUser/V1/UnRegister", r => WithUser(r, u =>
        {
            if (!PasswordMatches(u.Password, r.Str("Password"))) return Fail("密码错误");
            if (!St.Sms.TryGetValue(r.Str("ValidCode") ?? "", out var c) || c.Code != r.Str("SmsCode") || c.MobilePhone != u.MobilePhone) return Fail("验证码错误");
            St.PlatformUsers.Remove(u);
            foreach (var s in St.Sessions.Values.Where(x => x.CompanyID == 0 && x.UserSign == u.UserSign).ToList()) St.Sessions.Remove(s.Token);
            foreach (var cu in St.Companies.SelectMany(x => x.Users).Where(x => x.PlatformUserSign == u.UserSign)) cu.PlatformUserSign = 0;
            return Ok();
        }));

        // company server by company code (5 characters)
        Api(app, "GET", "/api/Company/V1/ServerByCode/{companyCode}", r =>
        {
            var c = St.Companies.FirstOrDefault(x => string.Equals(x.CompanyCode, r.Str("companyCode"), StringComparison.OrdinalIgnoreCase));
            if (c == null) return Fail("公司编码不存在");
            return Ok(new JsonObject { ["CompanyID"] = c.ID, ["Name"] = c.Name, ["ShortName"] = c.ShortName, ["IconUrl"] = c.IconUrl, ["ServerName"] = Self, ["UpLoadServer"] = Self, ["DownLoadServer"] = Self, ["ExpireDate"] = DateTime.Today.AddYears(1).ToString("yyyy-MM-ddTHH:mm:ss") });
        });
        // the platform user's companies
        Api(app, "GET", "/api/CompanyMobileUser/V1/All", r => WithUser(r, u =>
            Ok(new JsonArray(u.Companies.Select(Store.Company).Where(c => c != null).Select(c => (JsonNode)CompanyRow(c)).ToArray()))));
        Api(app, "GET", "/api/CompanyMobileUser/V1/Add/{companyID}", r => WithUser(r, u =>
        {
            var c = Store.Company(r.Int("companyID"));
            if (c == null) return Fail("公司不存在");
            if (!u.Companies.Contains(c.ID)) u.Companies.Add(c.ID);
            return Ok();
        }));
        Api(app, "GET", "/api/CompanyMobileUser/V1/Delete/{companyID}", r => WithUser(r, u =>
        {
            u.Companies.Remove(r.Int("companyID"));
            return Ok();
        }));

        // dashboard package check (sent without a token): body AES string as XML naming the packages the app holds (PackType, PackVer);
        //    reply XML: the published packages (ProductPacks) of those types that are newer, each with the address of its zip
        app.MapPost("/OpenApi/CompanyManage/V1/SearchProductPackUpdate", async (HttpContext ctx) =>
        {
            var r = await ReadAsync(ctx);
            var p = DecryptedBody(r);
            var code = p == null ? 1 : 0;
            string items;
            lock (Store.Gate)
                items = string.Concat((p?["Packes"] as JsonArray ?? new JsonArray()).SelectMany(h => St.ProductPacks.Where(x => L(x, "PackType") == L(h, "PackType") && L(x, "PackVer") > L(h, "PackVer")))
                    .Select(x => $"<DashboardResultModel><PackVer>{L(x, "PackVer")}</PackVer><PackType>{L(x, "PackType")}</PackType><FullUrl>{Self}/OpenApi/CompanyManage/V1/ProductPack/{L(x, "PackType")}/{L(x, "PackVer")}/pack.zip</FullUrl></DashboardResultModel>"));
            var xml = $"<ApiArrayResultOfDashboardResultModel><Code>{code}</Code><Msg>{(code == 0 ? "" : "参数错误")}</Msg><Result>{items}</Result></ApiArrayResultOfDashboardResultModel>";
            return Results.Text(xml, "application/xml; charset=utf-8");
        });
        // the package's zip, built from its page: preview.html
        app.MapGet("/OpenApi/CompanyManage/V1/ProductPack/{packType}/{packVer}/pack.zip", (long packType, long packVer) =>
        {
            string html;
            lock (Store.Gate) html = S(St.ProductPacks.FirstOrDefault(x => L(x, "PackType") == packType && L(x, "PackVer") == packVer), "Html");
            if (html == null) return Results.NotFound();
            using var ms = new MemoryStream();
            using (var zip = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Create, true))
            using (var w = new StreamWriter(zip.CreateEntry("preview.html").Open())) w.Write(html);
            return Results.File(ms.ToArray(), "application/zip", "pack.zip");
        });

        // company discovery on the company server: body AES(UserCompanyParamModel) as MessagePack (search page) or JSON (QR code)
        app.MapPost("/api/UserLogin/V1/UserCompany", async (HttpContext ctx) =>
        {
            var r = await ReadAsync(ctx);
            JsonObject reply;
            lock (Store.Gate)
            {
                var p = DecryptedBody(r);
                if (p == null) reply = Fail("参数错误");
                else
                {
                    string code = p["CompanyCode"]?.ToString(), userCode = p["UserCode"]?.ToString();
                    long userSign = p["UserSign"]?.GetValue<long>() ?? 0;
                    var list = St.Companies.Where(c =>
                        (string.IsNullOrEmpty(code) || string.Equals(c.CompanyCode, code, StringComparison.OrdinalIgnoreCase)) &&
                        (string.IsNullOrEmpty(userCode) || c.Users.Any(u => string.Equals(u.UserCode, userCode, StringComparison.OrdinalIgnoreCase))) &&
                        (userSign == 0 || c.Users.Any(u => u.PlatformUserSign == userSign))).ToList();
                    reply = list.Count == 0 ? Fail("未找到公司") : Ok(new JsonArray(list.Select(c => (JsonNode)CompanyRow(c)).ToArray()));
                }
            }
            if ((ctx.Request.ContentType ?? "").Contains("msgpack"))
                return Results.Bytes(MessagePackSerializer.ConvertFromJson(reply.ToJsonString(), ContractlessStandardResolver.Options), "application/x-msgpack");
            return Json(reply);
        });
    }

    public static bool ValidPassword(string p) => !string.IsNullOrEmpty(p);

    static JsonNode WithUser(Req r, Func<PlatUser, JsonNode> f)
    {
        var u = r.S != null && r.S.CompanyID == 0 ? Store.PlatUser(r.S.UserSign) : null;
        return u == null ? Relogin() : f(u);
    }
}
