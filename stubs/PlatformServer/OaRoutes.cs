// Stands in for the company server's OA area: posts, approvals, comments, templates, my work, master data, designer documents, queries, reports.
using System.Text;
using System.Text.Json.Nodes;
using static PlatformServer.Program;
using static PlatformServer.CompanyRoutes;

namespace PlatformServer;

public static class OaRoutes
{
    const int Pending = 3, Pass = 1, Rejected = 2;          // ApproveStatus
    const int FlowRun = 1, FlowStop = 2, FlowEnd = 4;       // WorkFlowStatus
    const int OrderApprove = 2, OrderTask = 6, OrderJournal = 12; // OAOrderType
    const int TaskCancel = 2, TaskFinish = 3, TaskScored = 4, TaskClose = 5; // OATaskStatus

    static JsonObject Doc(Company c, long docEntry) => Rows(c, "OA").FirstOrDefault(x => L(x, "DocEntry") == docEntry && !B(x, "IsDel"));

    /// <summary>Current approvers of a running approval.</summary>
    static IEnumerable<int> CurrApprovers(JsonObject d) => (d["CurrApproveUser"] as JsonArray)?.Select(n => (int)L(n, "UserSign")) ?? Enumerable.Empty<int>();
    static bool WaitsFor(JsonObject d, CUser u) => L(d, "ApproveStatus") == Pending && CurrApprovers(d).Contains(u.UserSign);

    /// <summary>The user agreed (Pass), refused (Rejected) or, with 0, acted on in any way (also a transfer) the approval: a reply of his carries that status.</summary>
    static bool Handled(JsonObject d, CUser u, long status = 0) =>
        (d["Comments"] as JsonArray)?.Any(m => L(m, "UserSign") == u.UserSign && (status == 0 ? L(m, "ApproveStatus") != 0 : L(m, "ApproveStatus") == status)) ?? false;

    static bool Staged(JsonObject d, CUser u) => (d["Stages"] as JsonArray)?.Any(n => L(n, null) == u.UserSign) ?? false;

    static bool Visible(JsonObject d, CUser u) =>
        L(d, "UserSign") == u.UserSign || Related(d).Contains(u.UserSign) || B(d, "IsPublic") || Recipients(d).Contains(u.UserSign)
        || Staged(d, u) || Handled(d, u)
        || (L(d, "OrderType") != OrderApprove && !Recipients(d).Any());

    static bool Read(JsonObject d, CUser u) => (d["Reads"] as JsonArray)?.Any(x => L(x, "UserSign") == u.UserSign) ?? false;
    static bool Follows(Company c, JsonObject d, CUser u) => L(d, "FollowUser") == u.UserSign || Concerned(c, S(d, "DocEntry"), u);
    /// <summary>Whether the user follows what code names (table Concerns: a document, customer, contact or project)</summary>
    static bool Concerned(Company c, string code, CUser u) => Rows(c, "Concerns").Any(x => L(x, "UserSign") == u.UserSign && S(x, "ObjCode") == code);

    /// <summary>The answer res for document d, with whether the asking user liked it (MePraise) and follows it (MeConcern).</summary>
    static JsonObject Mine(Company c, JsonObject d, CUser u, JsonObject res)
    {
        res["MePraise"] = (d["Praises"] as JsonArray)?.Any(x => L(x, "UserSign") == u.UserSign) ?? false;
        res["MeConcern"] = Concerned(c, S(d, "DocEntry"), u);
        return res;
    }

    /// <summary>The entries of template t in the users' saved layouts, each with the sub-item list holding it.</summary>
    static List<(JsonArray, JsonObject)> LayoutEntries(Company c, JsonObject t) =>
        c.Users.Where(x => x.Layout != null).SelectMany(x => x.Layout.OfType<JsonObject>()).Select(m => m["SubItems"] as JsonArray).Where(a => a != null)
            .SelectMany(subs => subs.OfType<JsonObject>().Where(x => L(x, "TemplateID") == L(t, "TemplateID")).Select(x => (subs, x))).ToList();

    static bool TaskOpen(JsonObject d) => L(d, "Status") is not (TaskCancel or TaskFinish or TaskScored or TaskClose);
    static bool Overdue(JsonObject d) => DateTime.TryParse(S(d, "FinishDate"), out var f) && f.Year > 1 && f < DateTime.Now;

    /// <summary>Waits for the user's score: a journal he is to score (ExecUser), or a finished task he sent</summary>
    static bool ToScore(JsonObject d, CUser u) => L(d, "Score") == 0 && (L(d, "OrderType") == OrderTask
        ? L(d, "UserSign") == u.UserSign && L(d, "Status") == TaskFinish
        : L(d, "OrderType") == OrderJournal && L(d, "ExecUser") == u.UserSign && L(d, "UserSign") != u.UserSign);

    /// <summary>
    /// A list tab's relation to the user (MeRelats: OAFilterMeRelatType as OAEnum.cs numbers it) as its tab label says;
    /// a relation no tab of the app sends filters nothing.
    /// </summary>
    static bool Relates(Company c, JsonObject d, CUser u, long relat) => relat switch
    {
        27 or 52 => WaitsFor(d, u),                                         // ApprovalWaitMe, WaitHandle: Wait Mine Approval
        28 or 35 => Handled(d, u, Pass),                                    // ApprovedByMe, HadHandle: Had Approval
        36 or 45 => Handled(d, u, Rejected),                                // HadRefure, RefusedMe: Had Refuse
        46 or 47 or 51 or 32 => L(d, "UserSign") == u.UserSign,             // Send, SendFormByMe, Town, Creator: Mine Send
        43 or 44 or 48 or 26 or 22 => Visible(d, u) && (L(d, "UserSign") != u.UserSign || Staged(d, u) || Recipients(d).Contains(u.UserSign)), // Receive, ReceiveFormByMe, TaskReceiveByMe, Applicant, Aduitor: Mine Recive
        33 => L(d, "ExecUser") == u.UserSign,                               // ExecuteTask: Mine Excute
        29 or 53 => L(d, "ExecUser") == u.UserSign && L(d, "UserSign") != u.UserSign, // Comment, WaitMineApproval: the visit report and summary homes' Mine Comment
        34 => Follows(c, d, u),                                             // FocusTask: Mine Follow
        49 => ToScore(d, u),                                                // TaskWaitMeComment: Wait Mine Score
        37 => L(d, "ScoreUser") == u.UserSign,                              // LogMineWrite: Had Score (the tile Mine Comment)
        30 or 39 or 54 => !Read(d, u),                                      // CreateBy_Create, OAFilterMeRelatTypeCharge, 关注: the forum's Un Read
        31 or 40 or 55 => Read(d, u),                                       // CreateBy_Receiver, OAFilterMeRelatTypeRelat, 参与: its Had Read
        _ => true,
    };

    /// <summary>A list tab's document status (StatusRelats: OAFilterStatusEnum): 1-3 an approval's, 4-6 a task's; the others filter nothing</summary>
    static bool InStatus(JsonObject d, long status) => status switch
    {
        1 => L(d, "ApproveStatus") == Pending,
        2 => L(d, "ApproveStatus") == Pass,
        3 => L(d, "ApproveStatus") == Rejected,
        4 => TaskOpen(d) && !Overdue(d),
        5 => TaskOpen(d) && Overdue(d),
        6 => L(d, "Status") is TaskFinish or TaskScored,
        _ => true,
    };

    /// <summary>An empty list of filter values lets every document through, else one of them must</summary>
    static bool AnyOf(JsonNode values, Func<long, bool> f) => values is not JsonArray { Count: > 0 } a || a.Any(n => f(L(n, null)));

