// Stands in for the company server: login, address-book and designer sync, messages, app layout, knowledge base, attendance.
using System.Text.Json.Nodes;
using static PlatformServer.Program;

namespace PlatformServer;

public static class CompanyRoutes
{
    static State St => Store.State;

    /// <summary>Maps a company route that needs a company session; without one the reply is -100 (log in again).</summary>
    public static void Co(WebApplication app, string method, string path, Func<Req, Company, CUser, JsonNode> f) =>
        Api(app, method, path, r =>
        {
            var c = r.S != null && r.S.CompanyID != 0 ? Store.Company(r.S.CompanyID) : null;
            var u = c?.User(r.S.UserSign);
            if (u == null || u.Locked) return Relogin();
            return f(r, c, u);
        });

    public static JsonObject O(JsonNode n) => n as JsonObject;
    public static IEnumerable<JsonObject> Rows(Company c, string table) => c.T(table).OfType<JsonObject>();
    /// <summary>Number in field f of n, or of n itself when f is null; 0 when absent.</summary>
    public static long L(JsonNode n, string f) => (f == null ? n : n?[f]) is JsonValue v ? (v.TryGetValue<long>(out var l) ? l : long.TryParse(v.ToString(), out l) ? l : 0) : 0;
    public static string S(JsonNode n, string f) => n?[f]?.ToString();
    public static bool B(JsonNode n, string f) => n?[f] is JsonValue v && (v.TryGetValue<bool>(out var b) ? b : v.ToString() == "1");

    /// <summary>Slip paging as the app's ApiArraySlipResult reads it: newest first, DataPoint is a Unix-ms cursor.</summary>
    public static JsonObject Slip(IEnumerable<JsonObject> rows, string timeField, Req r, Func<JsonObject, JsonNode> shape = null)
    {
        bool getNew = r.Bool("IsGetNew");
        long dp = r.Long("DataPoint");
        int size = r.Int("PageSize", 20);
        if (size <= 0) size = 20;
        var q = rows.OrderByDescending(x => L(x, timeField)).AsEnumerable();
        if (dp > 0) q = getNew ? q.Where(x => L(x, timeField) > dp) : q.Where(x => L(x, timeField) < dp);
        var page = q.Take(size).ToList();
        long point = 0;
        if (page.Count > 0)
            point = getNew && dp > 0 ? L(page[0], timeField) : (getNew || dp > 0 ? L(page[^1], timeField) : 0);
        var res = Ok(new JsonArray(page.Select(x => shape != null ? shape(x) : Clone(x)).ToArray()));
        res["PageSize"] = page.Count;
        res["ReadOver"] = page.Count < size;
        res["DataPoint"] = point;
        return res;
    }

    /// <summary>Page of an ApiItemPageResult: Result list plus paging fields.</summary>
    public static JsonObject Page(IEnumerable<JsonNode> rows, int page, int size)
    {
        if (page <= 0) page = 1;
        if (size <= 0) size = 20;
        var all = rows.ToList();
        var items = all.Skip((page - 1) * size).Take(size).ToList();
        var res = Ok(new JsonArray(items.ToArray()));
        res["CurrentPage"] = page;
        res["PageSize"] = size;
        res["TotalCount"] = all.Count;
        res["TotalPage"] = (all.Count + size - 1) / size;
        res["ReadOver"] = page * size >= all.Count;
        return res;
    }

    public static string DeptNames(Company c, CUser u) => string.Join(",", u.Depts.Select(d => c.Depts.FirstOrDefault(x => x.DeptCode == d)?.DeptName).Where(x => x != null));
    public static string RoleNames(Company c, CUser u) => string.Join(",", u.Roles.Select(d => c.Roles.FirstOrDefault(x => x.RoleID == d)?.RoleName).Where(x => x != null));
    public static JsonObject ViewUser(Company c, int sign) => c.User(sign) is CUser u ? new JsonObject { ["UserSign"] = u.UserSign, ["UserName"] = u.UserName, ["IconUrl"] = u.IconUrl } : null;