    /// <summary>Users a new document is sent to: executor, follower, CC, @ and target users; everyone when none is named.</summary>
    static List<int> Recipients(JsonObject d)
    {
        var list = new List<int>();
        foreach (var f in new[] { "ExecUser", "FollowUser" }) if (L(d, f) > 0) list.Add((int)L(d, f));
        foreach (var f in new[] { "CCUsers", "At", "Targets" })
            foreach (var n in (d[f] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())
                foreach (var k in new[] { "UserSign", "CCValue", "AtValue", "ObjValue", "TargetValue" })
                    if (int.TryParse(S(n, k), out var s) && s > 0) { list.Add(s); break; }
        return list.Distinct().ToList();
    }

    /// <summary>
    /// Adds one message row per recipient (table Messages); the title type comes from table MessageTypes by OrderType,
    /// or by the kind given (-1 a comment on one's document, -2 an @ in a comment).
    /// </summary>
    public static void Notify(Company c, IEnumerable<int> to, JsonObject d, string text, long? kind = null)
    {
        var orderType = kind ?? L(d, "OrderType");
        var mt = Rows(c, "MessageTypes").FirstOrDefault(x => L(x, "OrderType") == orderType) ?? Rows(c, "MessageTypes").FirstOrDefault(x => L(x, "OrderType") == 0);
        foreach (var s in to.Distinct())
        {
            // one group per document and recipient: a later event updates it
            var row = Rows(c, "Messages").FirstOrDefault(x => L(x, "UserSign") == s && L(x, "DocEntry") == L(d, "DocEntry") && L(x, "OrderType") == orderType);
            if (row == null)
            {
                row = new JsonObject { ["GroupID"] = Store.NewId(), ["UserSign"] = s, ["DocEntry"] = L(d, "DocEntry"), ["BaseEntry"] = L(d, "DocEntry"), ["OrderType"] = orderType };
                c.T("Messages").Add(row);
            }
            row["MessageType"] = L(mt, "MessageType");
            row["BaseType"] = S(mt, "BaseType") ?? "";
            row["TitleName"] = S(mt, "Name");
            row["Subject"] = S(d, "FormName") ?? S(mt, "Name");
            row["MsgText"] = text;
            row["FormID"] = S(d, "FormID");
            row["TemplateID"] = L(d, "TemplateID");
            row["MsgTimeMS"] = NowMs;
            row["IsRead"] = false;
            row["Deleted"] = false;
            row["ApproveStatus"] = L(d, "ApproveStatus");
        }
    }

    static void Touch(JsonObject d)
    {
        d["UpdateTime"] = NowText;
        d["UpdateTimeMS"] = NowMs;
    }

    static JsonObject NewDoc(Company c, CUser u, JsonObject body)
    {
        var d = body.DeepClone().AsObject();
        d["DocEntry"] = Store.NewId();
        d["UserSign"] = u.UserSign;
        d["UserName"] = u.UserName;
        d["UserImgFullUrl"] = u.IconUrl;
        d["ShortCompanyName"] = c.ShortName;
        d["CreateDate"] = NowText;
        d["ReplyCount"] = 0;
        d["ReadCount"] = 0;
        d["Comments"] = new JsonArray();
        d["IsAllowDelete"] = true;
        d["IsDel"] = false;
        Touch(d);
        c.T("OA").Add(d);
        return d;
    }

    static JsonObject Comment(Company c, CUser u, JsonObject d, JsonObject body, string content)
    {
        var m = body.DeepClone().AsObject();
        m["Code"] = Store.NewId();
        m["UserSign"] = u.UserSign;
        m["UserName"] = u.UserName;
        m["UserImgFullUrl"] = u.IconUrl;
        m["Content"] = content ?? S(body, "Content") ?? "";
        m["CreateDate"] = NowText;
        m["CreateTimeMS"] = NowMs;
        m["DocEntry"] = L(d, "DocEntry");
        m["OrderType"] = L(d, "OrderType");
        m["OrderCreateUser"] = L(d, "UserSign");
        m["CompanyID"] = c.ID;
        (d["Comments"] as JsonArray ?? (JsonArray)(d["Comments"] = new JsonArray())).Add(m);
        d["ReplyCount"] = (d["Comments"] as JsonArray).Count;
        Touch(d);
        return m;
    }

    /// <summary>A template row under the app's names (TemplateName, OAOrderType, OAFormID) and the table's (Name, OrderType, FormID)</summary>
    static JsonObject Names(JsonObject t)
    {
        t["Name"] = S(t, "TemplateName") ?? S(t, "Name");
        t["TemplateName"] = S(t, "Name");
        t["OrderType"] = t.ContainsKey("OAOrderType") ? L(t, "OAOrderType") : L(t, "OrderType");
        t["OAOrderType"] = L(t, "OrderType");
        t["FormID"] = S(t, "OAFormID") ?? S(t, "FormID");
        t["OAFormID"] = S(t, "FormID");
        return t;
    }

    static JsonObject ApproveUser(Company c, int sign) => new() { ["UserSign"] = sign, ["UserName"] = c.User(sign)?.UserName, ["Countersign"] = false };

    public static void Map(WebApplication app)
    {
        // ---- new post, task, journal, share ... ----
        Co(app, "POST", "/api/OA/V1/Create", (r, c, u) =>
        {
            if (r.Body is not JsonObject body) return Fail("参数错误");
            var d = NewDoc(c, u, body);
            // a journal that names no scorer is scored by the writer's leader
            if (L(d, "OrderType") == OrderJournal && L(d, "ExecUser") == 0 && u.Leader > 0)
            {
                d["ExecUser"] = u.Leader;
                d["ExecUserName"] = c.User(u.Leader)?.UserName;
            }
            var to = Recipients(d).Where(s => s != u.UserSign).ToList();
            if (to.Count == 0) to = c.Users.Where(x => x != u && !x.Locked).Select(x => x.UserSign).ToList();
            Notify(c, to, d, $"{u.UserName}: {S(d, "Content")}");
            return Ok(L(d, "DocEntry"));
        });
        // ---- new approval: body the approval itself, optionally with its templates under "ApproveTemplates"/"Templates",
        //      or { "Approve"/"Model": approval, "Templates": [...] } ----
        Co(app, "POST", "/api/OA/V1/CreateApprove", (r, c, u) =>
        {
            var body = r.Node("Approve") as JsonObject ?? r.Node("Model") as JsonObject ?? r.Body as JsonObject;
            if (body == null) return Fail("参数错误");
            var templates = (r.Node("Templates") ?? r.Node("ApproveTemplates") ?? body["ApproveTemplates"] ?? body["ApproveTemlateList"]) as JsonArray;
            var t = templates?.OfType<JsonObject>().FirstOrDefault() ?? Rows(c, "ApproveTemplates").FirstOrDefault(x => S(x, "FormID") == S(body, "FormID"));
            var stages = (t?["ApproveUser"] as JsonArray)?.Select(n => (int)L(n, "UserSign")).Where(s => s > 0).ToList() ?? new List<int>();
            if (stages.Count == 0) stages = CurrApprovers(body).ToList();
            if (stages.Count == 0 && u.Leader > 0) stages.Add(u.Leader);
            if (stages.Count == 0) return Fail("请选择审批人");
            var d = NewDoc(c, u, body);
            d.Remove("ApproveTemplates");
            d["OrderType"] = OrderApprove;
            d["ApproveID"] = L(d, "DocEntry");
            d["ApproveStatus"] = Pending;
            d["WorkFlowStatus"] = FlowRun;
            d["WtmCode"] = L(t, "WtmCode");
            d["WtmName"] = S(t, "WtmName");
            d["Stages"] = new JsonArray(stages.Select(s => (JsonNode)s).ToArray());
            d["CurrWst"] = 1;
            d["CurrWstName"] = c.User(stages[0])?.UserName;
            d["CurrApproveUser"] = new JsonArray(ApproveUser(c, stages[0]));
            Notify(c, new[] { stages[0] }, d, $"{u.UserName}提交的审批待您处理");
            return Ok(L(d, "DocEntry"));
        });
        // ---- approve (ApproveStatus 1) or reject (ApproveStatus 2; a comment's own Status is 0) by the current approver; a transfer (ApproveStatus 3) names BeAgencyUser ----
        Co(app, "POST", "/api/OA/V1/ApproveOrder", (r, c, u) =>
        {
            var d = Doc(c, r.Long("DocEntry", r.Long("ApproveID")));
            if (d == null) return Fail("单据不存在");
            if (!WaitsFor(d, u)) return Fail("您不是当前审批人");
            var status = r.Long("ApproveStatus", r.Long("Status"));
            var transfer = r.Int("BeAgencyUser");
            if (status == Pending && c.User(transfer) == null) return Fail("请选择转交人");
            var stages = (d["Stages"] as JsonArray).Select(n => (int)L(n, null)).ToList();
            var wst = (int)L(d, "CurrWst");
            Comment(c, u, d, r.Obj, r.Str("Content"));
            if (transfer > 0 && c.User(transfer) != null && status != Rejected && status != Pass)
            {
                stages[wst - 1] = transfer;
                d["Stages"] = new JsonArray(stages.Select(s => (JsonNode)s).ToArray());
                d["CurrApproveUser"] = new JsonArray(ApproveUser(c, transfer));
                Notify(c, new[] { transfer }, d, $"{u.UserName}转交的审批待您处理");
            }
            else if (status == Rejected)
            {
                d["ApproveStatus"] = Rejected;
                d["WorkFlowStatus"] = FlowStop;
                d["EndDate"] = NowText;
                d["CurrApproveUser"] = new JsonArray();
                Notify(c, new[] { (int)L(d, "UserSign") }, d, $"{u.UserName}驳回了您的审批");
            }
            else if (wst < stages.Count)
            {
                d["CurrWst"] = wst + 1;
                d["CurrWstName"] = c.User(stages[wst])?.UserName;
                d["CurrApproveUser"] = new JsonArray(ApproveUser(c, stages[wst]));
                Notify(c, new[] { stages[wst] }, d, $"{c.User(L(d, "UserSign"))?.UserName}提交的审批待您处理");
            }
            else
            {
                d["ApproveStatus"] = Pass;
                d["WorkFlowStatus"] = FlowEnd;
                d["EndDate"] = NowText;
                d["CurrApproveUser"] = new JsonArray();
                Notify(c, new[] { (int)L(d, "UserSign") }, d, "您的审批已通过");
            }
            // an approver's own message of this document counts as handled
            foreach (var m in Rows(c, "Messages").Where(x => L(x, "UserSign") == u.UserSign && L(x, "DocEntry") == L(d, "DocEntry"))) m["IsRead"] = true;
            return Ok(Clone(d));
        });
        // ---- reply, journal score ----
        Co(app, "POST", "/api/OA/V1/AddComment", (r, c, u) =>
        {
            var d = Doc(c, r.Long("DocEntry"));
            if (d == null) return Fail("单据不存在");
            if (string.IsNullOrWhiteSpace(r.Str("Content")) && r.Node("Files") is not JsonArray { Count: > 0 }) return Fail("回复内容不能为空");
            var m = Comment(c, u, d, r.Obj, null);
            var at = AtUsers(m).Where(s => s > 0 && s != u.UserSign).ToList();
            Notify(c, new[] { (int)L(d, "UserSign") }.Where(s => s != u.UserSign && !at.Contains(s)), d, $"{u.UserName}回复: {S(m, "Content")}", -1);
            Notify(c, at, d, $"{u.UserName}回复: {S(m, "Content")}", -2);
            return Ok(L(m, "Code"));
        });
        Co(app, "POST", "/api/OA/V1/JournalScore/{score}", (r, c, u) =>
        {
            var d = Doc(c, r.Long("DocEntry"));
            if (d == null) return Fail("单据不存在");
            if (L(d, "UserSign") == u.UserSign) return Fail("不能给自己的日志评分");
            var score = r.Int("score");
            if (score < 1 || score > 5) return Fail("评分须为1-5星");
            d["Score"] = score;
            d["ScoreUser"] = u.UserSign;
            Comment(c, u, d, r.Obj, string.IsNullOrEmpty(r.Str("Content")) ? $"{score}星" : r.Str("Content"));
            Notify(c, new[] { (int)L(d, "UserSign") }, d, $"{u.UserName}给您的日志评了{score}星");
            return Ok(score);
        });
        // ---- likes (body DocEntry; a second like takes it back), deleting an own comment (DocEntry, Code) or an own post ----
        Co(app, "POST", "/api/OA/V1/Praise", (r, c, u) =>
        {
            var d = Doc(c, r.Long("DocEntry"));
            if (d == null) return Fail("单据不存在");
            var list = d["Praises"] as JsonArray ?? (JsonArray)(d["Praises"] = new JsonArray());
            var mine = list.FirstOrDefault(x => L(x, "UserSign") == u.UserSign);
            if (mine != null) list.Remove(mine);
            else list.Add(new JsonObject { ["UserSign"] = u.UserSign, ["UserName"] = u.UserName, ["CreateDate"] = NowText });
            d["PraiseCount"] = list.Count;
            return Ok(mine == null);
        });
        Co(app, "POST", "/api/OA/V1/DeleteComment", (r, c, u) =>
        {
            var d = Doc(c, r.Long("DocEntry"));
            var list = d?["Comments"] as JsonArray;
            var m = list?.FirstOrDefault(x => L(x, "Code") == r.Long("Code"));
            if (m == null) return Fail("评论不存在");
            if (L(m, "UserSign") != u.UserSign) return Fail("只能删除自己的评论");
            list.Remove(m);
            d["ReplyCount"] = list.Count;
            return Ok();
        });
        Co(app, "POST", "/api/OA/V1/Delete", (r, c, u) =>
        {
            var d = Doc(c, r.Long("DocEntry"));
            if (d == null) return Fail("单据不存在");
            if (L(d, "UserSign") != u.UserSign) return Fail("只能删除自己发布的内容");
            d["IsDel"] = true;
            foreach (var m in Rows(c, "Messages").Where(x => L(x, "DocEntry") == L(d, "DocEntry"))) m["Deleted"] = true;
            return Ok();
        });
        // ---- detail: each reader is counted once ----
        Co(app, "GET", "/api/OA/V1/BillDetail/{orderType}/{docEntry}", (r, c, u) =>
        {
            var d = Doc(c, r.Long("docEntry"));
            if (d == null || !Visible(d, u)) return Fail("单据不存在或已删除");
            var reads = d["Reads"] as JsonArray ?? (JsonArray)(d["Reads"] = new JsonArray());
            if (!reads.Any(x => L(x, "UserSign") == u.UserSign)) reads.Add(new JsonObject { ["UserSign"] = u.UserSign, ["UserName"] = u.UserName, ["CreateDate"] = NowText });
            d["ReadCount"] = reads.Count;
            var res = d.DeepClone().AsObject();
            res["IsAllowDelete"] = L(d, "UserSign") == u.UserSign;
            return Ok(Mine(c, d, u, res));
        });
        // ---- list, count, list from a message title ----
        Co(app, "POST", "/api/OA/V1/List", (r, c, u) =>
        {
            var type = r.Long("OrderType");
            var form = r.Str("FormID");
            var target = r.Long("TargetUserSign");
            var text = r.Str("SearchText") ?? r.Str("SearchField1");
            var (around, aroundValue) = (r.Long("AroundType"), r.Str("AroundValue"));
            var rows = Rows(c, "OA").Where(d => !B(d, "IsDel") && Visible(d, u)
                && (type == 0 || L(d, "OrderType") == type) && OfForm(d, form)
                && (target == 0 || L(d, "UserSign") == target) && (string.IsNullOrEmpty(text) || (S(d, "Content") ?? "").Contains(text))
                && AnyOf(r.Node("MeRelats"), x => Relates(c, d, u, x)) && AnyOf(r.Node("StatusRelats"), x => InStatus(d, x))
                // a customer's, contact's or project's page (AroundType 1, 2, 3): the documents naming it (attachment MediaType 6, 7, 8)
                && (around is not (1 or 2 or 3) || ((d["Attachments"] as JsonArray)?.Any(a => L(a, "MediaType") == around + 5 && S(a, "BaseRef") == aroundValue) ?? false)));
            // each row says whether the asking user liked and follows it, as the detail does
            var res = Slip(rows, "UpdateTimeMS", r, d => Mine(c, d, u, Clone(d).AsObject()));
            res["PendingCount"] = Rows(c, "OA").Count(d => !B(d, "IsDel") && WaitsFor(d, u));
            return res;
        });
        Co(app, "POST", "/api/OA/V1/WaitMeApproveCount", (r, c, u) => Ok(Rows(c, "OA").Count(d => !B(d, "IsDel") && WaitsFor(d, u))));
        Co(app, "POST", "/api/OA/V1/ListFromMessage", (r, c, u) =>
        {
            var docs = Rows(c, "Messages").Where(x => L(x, "UserSign") == u.UserSign && !B(x, "Deleted") && L(x, "MessageType") == r.Long("MessageType")
                    && (string.IsNullOrEmpty(r.Str("BaseType")) || S(x, "BaseType") == r.Str("BaseType")))
                .Select(x => Doc(c, L(x, "DocEntry"))).Where(d => d != null).Distinct();
            return Slip(docs, "UpdateTimeMS", r, d => Mine(c, d, u, Clone(d).AsObject()));
        });
        // ---- comments on my documents and @me; their counts ----
        Co(app, "POST", "/api/OA/V1/CommentMeList", (r, c, u) =>
        {
            var target = r.Long("TargetUserSign", u.UserSign);
            if (target == 0) target = u.UserSign;
            var rows = Rows(c, "OA").Where(d => !B(d, "IsDel")).SelectMany(d => (d["Comments"] as JsonArray)?.OfType<JsonObject>().Select(m => (d, m)) ?? Enumerable.Empty<(JsonObject, JsonObject)>())
                .Where(p => L(p.m, "UserSign") != target && (L(p.d, "UserSign") == target || AtUsers(p.m).Contains((int)target)))
                .Select(p =>
                {
                    var q = p.m.DeepClone().AsObject();
                    q["QuoteContent"] = S(p.d, "Content");
                    q["QuoteUserSign"] = L(p.d, "UserSign");
                    q["QuoteUserName"] = S(p.d, "UserName");
                    q["QuoteFormName"] = S(p.d, "FormName");
                    q["BaseUserSign"] = L(p.d, "UserSign");
                    q["BaseUserName"] = S(p.d, "UserName");
                    return q;
                });
            return Slip(rows, "CreateTimeMS", r);
        });
        Co(app, "GET", "/api/OA/V1/CommentAlertList", (r, c, u) =>
        {
            var comments = Rows(c, "OA").Where(d => !B(d, "IsDel")).SelectMany(d => (d["Comments"] as JsonArray)?.OfType<JsonObject>().Select(m => (d, m)) ?? Enumerable.Empty<(JsonObject, JsonObject)>())
                .Where(p => L(p.m, "UserSign") != u.UserSign).ToList();
            return Ok(new JsonArray(
                new JsonObject { ["Code"] = "comment", ["Name"] = "评论", ["Cnt"] = comments.Count(p => L(p.d, "UserSign") == u.UserSign), ["NotifySet"] = 0 },
                new JsonObject { ["Code"] = "at", ["Name"] = "@我", ["Cnt"] = comments.Count(p => AtUsers(p.m).Contains(u.UserSign)), ["NotifySet"] = 0 }));
        });

        // ---- approval templates and approvers ----
        Co(app, "POST", "/api/OA/V1/ApproveTemplateList", (r, c, u) =>
        {
            // the one template of the form, or of the form of the OA template (TemplateID) written on
            var form = r.Str("FormID");
            var tplForm = S(Rows(c, "Templates").FirstOrDefault(x => L(x, "TemplateID") == r.Long("TemplateID") && r.Long("TemplateID") > 0), "FormID");
            return Ok(Rows(c, "ApproveTemplates").Where(t => string.IsNullOrEmpty(form) || S(t, "FormID") == form || S(t, "FormID") == tplForm || string.IsNullOrEmpty(S(t, "FormID"))).Select(t =>
            {
                var x = t.DeepClone().AsObject();
                x["ApproveUser"] = new JsonArray(((t["ApproveUser"] as JsonArray)?.Select(n => (int)L(n, "UserSign")) ?? Enumerable.Empty<int>())
                    .Select(s => (JsonNode)new JsonObject { ["UserSign"] = s, ["UserName"] = c.User(s)?.UserName, ["IconUrl"] = c.User(s)?.IconUrl }).ToArray());
                return (JsonNode)x;
            }).FirstOrDefault());
        });
        Co(app, "GET", "/api/OA/V1/CanAddNextStageApproveUser/{approveID}", (r, c, u) => Doc(c, r.Long("approveID")) is JsonObject d ? Ok(WaitsFor(d, u)) : Fail("审批不存在"));
        Co(app, "GET", "/api/OA/V1/ApproveNeedSelectUser/{approveID}", (r, c, u) =>
            Doc(c, r.Long("approveID")) is JsonObject d ? Ok(L(d, "ApproveStatus") == Pending && !CurrApprovers(d).Any() ? 1 : 0) : Fail("审批不存在"));
        // ---- follow ----
        Co(app, "POST", "/api/OA/V1/Concern/{concern}", (r, c, u) =>
        {
            // an OA document's follow sends an empty DocCode beside its DocEntry
            var code = new[] { "ObjCode", "DocCode", "CardCode", "DocEntry", "Code" }.Select(k => r.Str(k)).FirstOrDefault(v => !string.IsNullOrEmpty(v));
            if (string.IsNullOrEmpty(code)) return Fail("参数错误");
            var list = c.T("Concerns");
            foreach (var x in Rows(c, "Concerns").Where(x => L(x, "UserSign") == u.UserSign && S(x, "ObjCode") == code).ToList()) list.Remove(x);
            if (r.Int("concern") == 1) list.Add(new JsonObject { ["UserSign"] = u.UserSign, ["ObjCode"] = code, ["ObjType"] = r.Str("ObjType"), ["CreateDate"] = NowText });
            return Ok();
        });
        // ---- OA templates; expense types ----
        Co(app, "GET", "/api/OA/V1/TemplateDetail/{templateID}", (r, c, u) =>
            Rows(c, "Templates").FirstOrDefault(x => L(x, "TemplateID") == r.Long("templateID")) is JsonObject t ? Ok(Names(Clone(t).AsObject())) : Fail("模板不存在"));
        Co(app, "POST", "/api/OA/V1/CreateTemplate", (r, c, u) =>
        {
            if (r.Body is not JsonObject b || string.IsNullOrWhiteSpace(S(b, "Name") ?? S(b, "TemplateName"))) return Fail("模板名称不能为空");
            var t = b.DeepClone().AsObject();
            t["TemplateID"] = Store.NewId();
            t["UserSign"] = u.UserSign;
            t["IsCustom"] = true;
            c.T("Templates").Add(Names(t));
            // a saved layout of its creator takes it into its OA module of that order type, as an unsaved one gives it
            foreach (var m in u.Layout?.OfType<JsonObject>().Where(m => L(m, "ModuleType") == 2 && L(m, "OAOrderType") == L(t, "OrderType")) ?? Enumerable.Empty<JsonObject>())
                (m["SubItems"] ??= new JsonArray()).AsArray().Add(TemplateItem(t));
            return Ok(Clone(t));
        });
        Co(app, "POST", "/api/OA/V1/ModifyTemplate/{templateID}", (r, c, u) =>
        {
            var list = c.T("Templates");
            var t = Rows(c, "Templates").FirstOrDefault(x => L(x, "TemplateID") == r.Long("templateID"));
            if (t == null) return Fail("模板不存在");
            if (L(t, "UserSign") != u.UserSign && !u.IsAdmin) return Fail("只能修改自己的模板");
            var n = r.Obj.DeepClone().AsObject();
            n["TemplateID"] = L(t, "TemplateID");
            n["UserSign"] = L(t, "UserSign");
            n["IsCustom"] = B(t, "IsCustom");
            list[list.IndexOf(t)] = Names(n);
            // the users' saved layouts show it changed, as an unsaved one does
            foreach (var (subs, x) in LayoutEntries(c, t)) subs[subs.IndexOf(x)] = TemplateItem(n);
            return Ok(Clone(n));
        });
        Co(app, "DELETE", "/api/OA/V1/Template/{templateID}", (r, c, u) =>
        {
            var t = Rows(c, "Templates").FirstOrDefault(x => L(x, "TemplateID") == r.Long("templateID"));
            if (t == null) return Fail("模板不存在");
            if (L(t, "UserSign") != u.UserSign && !u.IsAdmin) return Fail("只能删除自己的模板");
            c.T("Templates").Remove(t);
            // the template leaves the users' layouts with it
            foreach (var (subs, x) in LayoutEntries(c, t)) subs.Remove(x);
            return Ok(true);
        });
        Co(app, "GET", "/api/OA/V1/ExpType", (r, c, u) => Ok(Clone(c.T("ExpTypes"))));

        // ---- my work by MyWorkType ----
        Co(app, "POST", "/api/MyWork/V1/List", (r, c, u) =>
        {
            var text = r.Str("SearchText");
            var before = DateTime.TryParse(r.Str("PageDate"), out var pd) && r.Bool("UpSlide") ? pd : DateTime.MaxValue;
            var rows = MyWork(c, u, r.Long("WorkType")).Where(d => (string.IsNullOrEmpty(text) || (S(d, "Content") ?? "").Contains(text))
                    && DateTime.Parse(S(d, "UpdateTime") ?? S(d, "CreateDate")) < before)
                .OrderByDescending(d => L(d, "UpdateTimeMS")).Take(20).ToList();
            var res = Ok(new JsonArray(rows.Select(d => (JsonNode)new JsonObject
            {
                ["Title"] = Title(c, d), ["Content"] = S(d, "Content"), ["OrderType"] = L(d, "OrderType"), ["FormID"] = S(d, "FormID"),
                ["TemplateID"] = L(d, "TemplateID"), ["DocEntry"] = L(d, "DocEntry"), ["Date"] = S(d, "UpdateTime"), ["UserSign"] = L(d, "UserSign"),
                ["UserName"] = S(d, "UserName"), ["IconUrl"] = S(d, "UserImgFullUrl"),
            }).ToArray()));
            res["ReadOver"] = rows.Count < 20;
            return res;
        });
        Co(app, "GET", "/api/MyWork/V1/Count", (r, c, u) =>
        {
            // one item per MyWorkType in its order: the app shows them by position
            var counts = Enumerable.Range(0, 4).Select(t => MyWork(c, u, t).Count()).ToList();
            return Ok(new JsonArray(new JsonObject
            {
                ["CompanyID"] = c.ID, ["Count"] = counts.Sum(),
                ["Items"] = new JsonArray(counts.Select((n, t) => (JsonNode)new JsonObject { ["WorkType"] = t, ["Count"] = n }).ToArray()),
            }));
        });
        Co(app, "GET", "/api/MyWork/V1/ToDoCount", (r, c, u) =>
            Ok(new JsonArray(new JsonObject { ["CompanyID"] = c.ID, ["Count"] = Rows(c, "OA").Count(d => !B(d, "IsDel") && (WaitsFor(d, u) || (L(d, "OrderType") == OrderTask && L(d, "ExecUser") == u.UserSign && L(d, "Status") == 0))) })));

        MasterData(app);
        Documents(app);
    }

    /// <summary>My work of a MyWorkType: 0 waiting for my approval, 1 my open tasks to report on, 2 waiting for my score, 3 followed by me</summary>
    static IEnumerable<JsonObject> MyWork(Company c, CUser u, long type) => Rows(c, "OA").Where(d => !B(d, "IsDel") && type switch
    {
        0 => WaitsFor(d, u),
        1 => L(d, "OrderType") == OrderTask && L(d, "ExecUser") == u.UserSign && TaskOpen(d),
        2 => ToScore(d, u),
        3 => Follows(c, d, u),
        _ => false,
    });

    /// <summary>A document's title as the message list gives it: its form name, approval name or the name of its type</summary>
    static string Title(Company c, JsonObject d) => new[] { S(d, "FormName"), S(d, "WtmName"), S(Rows(c, "MessageTypes").FirstOrDefault(x => L(x, "OrderType") == L(d, "OrderType")), "Name") }
        .FirstOrDefault(t => !string.IsNullOrEmpty(t));

    static IEnumerable<int> AtUsers(JsonObject m) =>
        (m["At"] as JsonArray)?.OfType<JsonObject>().Select(a => int.TryParse(S(a, "AtValue") ?? S(a, "UserSign") ?? S(a, "AtKey"), out var s) ? s : 0) ?? Enumerable.Empty<int>();

    // ---- customers, contacts, projects: an owner and share users decide who sees a row ----
    static bool Sees(JsonObject x, CUser u) => u.IsAdmin || L(x, "OwnerCode") == u.UserSign || L(x, "OwnerCode") == 0 || ((x["ShareUsers"] as JsonArray)?.Any(n => L(n, null) == u.UserSign) ?? false);

    /// <summary>
    /// The list scope the app sends (DataSource, MasterDataSourceFilter): 1 created by me, 2 owned by my direct subordinate,
    /// 3 shared to me, 4 and 11 followed by me, 5 and 9 owned by me; any other all I see. key: the row's code a follow names.
    /// </summary>
    static bool InScope(Company c, JsonObject x, CUser u, long scope, string key) => scope switch
    {
        1 => L(x, "UserSign") == u.UserSign,
        2 => c.User((int)L(x, "OwnerCode"))?.Leader == u.UserSign,
        3 => (x["ShareUsers"] as JsonArray)?.Any(n => L(n, null) == u.UserSign) ?? false,
        4 or 11 => Concerned(c, S(x, key), u),
        5 or 9 => L(x, "OwnerCode") == u.UserSign,
        _ => true
    };

    /// <summary>The day of a sent or stored time; none for an empty or unset (year 1) one.</summary>
    static DateTime? Day(string s) => DateTimeOffset.TryParse(s, out var t) && t.Year > 1 ? t.Date : null;

    static JsonNode Search(Company c, Req r, string table, string key, CUser u)
    {
        var text = r.Str("SearchText") ?? r.Str("Key") ?? "";
        DateTime? from = Day(r.Str("StartTime")), to = Day(r.Str("EndTime"));
        var rows = Rows(c, table).Where(x => Sees(x, u) && InScope(c, x, u, r.Long("DataSource"), key) && (text == "" || x.Any(kv => kv.Value is JsonValue v && v.ToString().Contains(text, StringComparison.OrdinalIgnoreCase))))
            .Where(x => string.IsNullOrEmpty(r.Str("CardCode")) || S(x, "CardCode") == r.Str("CardCode"))
            .Where(x => r.Long("CardGroup") == 0 || L(x, "GroupCode") == r.Long("CardGroup"))
            .Where(x => r.Long("OwnerCode") == 0 || L(x, "OwnerCode") == r.Long("OwnerCode"))
            .Where(x => string.IsNullOrEmpty(r.Str("CardName")) || (S(x, "CardName") ?? "").Contains(r.Str("CardName"), StringComparison.OrdinalIgnoreCase))
            .Where(x => (from == null || Day(S(x, "CreateDate")) >= from) && (to == null || Day(S(x, "CreateDate")) <= to))
            // a project's tab (1 running, 2 closed, 3 cancelled); a project saved without a status runs
            .Where(x => r.Long("Status") == 0 || Math.Max(1, L(x, "ProjectStatus")) == r.Long("Status"));
        return Page(rows.Select(x => Shape(c, x)), r.Int("CurrentPage", 1), r.Int("PageSize", 20));
    }

    /// <summary>Whether an OA document is of the form asked for (none, or "0": any form).</summary>
    public static bool OfForm(JsonNode d, string form) => string.IsNullOrEmpty(form) || form == "0" || S(d, "FormID") == form;

    /// <summary>A row's share users (stored as user numbers) as the app reads them: UserSign, UserName, IconUrl.</summary>
    static JsonArray ShareUsers(Company c, JsonObject x) =>
        new JsonArray(((x["ShareUsers"] as JsonArray)?.Select(n => (JsonNode)ViewUser(c, (int)L(n, null))).Where(v => v != null) ?? Enumerable.Empty<JsonNode>()).ToArray());

    static JsonNode Shape(Company c, JsonObject x)
    {
        var y = x.DeepClone().AsObject();
        y["OwnerName"] = c.User(L(x, "OwnerCode"))?.UserName;
        if (y["Distance"] != null) y["DistanceDesc"] = D(y, "Distance") < 1000 ? $"{D(y, "Distance")}米" : $"{Math.Round(D(y, "Distance") / 1000, 1)}公里";
        return y;
    }

    static double Distance(double lat1, double lng1, double lat2, double lng2)
    {
        double R = 6371000, dLat = (lat2 - lat1) * Math.PI / 180, dLng = (lng2 - lng1) * Math.PI / 180;
        var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
        return 2 * R * Math.Asin(Math.Sqrt(a));
    }

    static double D(JsonNode n, string f) => double.TryParse(S(n, f), System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0;

    static void MasterData(WebApplication app)
    {
        Co(app, "POST", "/api/MasterData/V1/BPartnerList", (r, c, u) => Search(c, r, "BPartners", "CardCode", u));
        Co(app, "POST", "/api/MasterData/V1/ContactList", (r, c, u) => Search(c, r, "Contacts", "ID", u));
        Co(app, "POST", "/api/MasterData/V1/ProjectList", (r, c, u) => Search(c, r, "ProjectList", "PrjCode", u));
        // the app sends no distance: its nearby page shows those within 3 km
        Co(app, "POST", "/api/MasterData/V1/NearbyBPartnerList", (r, c, u) =>
        {
            double lat = D(r.Obj, "Lat"), lng = D(r.Obj, "Lng"), max = r.Long("Distance", 3000);
            var rows = Rows(c, "BPartners").Where(x => Sees(x, u) && (D(x, "Lat") != 0 || D(x, "Lng") != 0))
                .Select(x => { var y = x.DeepClone().AsObject(); y["Distance"] = (int)Math.Round(Distance(lat, lng, D(x, "Lat"), D(x, "Lng"))); return y; })
                .Where(x => D(x, "Distance") <= max).OrderBy(x => D(x, "Distance"));
            return Page(rows.Select(x => Shape(c, x)), r.Int("CurrentPage", 1), r.Int("PageSize", 20));
        });
        Co(app, "GET", "/api/MasterData/V1/PartnerGroup/{partnerType?}", (r, c, u) =>
            Ok(new JsonArray(Rows(c, "PartnerGroups").Where(x => string.IsNullOrEmpty(r.Str("partnerType")) || S(x, "GroupType") == r.Str("partnerType")).Select(x => Clone(x)).ToArray())));
        Co(app, "GET", "/api/MasterData/V1/TableFieldList/{tableName}", (r, c, u) =>
            Ok(Clone(Rows(c, "TableFields").FirstOrDefault(x => S(x, "TableName") == r.Str("tableName"))?["Fields"]) ?? new JsonArray()));
        Co(app, "GET", "/api/MasterData/V1/BPartnerHome/{cardCode}", (r, c, u) =>
        {
            var p = Rows(c, "BPartners").FirstOrDefault(x => S(x, "CardCode") == r.Str("cardCode"));
            if (p == null || !Sees(p, u)) return Fail("客户不存在");
            var res = p.DeepClone().AsObject();
            res["Contacts"] = new JsonArray(Rows(c, "Contacts").Where(x => S(x, "CardCode") == S(p, "CardCode")).Select(x => Clone(x)).ToArray());
            res["OwnerName"] = c.User(L(p, "OwnerCode"))?.UserName;
            res["ShareUsers"] = ShareUsers(c, p);
            res["IsConcern"] = Concerned(c, S(p, "CardCode"), u);
            return Ok(res);
        });
        Co(app, "GET", "/api/MasterData/V1/ContactHome/{code}", (r, c, u) =>
        {
            var p = Rows(c, "Contacts").FirstOrDefault(x => S(x, "ID") == r.Str("code"));
            if (p == null || !Sees(p, u)) return Fail("联系人不存在");
            var res = p.DeepClone().AsObject();
            res["OwnerName"] = c.User(L(p, "OwnerCode"))?.UserName;
            res["ShareUsers"] = ShareUsers(c, p);
            return Ok(res);
        });
        foreach (var (kind, table, key) in new[] { ("Partner", "BPartners", "CardCode"), ("Contact", "Contacts", "ID") })
        {
            JsonObject Row(Company c, Req r) => Rows(c, table).FirstOrDefault(x => S(x, key) == r.Str("code"));
            Co(app, "GET", $"/api/MasterData/V1/Update{kind}Owner/{{code}}/{{userSign}}", (r, c, u) =>
            {
                var x = Row(c, r);
                if (x == null) return Fail("数据不存在");
                if (!u.IsAdmin && L(x, "OwnerCode") != u.UserSign) return Fail("只有负责人可以转交");
                if (c.User(r.Int("userSign")) == null) return Fail("用户不存在");
                x["OwnerCode"] = r.Int("userSign");
                return Ok(true);
            });
            Co(app, "POST", $"/api/MasterData/V1/Add{kind}Share/{{code}}", (r, c, u) =>
            {
                var x = Row(c, r);
                if (x == null || r.Body is not JsonArray a) return Fail("数据不存在");
                var set = ((x["ShareUsers"] as JsonArray)?.Select(n => L(n, null)) ?? Enumerable.Empty<long>()).Union(a.Select(n => L(n, null))).Distinct();
                x["ShareUsers"] = new JsonArray(set.Select(s => (JsonNode)s).ToArray());
                return Ok(true);
            });
            Co(app, "POST", $"/api/MasterData/V1/Del{kind}Share/{{code}}", (r, c, u) =>
            {
                var x = Row(c, r);
                if (x == null || r.Body is not JsonArray a) return Fail("数据不存在");
                var del = a.Select(n => L(n, null)).ToHashSet();
                x["ShareUsers"] = new JsonArray(((x["ShareUsers"] as JsonArray)?.Select(n => L(n, null)) ?? Enumerable.Empty<long>()).Where(s => !del.Contains(s)).Select(s => (JsonNode)s).ToArray());
                return Ok(true);
            });
        }
    }

    // ---- designer documents (a DataSet as JSON: { table: [ {field: value} ] }), queries and reports ----
    static JsonObject Document(Company c, Req r) => Rows(c, "Documents").FirstOrDefault(x => S(x, "FormID") == r.Str("formID") && L(x, "DocEntry") == Entry(c, r));

    /// <summary>The document number of the route; master-data pages name their row by its code (CardCode, Code, ProjectCode) instead.</summary>
    static long Entry(Company c, Req r)
    {
        if (long.TryParse(r.Str("docEntry"), out var entry)) return entry;
        var map = Rows(c, "FormTables").FirstOrDefault(x => S(x, "FormID") == r.Str("formID"));
        var row = map == null ? null : Rows(c, S(map, "Rows")).FirstOrDefault(x => new[] { "CardCode", "Code", "ProjectCode" }.Any(k => S(x, k) == r.Str("docEntry")));
        return L(row, "DocEntry");
    }

    /// <summary>Master-data forms (table FormTables: FormID, Table, Rows): a saved document's first master row is also the customer/contact/project row.</summary>
    static void Publish(Company c, string formID, long docEntry, JsonObject data, CUser u)
    {
        var map = Rows(c, "FormTables").FirstOrDefault(x => S(x, "FormID") == formID);
        if (map == null || (data[S(map, "Table")] as JsonArray)?.FirstOrDefault() is not JsonObject row) return;
        var rows = c.T(S(map, "Rows"));
        var old = Rows(c, S(map, "Rows")).FirstOrDefault(x => L(x, "DocEntry") == docEntry);
        var n = row.DeepClone().AsObject();
        n["DocEntry"] = docEntry;
        // a new row gets its key (FormTables' Key: a customer's CardCode, a contact's ID, a project's PrjCode) from its document number, by which Entry finds
        // it again, and its creator and time
        if (S(map, "Key") is string key) n[key] = old != null ? Clone(old[key]) : docEntry;
        n["UserSign"] = old != null ? L(old, "UserSign") : u.UserSign;
        n["CreateDate"] = old != null ? Clone(old["CreateDate"]) : NowText;
        n["OwnerCode"] = old != null ? L(old, "OwnerCode") : (L(n, "OwnerCode") != 0 ? L(n, "OwnerCode") : u.UserSign);
        n["ShareUsers"] = Clone(old?["ShareUsers"]) ?? new JsonArray();
        if (old != null) rows[rows.IndexOf(old)] = n; else rows.Add(n);
    }

    /// <summary>A master-data row without a saved document is opened as a one-row DataSet.</summary>
    static JsonObject RowAsData(Company c, Req r)
    {
        var map = Rows(c, "FormTables").FirstOrDefault(x => S(x, "FormID") == r.Str("formID"));
        var row = map == null ? null : Rows(c, S(map, "Rows")).FirstOrDefault(x => L(x, "DocEntry") == Entry(c, r));
        return row == null ? null : new JsonObject { [S(map, "Table")] = new JsonArray(row.DeepClone()) };
    }

    static JsonObject QueryRows(Company c, string queryID, Req r, int page, int size)
    {
        var q = Rows(c, "Queries").FirstOrDefault(x => S(x, "QueryID") == queryID);
        if (q == null) return Fail("查询不存在");
        // every sent parameter (the body's Params, else the body) whose name is a column filters on it (contains, without case)
        var args = (r.Node("Params") as JsonObject ?? r.Obj).Where(kv => kv.Value is JsonValue && !string.IsNullOrEmpty(kv.Value.ToString())).ToList();
        // a query naming a FormID lists the open saved documents of that form and its OA documents (a form with comments is sent as one,
        // its tables the DataSource text): the first row of each with its DocEntry
        var saved = S(q, "FormID") is string form ? new JsonArray(Rows(c, "Documents").Where(x => S(x, "FormID") == form && S(x, "Status") == "O").Select(x => (x["Data"] as JsonObject, L(x, "DocEntry")))
            .Concat(Rows(c, "OA").Where(x => S(x, "FormID") == form && !B(x, "IsDel") && S(x, "DataSource") is string ds && ds != "").Select(x => (JsonNode.Parse(S(x, "DataSource")) as JsonObject, L(x, "DocEntry"))))
            .Select(x => { var row = DataRows(x.Item1).First().DeepClone().AsObject(); row["DocEntry"] = x.Item2; return (JsonNode)row; }).ToArray()) : null;
        var rows = (saved ?? q["Rows"] as JsonArray)?.OfType<JsonObject>().Where(row => args.All(a => row[a.Key] == null || row[a.Key].ToString().Contains(a.Value.ToString(), StringComparison.OrdinalIgnoreCase)))
            ?? Enumerable.Empty<JsonObject>();
        return Tables(queryID, Page(rows.Select(x => Clone(x)), page, size));
    }

    /// <summary>Query replies (ExecuteQueryBackNewModel) carry their rows as { name: rows }.</summary>
    static JsonObject Tables(string name, JsonObject page)
    {
        page["Result"] = new JsonObject { [name] = page["Result"].DeepClone() };
        return page;
    }

    static string Html(string title, IEnumerable<JsonObject> rows)
    {
        var list = rows.ToList();
        var cols = list.SelectMany(x => x.Select(kv => kv.Key)).Distinct().ToList();
        var sb = new StringBuilder($"<html><head><meta charset=\"utf-8\"><title>{title}</title></head><body><h3>{System.Net.WebUtility.HtmlEncode(title)}</h3><table border=\"1\"><tr>");
        cols.ForEach(k => sb.Append("<th>").Append(System.Net.WebUtility.HtmlEncode(k)).Append("</th>"));
        sb.Append("</tr>");
        foreach (var x in list)
        {
            sb.Append("<tr>");
            cols.ForEach(k => sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(x[k]?.ToString() ?? "")).Append("</td>"));
            sb.Append("</tr>");
        }
        return sb.Append("</table></body></html>").ToString();
    }

    static IEnumerable<JsonObject> DataRows(JsonObject data) => data?.Select(kv => kv.Value).OfType<JsonArray>().SelectMany(a => a.OfType<JsonObject>()) ?? Enumerable.Empty<JsonObject>();

    static void Documents(WebApplication app)
    {
        Co(app, "GET", "/api/Document/V1/Data/{formID}/{docEntry}", (r, c, u) =>
            Document(c, r) is JsonObject d ? Ok(Clone(d["Data"])) : RowAsData(c, r) is JsonObject data ? Ok(data) : Fail("单据不存在"));
        Co(app, "POST", "/api/Document/V1/Add/{formID}", (r, c, u) =>
        {
            if (r.Body is not JsonObject data || !DataRows(data).Any()) return Fail("单据没有数据");
            var entry = Store.NewId();
            foreach (var row in DataRows(data).Take(1)) if (row.ContainsKey("DocEntry")) row["DocEntry"] = entry;
            c.T("Documents").Add(new JsonObject { ["FormID"] = r.Str("formID"), ["DocEntry"] = entry, ["UserSign"] = u.UserSign, ["Status"] = "O", ["CreateDate"] = NowText, ["Data"] = data.DeepClone() });
            Publish(c, r.Str("formID"), entry, data, u);
            return Ok(entry);
        });
        Co(app, "POST", "/api/Document/V1/Update/{formID}/{docEntry}", (r, c, u) =>
        {
            if (r.Body is not JsonObject data || !DataRows(data).Any()) return Fail("单据没有数据");
            var d = Document(c, r);
            if (d == null && RowAsData(c, r) != null)
                c.T("Documents").Add(d = new JsonObject { ["FormID"] = r.Str("formID"), ["DocEntry"] = Entry(c, r), ["UserSign"] = u.UserSign, ["Status"] = "O", ["CreateDate"] = NowText });
            if (d == null) return Fail("单据不存在");
            if (S(d, "Status") != "O") return Fail("单据已取消,不能修改");
            d["Data"] = data.DeepClone();
            d["UpdateDate"] = NowText;
            Publish(c, r.Str("formID"), L(d, "DocEntry"), data, u);
            return Ok(L(d, "DocEntry"));
        });
        // no check rules are configured here: a document with rows passes
        Co(app, "POST", "/api/Document/V1/OrderCheck/{formID}/{actionType}", (r, c, u) => r.Body is JsonObject data && DataRows(data).Any() ? Ok(true) : Fail("单据没有数据"));
        Co(app, "DELETE", "/api/Document/V1/Data/{formID}/{docEntry}", (r, c, u) =>
        {
            var d = Document(c, r);
            if (d == null) return Fail("单据不存在");
            if (L(d, "UserSign") != u.UserSign && !u.IsAdmin) return Fail("只能删除自己的单据");
            c.T("Documents").Remove(d);
            return Ok(true);
        });
        Co(app, "GET", "/api/Document/V1/Cancel/{formID}/{docEntry}", (r, c, u) =>
        {
            var d = Document(c, r);
            if (d == null) return Fail("单据不存在");
            d["Status"] = "C";
            return Ok(true);
        });
        Co(app, "GET", "/api/Document/V1/ApproveWorkFlowData/{docEntry}", (r, c, u) =>
        {
            var d = Doc(c, r.Long("docEntry"));
            if (d == null) return Fail("审批不存在");
            return Ok(new JsonObject
            {
                ["WorkFlowData"] = Clone(d),
                // a designed form sent for approval carries its tables as the DataSource text
                ["DraftOrder"] = S(d, "DataSource") is string ds && ds != "" ? new JsonObject { ["FormID"] = S(d, "FormID"), ["Data"] = JsonNode.Parse(ds) } : null,
            });
        });
        Co(app, "GET", "/api/Document/V1/Attachment/{uploadValue?}", (r, c, u) =>
            Ok(new JsonObject { ["Code"] = r.Str("uploadValue"), ["Files"] = Clone(Rows(c, "Attachments").FirstOrDefault(x => S(x, "Code") == r.Str("uploadValue"))?["Files"]) ?? new JsonArray() }));
        Co(app, "POST", "/api/Document/V1/Attachment/{uploadValue?}", (r, c, u) =>
        {
            if (r.Body is not JsonArray files) return Fail("参数错误");
            var code = r.Str("uploadValue");
            var row = Rows(c, "Attachments").FirstOrDefault(x => S(x, "Code") == code);
            if (row == null)
            {
                code = Store.NewId().ToString();
                c.T("Attachments").Add(row = new JsonObject { ["Code"] = code });
            }
            row["Files"] = files.DeepClone();
            return Ok(code);
        });
        Co(app, "POST", "/api/Query/V1/Execute/{queryID}/{currentPage}/{pageSize}", (r, c, u) => QueryRows(c, r.Str("queryID"), r, r.Int("currentPage", 1), r.Int("pageSize", 20)));
        Co(app, "GET", "/api/Query/V1/AlarmData/{docEntry}/{projectCode}/{currentPage}/{pageSize}", (r, c, u) =>
        {
            // the app names the alarm by its message group: the alarm code is the group's BaseEntry
            var code = S(Rows(c, "Messages").FirstOrDefault(x => L(x, "GroupID") == r.Long("docEntry")), "BaseEntry") ?? r.Str("docEntry");
            var a = Rows(c, "Alarms").FirstOrDefault(x => S(x, "AlarmCode") == code);
            if (a == null) return Fail("预警不存在");
            return Tables("Data", Page(((a["Rows"] as JsonArray)?.Select(x => Clone(x)) ?? Enumerable.Empty<JsonNode>()), r.Int("currentPage", 1), r.Int("pageSize", 20)));
        });
        Co(app, "GET", "/api/Report/V1/ReportID/{queryID}", (r, c, u) =>
            Rows(c, "Reports").FirstOrDefault(x => S(x, "QueryID") == r.Str("queryID")) is JsonObject rep ? Ok(S(rep, "ReportID")) : Fail("报表不存在"));
        Co(app, "POST", "/api/Report/V1/QueryToHtml/{reportID}/{queryID}/{currentPage}", (r, c, u) =>
        {
            var q = QueryRows(c, r.Str("queryID"), r, r.Int("currentPage", 1), 50);
            if (L(q, "Code") != 0) return q;
            var res = Ok(Html(S(Rows(c, "Reports").FirstOrDefault(x => S(x, "ReportID") == r.Str("reportID")), "Name") ?? r.Str("queryID"), (q["Result"][r.Str("queryID")] as JsonArray).OfType<JsonObject>()));
            res["CurrentPage"] = q["CurrentPage"]?.DeepClone();
            res["TotalPage"] = q["TotalPage"]?.DeepClone();
            return res;
        });
        Co(app, "GET", "/api/Report/V1/DocumentToHtml/{reportID}/{formID}/{docEntry}/{currentPage}", (r, c, u) =>
            Document(c, r) is JsonObject d ? Ok(Html($"{r.Str("formID")} {r.Str("docEntry")}", DataRows(d["Data"] as JsonObject))) : Fail("单据不存在"));
        Co(app, "GET", "/api/Report/V1/WorkFlowToHtml/{reportID}/{workFlowID}/{currentPage}", (r, c, u) =>
            Doc(c, r.Long("workFlowID")) is JsonObject d ? Ok(Html(S(d, "WtmName") ?? "审批", new[] { new JsonObject { ["UserName"] = S(d, "UserName"), ["Content"] = S(d, "Content"), ["CreateDate"] = S(d, "CreateDate"), ["ApproveStatus"] = L(d, "ApproveStatus") } }
                .Concat((d["Comments"] as JsonArray)?.OfType<JsonObject>().Select(m => new JsonObject { ["UserName"] = S(m, "UserName"), ["Content"] = S(m, "Content"), ["CreateDate"] = S(m, "CreateDate") }) ?? Enumerable.Empty<JsonObject>()))) : Fail("审批不存在"));
        Co(app, "GET", "/api/Report/V1/PrintTemplate/{formID}/{docEntry}", (r, c, u) =>
            Ok(new JsonArray(Rows(c, "Reports").Where(x => S(x, "FormID") == r.Str("formID")).Select(x => Clone(x)).ToArray())));
        // ApiItemResult<byte[]>: a one-page PDF listing the document's rows
        Co(app, "GET", "/api/Report/V1/DocumentToPdf/{reportID}/{formID}/{docEntry}", (r, c, u) =>
        {
            var d = Document(c, r);
            if (d == null) return Fail("单据不存在");
            var lines = DataRows(d["Data"] as JsonObject).Select(x => string.Join("  ", x.Select(kv => $"{kv.Key}={kv.Value}"))).Prepend($"{r.Str("formID")} {r.Str("docEntry")}");
            return Ok(Convert.ToBase64String(Pdf(lines)));
        });
    }

    static byte[] Pdf(IEnumerable<string> lines)
    {
        var text = new StringBuilder("BT /F1 10 Tf 40 800 Td 14 TL ");
        foreach (var l in lines) text.Append('(').Append(new string(l.Select(ch => ch < 128 ? ch : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") ' ");
        text.Append("ET");
        var objs = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            $"<< /Length {text.Length} >>\nstream\n{text}\nendstream", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
        };
        var sb = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objs.Length; i++) { offsets.Add(sb.Length); sb.Append($"{i + 1} 0 obj\n{objs[i]}\nendobj\n"); }
        var xref = sb.Length;
        sb.Append($"xref\n0 {objs.Length + 1}\n0000000000 65535 f \n");
        offsets.ForEach(o => sb.Append($"{o:D10} 00000 n \n"));
        sb.Append($"trailer\n<< /Size {objs.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF");
        return Encoding.ASCII.GetBytes(sb.ToString());
    }
}