    static JsonObject UserInfo(Company c, CUser u) => new()
    {
        ["CompanyID"] = c.ID, ["CompanyShortName"] = c.ShortName, ["CompanyCode"] = c.CompanyCode,
        ["UserSign"] = u.UserSign, ["UserCode"] = u.UserCode, ["UserName"] = u.UserName, ["MobilePhone"] = u.MobilePhone,
        ["Leader"] = u.Leader, ["LeaderName"] = c.User(u.Leader)?.UserName, ["Assistant"] = u.Assistant, ["AssistantName"] = c.User(u.Assistant)?.UserName,
        ["HidePhone"] = false, ["QQ"] = u.QQ, ["WeChat"] = u.WeChat, ["Email"] = u.Email, ["Remark"] = u.Remark, ["IconUrl"] = u.IconUrl,
        ["Depts"] = new JsonArray(u.Depts.Select(d => (JsonNode)new JsonObject { ["Key"] = d, ["Value"] = c.Depts.FirstOrDefault(x => x.DeptCode == d)?.DeptName }).ToArray()),
        ["Roles"] = new JsonArray(u.Roles.Select(d => (JsonNode)new JsonObject { ["Key"] = d, ["Value"] = c.Roles.FirstOrDefault(x => x.RoleID == d)?.RoleName }).ToArray()),
    };

    public static void Map(WebApplication app)
    {
        // ---- login (body LoginUserModel), logout, settings ----
        Api(app, "POST", "/api/UserLogin/V1/Login", r =>
        {
            var code = r.Str("UserCode");
            var cid = r.Int("CompanyID");
            var c = St.Companies.FirstOrDefault(x => x.ID == cid)
                ?? St.Companies.FirstOrDefault(x => string.Equals(x.CompanyCode, r.Str("CompanyCode"), StringComparison.OrdinalIgnoreCase))
                ?? (St.Companies.Count == 1 ? St.Companies[0] : St.Companies.FirstOrDefault(x => x.Users.Any(u => u.UserCode == code)));
            var u = c?.Users.FirstOrDefault(x => string.Equals(x.UserCode, code, StringComparison.OrdinalIgnoreCase));
            if (u == null || !PasswordMatches(u.Password, r.Str("Password"))) return Fail("用户名或密码错误");
            if (u.Locked) return Fail("用户已锁定");
            if (r.Long("PlatformUserSign") is long ps && ps != 0 && u.PlatformUserSign == 0) u.PlatformUserSign = ps;
            var s = Store.NewSession(c.ID, u.UserSign);
            return Ok(new JsonObject
            {
                ["SessionKey"] = s.SessionKey, ["CompanyID"] = c.ID, ["CompanyName"] = c.Name, ["CompanyShortName"] = c.ShortName,
                ["CompanyIconUrl"] = c.IconUrl, ["CompanyCode"] = c.CompanyCode, ["IsSbo"] = c.IsSbo, ["SecretCode"] = s.SecretCode,
                ["SystemTime"] = DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"), ["UserSign"] = u.UserSign, ["UserName"] = u.UserName,
                ["ApiVersion"] = "1.0", ["IsExternal"] = false, ["IsNeedChgPwd"] = u.IsNeedChgPwd, ["SuperUser"] = u.SuperUser,
                ["IsAdmin"] = u.IsAdmin, ["UserCode"] = u.UserCode, ["Token"] = s.Token, ["TokenType"] = "Bearer",
                ["ExpiresTime"] = DateTimeOffset.Now.AddDays(7).ToUnixTimeMilliseconds(), ["UploadServer"] = Self, ["DownloadServer"] = Self,
                ["IconUrl"] = u.IconUrl, ["PermissionGroup"] = 0, ["Leader"] = u.Leader, ["MobilePhone"] = u.MobilePhone,
            });
        });
        Api(app, "GET", "/api/UserLogin/V1/Logout", r =>
        {
            if (r.S != null) St.Sessions.Remove(r.S.Token);
            return Ok();
        });
        Co(app, "GET", "/api/UserLogin/V1/CompanySetting", (r, c, u) => Ok(Clone(c.T("Setting").FirstOrDefault()) ?? new JsonObject()));

        // ---- address book: full lists with Opt "All" when anything changed after lastModifyTime ----
        Co(app, "GET", "/api/AppSync/V1/AddressList/{lastModifyTime}", (r, c, u) =>
        {
            var last = r.Long("lastModifyTime");
            var changed = c.ModifyTime > last || last == 0;
            var users = changed ? c.Users.Where(x => !x.Locked).ToList() : new List<CUser>();
            var opt = changed ? "All" : "NONE";
            var res = Ok(new JsonObject
            {
                ["Colleagues"] = new JsonArray(users.Select(x => (JsonNode)new JsonObject
                {
                    ["A"] = x.UserSign, ["B"] = x.UserName, ["C"] = x.PinYin ?? x.UserName, ["D"] = x.MobilePhone, ["E"] = false,
                    ["F"] = new JsonArray(), ["G"] = x.UserCode, ["H"] = RoleNames(c, x), ["I"] = DeptNames(c, x), ["J"] = x.IconUrl,
                    ["K"] = x.PlatformUserSign, ["L"] = false, ["M"] = x.Depts.FirstOrDefault(),
                }).ToArray()),
                ["RemoveUsers"] = new JsonArray(),
                ["Depts"] = new JsonArray((changed ? c.Depts : new()).Select(d => (JsonNode)new JsonObject { ["A"] = d.DeptCode, ["B"] = d.DeptName, ["C"] = d.PinYin ?? d.DeptName, ["D"] = d.ParentCode, ["E"] = false, ["F"] = 0 }).ToArray()),
                ["DeptUsers"] = new JsonArray((changed ? c.Depts : new()).Select(d => (JsonNode)new JsonObject { ["A"] = d.DeptCode, ["B"] = new JsonArray(users.Where(x => x.Depts.Contains(d.DeptCode)).Select(x => (JsonNode)x.UserSign).ToArray()) }).ToArray()),
                ["Roles"] = new JsonArray((changed ? c.Roles : new()).Select(x => (JsonNode)new JsonObject { ["A"] = x.RoleID, ["B"] = x.RoleName, ["C"] = x.PinYin ?? x.RoleName, ["D"] = 0 }).ToArray()),
                ["RoleUsers"] = new JsonArray((changed ? c.Roles : new()).Select(x => (JsonNode)new JsonObject { ["A"] = x.RoleID, ["B"] = new JsonArray(users.Where(y => y.Roles.Contains(x.RoleID)).Select(y => (JsonNode)y.UserSign).ToArray()) }).ToArray()),
                ["SuperUsers"] = new JsonArray(c.Users.Where(x => x.SuperUser).Select(x => (JsonNode)x.UserSign).ToArray()),
                ["Managers"] = new JsonArray(c.Users.Where(x => x.IsAdmin).Select(x => (JsonNode)x.UserSign).ToArray()),
                ["HideRole"] = false,
                ["ColleagueOpt"] = opt, ["DeptOpt"] = opt, ["DeptUserOpt"] = opt, ["RoleOpt"] = opt, ["RoleUserOpt"] = opt,
            });
            res["LastModifyTime"] = Math.Max(c.ModifyTime, last);
            return res;
        });
        // ---- locked users changed after lastModifyTime ----
        Co(app, "GET", "/api/AppSync/V1/LockUser/{lastModifyTime}", (r, c, u) =>
        {
            var last = r.Long("lastModifyTime");
            var list = c.Users.Where(x => x.Locked && x.ModifyTime > last).ToList();
            var res = Ok(new JsonArray(list.Select(x => (JsonNode)new JsonObject
            {
                ["UserSign"] = x.UserSign, ["UserName"] = x.UserName, ["PinYin"] = x.PinYin, ["MobilePhone"] = x.MobilePhone, ["IconUrl"] = x.IconUrl,
                ["PlatformUserSign"] = x.PlatformUserSign, ["DeptNames"] = DeptNames(c, x), ["RoleNames"] = RoleNames(c, x), ["Email"] = x.Email,
            }).ToArray()));
            res["LastModifyTime"] = list.Count == 0 ? last : list.Max(x => x.ModifyTime);
            return res;
        });

        // ---- mobile design ----
        // The app keeps this cursor in the same row as the locked-user sync, so every project is sent and lastSyncTime only decides nothing is skipped.
        Co(app, "GET", "/api/MobileDesign/V1/Project/{currentPage}/{pageSize}/{lastSyncTime}", (r, c, u) =>
        {
            var all = Rows(c, "Projects").OrderBy(x => S(x, "Code")).ToList();
            var res = Page(all.Select(x => Clone(x)), r.Int("currentPage", 1), r.Int("pageSize", 20));
            res["LastModifyTime"] = all.Count == 0 ? r.Long("lastSyncTime") : all.Max(x => L(x, "UpdateTimeMS"));
            return res;
        });
        Co(app, "GET", "/api/MobileDesign/V1/AllProjectCode", (r, c, u) => Ok(new JsonArray(Rows(c, "Projects").Select(x => (JsonNode)S(x, "Code")).ToArray())));
        Co(app, "GET", "/api/MobileDesign/V1/ProjectByCode/{projectID}", (r, c, u) =>
            Rows(c, "Projects").FirstOrDefault(x => S(x, "Code") == r.Str("projectID")) is JsonObject p ? Ok(Clone(p)) : Fail("项目不存在"));
        Co(app, "GET", "/api/MobileDesign/V1/ProjectByType/{objType}/{objValue}", (r, c, u) =>
            Rows(c, "Projects").FirstOrDefault(x => L(x, "ObjType") == r.Long("objType") && S(x, "ObjCode") == r.Str("objValue")) is JsonObject p ? Ok(Clone(p)) : Fail("项目不存在"));
        Co(app, "GET", "/api/MobileDesign/V1/FormInfo/{FormID}", (r, c, u) =>
            Rows(c, "FormInfos").FirstOrDefault(x => S(x, "FormID") == r.Str("FormID")) is JsonObject p ? Ok(Clone(p)) : Fail("表单不存在"));
        Co(app, "GET", "/api/MobileDesign/V1/ControlInfo/{formID}", (r, c, u) =>
            Rows(c, "ControlInfos").FirstOrDefault(x => S(x, "FormID") == r.Str("formID")) is JsonObject p ? Ok(Clone(p["Setting"])) : Fail("表单不存在"));
        Co(app, "GET", "/api/FormatSearch/V1/FormFormatSearch/{formid}", (r, c, u) =>
            Ok(new JsonArray(Rows(c, "FormatSearches").Where(x => S(x, "FormID") == r.Str("formid")).Select(x => Clone(x)).ToArray())));
        // fills the current row from the chosen row (SelectData) or from the search's query row matching the control value;
        // FormatSearchExecuteType 4 (DeleteDetailRow) removes the row. MatchFields maps target field -> source column.
        Co(app, "POST", "/api/FormatSearch/V1/Execute", (r, c, u) =>
        {
            var ds = (r.Node("DataSource")?["DataSet"] as JsonObject)?.DeepClone().AsObject() ?? new JsonObject();
            var table = r.Str("TableName") ?? ds.Select(kv => kv.Key).FirstOrDefault();
            if (string.IsNullOrEmpty(table)) return Fail("参数错误");
            var rows = ds[table] as JsonArray ?? (JsonArray)(ds[table] = new JsonArray());
            var idx = Math.Max(0, r.Int("CurrentRow"));
            var fs = Rows(c, "FormatSearches").FirstOrDefault(x => S(x, "FormID") == r.Str("FormID") && S(x, "ControlID") == r.Str("ControlID"));
            if (r.Int("FormatSearchExecuteType") == 4)
            {
                if (idx < rows.Count) rows.RemoveAt(idx);
            }
            else
            {
                var src = (r.Node("SelectData")?["DataTable"] as JsonArray)?.OfType<JsonObject>().FirstOrDefault()
                    ?? (Rows(c, "Queries").FirstOrDefault(q => S(q, "QueryID") == S(fs, "QueryID"))?["Rows"] as JsonArray)?.OfType<JsonObject>()
                        .FirstOrDefault(x => x.Any(kv => kv.Value?.ToString() == r.Str("ControlValue")));
                if (src != null)
                {
                    while (rows.Count <= idx) rows.Add(new JsonObject());
                    var row = rows[idx].AsObject();
                    var map = fs?["MatchFields"] as JsonObject;
                    foreach (var kv in map?.Select(m => (m.Key, m.Value?.ToString())) ?? src.Select(kv => (kv.Key, kv.Key)))
                        row[kv.Item1] = Clone(src[kv.Item2]);
                }
            }
            return Ok(new JsonObject { ["DataSource"] = new JsonObject { ["Data"] = ds } });
        });

        // ---- messages: rows of table Messages, one per group and recipient ----
        Co(app, "POST", "/api/Message/V1/GroupTitleList", (r, c, u) =>
        {
            var titles = Rows(c, "Messages").Where(x => L(x, "UserSign") == u.UserSign && !B(x, "Deleted"))
                .GroupBy(x => (L(x, "MessageType"), S(x, "BaseType")))
                .Select(g =>
                {
                    var last = g.OrderByDescending(x => L(x, "MsgTimeMS")).First();
                    return new JsonObject
                    {
                        ["GroupID"] = L(last, "GroupID"), ["MessageType"] = g.Key.Item1, ["BaseType"] = g.Key.Item2,
                        ["Subject"] = S(last, "TitleName") ?? S(last, "Subject"), ["IconUrl"] = S(last, "IconUrl"), ["MsgText"] = S(last, "MsgText"),
                        ["MsgTimeMS"] = L(last, "MsgTimeMS"), ["UnReadMsgNum"] = g.Count(x => !B(x, "IsRead")),
                    };
                });
            return Slip(titles, "MsgTimeMS", r);
        });
        Co(app, "POST", "/api/Message/V1/GroupTitleMarkAsRead", (r, c, u) =>
        {
            foreach (var x in TitleRows(r, c, u)) x["IsRead"] = true;
            return Ok();
        });
        Co(app, "POST", "/api/Message/V1/DeleteGroupTitle", (r, c, u) =>
        {
            foreach (var x in TitleRows(r, c, u)) x["Deleted"] = true;
            return Ok();
        });
        Co(app, "POST", "/api/Message/V1/GroupList", (r, c, u) => Slip(TitleRows(r, c, u), "MsgTimeMS", r, x =>
        {
            var g = Clone(x).AsObject();
            g["UnReadMsgNum"] = B(x, "IsRead") ? 0 : 1;
            return g;
        }));
        Co(app, "DELETE", "/api/Message/V1/Group/{groupID}", (r, c, u) =>
        {
            var rows = Rows(c, "Messages").Where(x => L(x, "UserSign") == u.UserSign && L(x, "GroupID") == r.Long("groupID")).ToList();
            if (rows.Count == 0) return Fail("会话不存在");
            rows.ForEach(x => x["Deleted"] = true);
            return Ok();
        });
        Co(app, "GET", "/api/Message/V1/GroupMarkAsRead/{groupID}", (r, c, u) =>
        {
            foreach (var x in Rows(c, "Messages").Where(x => L(x, "UserSign") == u.UserSign && L(x, "GroupID") == r.Long("groupID"))) x["IsRead"] = true;
            return Ok();
        });
        Co(app, "GET", "/api/Message/V1/QueryIDWithAlarmCode/{alarmCode}", (r, c, u) =>
            Rows(c, "Alarms").FirstOrDefault(x => S(x, "AlarmCode") == r.Str("alarmCode")) is JsonObject a ? Ok(S(a, "QueryID")) : Fail("预警不存在"));

        // ---- contact groups and recent contacts; colleague data ----
        Co(app, "GET", "/api/AddressList/V1/ContactGroup/{companyID}", (r, c, u) =>
            Ok(new JsonArray(Rows(c, "ContactGroups").Where(x => L(x, "UserSign") == u.UserSign || L(x, "UserSign") == 0).Select(x => Clone(x)).ToArray())));
        Co(app, "GET", "/api/AddressList/V1/RecentContacts/{companyID}/{lastTime}", (r, c, u) =>
        {
            // Recent contacts are the colleagues the user last exchanged OA documents with.
            var mine = Rows(c, "OA").Where(x => L(x, "UserSign") == u.UserSign || Related(x).Contains(u.UserSign)).ToList();
            var last = mine.Count == 0 ? 0 : mine.Max(x => L(x, "UpdateTimeMS"));
            var res = Ok();
            if (last <= r.Long("lastTime") && r.Long("lastTime") > 0)
            {
                res["LocalDataOptType"] = "SkipOpt";
                res["LastModifyTime"] = r.Long("lastTime");
                return res;
            }
            var signs = mine.OrderByDescending(x => L(x, "UpdateTimeMS")).SelectMany(x => Related(x).Append((int)L(x, "UserSign")))
                .Where(s => s != u.UserSign).Distinct().Take(20);
            res["Result"] = new JsonArray(signs.Select(s => c.User(s)).Where(x => x != null).Select(x => (JsonNode)new JsonObject { ["CntctUser"] = x.UserSign, ["CntctUserName"] = x.UserName, ["IconUrl"] = x.IconUrl }).ToArray());
            res["LocalDataOptType"] = "OverrideData";
            res["LastModifyTime"] = Math.Max(last, 1);
            return res;
        });
        Co(app, "GET", "/api/CompanyUser/V1/Info/{userSign}", (r, c, u) => c.User(r.Int("userSign")) is CUser x ? Ok(UserInfo(c, x)) : Fail("用户不存在"));
        Co(app, "POST", "/api/CompanyUser/V1/Save", (r, c, u) =>
        {
            var x = c.User(r.Int("UserSign", u.UserSign));
            if (x == null) return Fail("用户不存在");
            if (x != u && !u.IsAdmin) return Fail("无权修改");
            x.UserName = r.Str("UserName") ?? x.UserName;
            x.QQ = r.Str("QQ") ?? x.QQ;
            x.WeChat = r.Str("WeChat") ?? x.WeChat;
            x.Email = r.Str("Email") ?? x.Email;
            x.Remark = r.Str("Remark") ?? x.Remark;
            x.IconUrl = r.Str("IconUrl") ?? x.IconUrl;
            x.Leader = r.Int("Leader", x.Leader);
            x.Assistant = r.Int("Assistant", x.Assistant);
            x.ModifyTime = c.ModifyTime = NowMs;
            return Ok(true);
        });
        Co(app, "POST", "/api/CompanyUser/V1/ChangePassword", (r, c, u) =>
        {
            // The signed-in user's own password: after a forced change the app sends the platform user's UserSign.
            var x = u;
            if (!PasswordMatches(x.Password, r.Str("OldPassword"))) return Fail("原密码错误");
            if (string.IsNullOrEmpty(r.Str("NewPassword") ?? r.Str("Password"))) return Fail("密码不能为空");
            x.Password = r.Str("NewPassword") ?? r.Str("Password");
            x.IsNeedChgPwd = false;
            return Ok(true);
        });
        Co(app, "GET", "/api/CompanyUser/V1/ImportantUser", (r, c, u) => Ok(new JsonObject
        {
            ["Lead"] = ViewUser(c, u.Leader), ["Assistant"] = ViewUser(c, u.Assistant),
            ["FixedSignCCUser"] = new JsonArray(c.Users.Where(x => x.IsAdmin && x != u).Select(x => (JsonNode)ViewUser(c, x.UserSign)).ToArray()),
        }));
        Co(app, "GET", "/api/CompanyUser/V1/LeaderAssistant/{userSign}", (r, c, u) =>
        {
            var x = c.User(r.Int("userSign")) ?? c.Users.FirstOrDefault(y => y.UserCode == r.Str("userSign"));
            if (x == null) return Fail("用户不存在");
            return Ok(new JsonObject { ["Leader"] = ViewUser(c, x.Leader), ["Assistant"] = ViewUser(c, x.Assistant) });
        });

        // ---- app tab: the user's layout, or the modules marked Default; icons ----
        Co(app, "GET", "/api/TeamWork/V1/UserLayout", (r, c, u) => Ok(Clone(Layout(c, u))));
        Co(app, "POST", "/api/TeamWork/V1/SaveUserLayout", (r, c, u) =>
        {
            if (r.Body is not JsonArray a) return Fail("参数错误");
            u.Layout = a.DeepClone().AsArray();
            return Ok();
        });
        Co(app, "GET", "/api/TeamWork/V1/ModuleListUnused", (r, c, u) =>
        {
            // an OA module in use lists the templates (code Mobile_5_{TemplateID}, as the app names them) left out of the layout,
            // one not in use comes with all its templates
            var inUse = Layout(c, u).OfType<JsonObject>().ToList();
            return Ok(new JsonArray(Rows(c, "Modules").Select(x => inUse.FirstOrDefault(m => S(m, "ModuleCode") == S(x, "ModuleCode")
                || L(x, "ModuleType") == 2 && L(m, "ModuleType") == 2 && L(m, "OAOrderType") == L(x, "OAOrderType")) is JsonObject lm
                ? WithTemplates(c, x, Codes(new JsonArray(Clone(lm)))) : WithTemplates(c, x, null)).ToArray()));
        });
        Co(app, "GET", "/api/TeamWork/V1/AllIcon", (r, c, u) => Ok(new JsonArray(Rows(c, "Icons").Select(x => Clone(x)).ToArray())));

        // ---- knowledge base; files sent to the user ----
        Co(app, "POST", "/api/Knowledge/V1/FolderAndSubGet", (r, c, u) =>
        {
            var id = r.Long("FolderId");
            var res = new JsonObject
            {
                ["FolderId"] = id,
                ["FolderName"] = S(Rows(c, "KnowledgeFolders").FirstOrDefault(x => L(x, "FolderId") == id), "FolderName"),
                ["Folders"] = new JsonArray(Rows(c, "KnowledgeFolders").Where(x => L(x, "ParentId") == id).Select(x => Clone(x)).ToArray()),
                ["Files"] = new JsonArray(r.Node("IncludeFile") is JsonValue v && v.ToString() == "false" ? Array.Empty<JsonNode>()
                    : Rows(c, "KnowledgeFiles").Where(x => L(x, "FolderId") == id).Select(x => Clone(x)).ToArray()),
            };
            return Ok(res);
        });
        Co(app, "POST", "/api/Knowledge/V1/ShareAttachment", (r, c, u) =>
        {
            var f = Rows(c, "KnowledgeFiles").FirstOrDefault(x => L(x, "FileId") == r.Long("KnFileID"))
                ?? Rows(c, "KnowledgeFiles").FirstOrDefault(x => S(x, "DocumentFileID") == r.Str("FileID"));
            if (f == null) return Fail("文件不存在");
            f["ReadNum"] = L(f, "ReadNum") + 1;
            return Ok($"{Self}/api/File/v1/show/{c.ID}/{S(f, "DocumentFileID")}");
        });
        Co(app, "GET", "/api/File/V1/UserFiles/{fileType}/{currentPage}/{pageSize}", (r, c, u) =>
        {
            // fileType 0: files others sent to me, otherwise files I uploaded
            var tab = r.Int("fileType");
            var rows = St.Files.Values.Where(f => f.CompanyID == c.ID && (tab == 0 ? Rows(c, "FileSends").Any(s => S(s, "FileID") == f.FileID && L(s, "ToUser") == u.UserSign) : f.Owner == u.UserSign))
                .OrderByDescending(f => f.CreateDate)
                .Select(f => (JsonNode)new JsonObject
                {
                    ["FileID"] = f.FileID, ["FileSize"] = f.Data.Length, ["FileName"] = f.FileName, ["FileExt"] = Path.GetExtension(f.FileName),
                    ["SendUser"] = f.Owner, ["SendUserName"] = c.User(f.Owner)?.UserName, ["SendDate"] = f.CreateDate.ToString("yyyy-MM-ddTHH:mm:ss"),
                });
            return Page(rows, r.Int("currentPage", 1), r.Int("pageSize", 20));
        });

        Attendance.Map(app);
    }

    static JsonArray Layout(Company c, CUser u) => u.Layout ?? new JsonArray(Rows(c, "Modules").Where(x => B(x, "Default")).Select(x => WithTemplates(c, x, null)).ToArray());

    /// <summary>An OA module with its templates (table Templates, same order type) as sub-items, but for the codes left out.</summary>
    static JsonNode WithTemplates(Company c, JsonObject m, HashSet<string> without)
    {
        var x = Clone(m).AsObject();
        if (L(m, "ModuleType") == 2 && (m["SubItems"] as JsonArray)?.Count is null or 0)
            x["SubItems"] = new JsonArray(Rows(c, "Templates").Where(t => L(t, "OrderType") == L(m, "OAOrderType") && !(without?.Contains("Mobile_5_" + L(t, "TemplateID")) ?? false))
                .Select(TemplateItem).ToArray());
        return x;
    }

    /// <summary>A template as a layout's sub-item.</summary>
    public static JsonNode TemplateItem(JsonObject t) => new JsonObject
    {
        ["ModuleCode"] = "Mobile_5_" + L(t, "TemplateID"), ["ModuleName"] = S(t, "Name"), ["ModuleType"] = 5, ["OAOrderType"] = L(t, "OrderType"),
        ["TemplateID"] = L(t, "TemplateID"), ["FormID"] = S(t, "FormID") ?? "", ["ImageUrl"] = S(t, "ImageUrl") ?? "", ["SystemModule"] = false,
    };

    static HashSet<string> Codes(JsonArray a) => a.OfType<JsonObject>().SelectMany(x => new[] { x }.Concat((x["SubItems"] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())).Select(x => S(x, "ModuleCode")).ToHashSet();

    /// <summary>Rows of one message title (MessageType + BaseType) of the user.</summary>
    static IEnumerable<JsonObject> TitleRows(Req r, Company c, CUser u) =>
        Rows(c, "Messages").Where(x => L(x, "UserSign") == u.UserSign && !B(x, "Deleted") && L(x, "MessageType") == r.Long("MessageType") && (S(x, "BaseType") ?? "") == (r.Str("BaseType") ?? "")).ToList();

    /// <summary>User signs an OA document involves besides its author: approvers, CC users, executors.</summary>
    public static IEnumerable<int> Related(JsonObject x) =>
        new[] { "ApproveUsers", "CCUsers", "Executors" }.SelectMany(f => (x[f] as JsonArray)?.Select(n => (int)L(n, "UserSign")) ?? Enumerable.Empty<int>());
}
