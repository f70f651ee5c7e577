// Stands in for the company file server and the platform document server (chunked upload, download, icons).
using System.Text;
using System.Text.Json.Nodes;
using static PlatformServer.Program;

namespace PlatformServer;

public static class DocumentRoutes
{
    static State St => Store.State;
    /// <summary>Platform uploads in progress, by remote file name.</summary>
    static readonly Dictionary<string, MemoryStream> Pending = new();

    static StoredFile Find(string id) => id != null && St.Files.TryGetValue(id, out var f) ? f : null;

    static JsonObject Info(StoredFile f) => new()
    {
        ["FileID"] = f.FileID, ["FileSize"] = f.Data.Length, ["FileMd5"] = f.Md5, ["FileExt"] = Path.GetExtension(f.FileName), ["FileName"] = f.FileName,
    };

    static StoredFile Add(int companyID, string name, byte[] data, long owner)
    {
        var f = new StoredFile
        {
            FileID = NewKey(), CompanyID = companyID, FileName = name, Data = data, CreateDate = DateTime.Now, Owner = owner,
            Md5 = Convert.ToHexString(System.Security.Cryptography.MD5.HashData(data)).ToLowerInvariant(),
        };
        St.Files[f.FileID] = f;
        return f;
    }

    static string Unbase64(string s)
    {
        try { return Encoding.UTF8.GetString(Convert.FromBase64String(s)); } catch (FormatException) { return s; }
    }

    static async Task<IResult> Locked(HttpContext ctx, Func<Req, IResult> f)
    {
        var r = await ReadAsync(ctx);
        lock (Store.Gate)
        {
            var res = f(r);
            if (!HttpMethods.IsGet(ctx.Request.Method)) Store.Save();
            return res;
        }
    }

    static IResult Show(StoredFile f) => f == null ? Results.NotFound() :
        Results.Bytes(f.Data, "application/octet-stream", f.FileName, enableRangeProcessing: true);

    public static void Map(WebApplication app)
    {
        // file info (company download server)
        app.MapGet("/api/File/v1/Info/{companyID}/{fileID}", (HttpContext ctx, int companyID, string fileID) => Locked(ctx, r =>
            Find(fileID) is StoredFile f && f.CompanyID == companyID ? Json(Ok(Info(f))) : Json(Fail("文件不存在"))));
        app.MapGet("/api/FileAuth/v1/Info/{fileID}", (HttpContext ctx, string fileID) => Locked(ctx, r =>
            r.S == null ? Results.Unauthorized() : Find(fileID) is StoredFile f && f.CompanyID == r.S.CompanyID ? Json(Ok(Info(f))) : Json(Fail("文件不存在"))));
        // ranged download
        app.MapGet("/api/File/v1/show/{companyID}/{fileID}", (HttpContext ctx, int companyID, string fileID) => Locked(ctx, r =>
            Show(Find(fileID) is StoredFile f && f.CompanyID == companyID ? f : null)));
        app.MapGet("/api/FileAuth/v1/Show/{fileID}", (HttpContext ctx, string fileID) => Locked(ctx, r =>
            r.S == null ? Results.Unauthorized() : Show(Find(fileID) is StoredFile f && f.CompanyID == r.S.CompanyID ? f : null)));
        // thumbnail: the stored image itself, the app scales it
        app.MapGet("/api/File/v1/thumb/{companyID}/{fileID}/{w}/{h}", (HttpContext ctx, int companyID, string fileID) => Locked(ctx, r =>
            Show(Find(fileID) is StoredFile f && f.CompanyID == companyID ? f : null)));

        // upload: multipart files, or the raw body with a FileName header (plain or base64).
        // /Upload answers the first file (DocumentServerItemResult), /UploadMany one row per file (DocumentServerArrayResult).
        app.MapPost("/api/File/v1/Upload/{companyID}", (HttpContext ctx, int companyID) => UploadAsync(ctx, companyID, true));
        app.MapPost("/api/File/v1/UploadMany/{companyID}", (HttpContext ctx, int companyID) => UploadAsync(ctx, companyID, false));

        // platform document server: a file already held (same MD5) is answered with its name
        app.MapGet("/api/file/getremotefilename/{sessionKey}/{companyID}/{md5}/{timestamp}/{token}", (HttpContext ctx, string md5) => Locked(ctx, r =>
        {
            var f = St.Files.Values.FirstOrDefault(x => x.Md5 == md5 && x.FileID.StartsWith("group1/"));
            return Json(new JsonObject { ["Code"] = 0, ["Result"] = new JsonObject { ["RemoteFileName"] = f?.FileID ?? "" } });
        }));
        // chunks: headers CompanyID, FileName (base64), FileSize, Md5, RemoteFileName (base64, from the 2nd chunk), IsDataEnd
        app.MapPost("/api/file/post/{sessionKey}/{timestamp}/{token}", (HttpContext ctx, string sessionKey) => Locked(ctx, r =>
        {
            var h = ctx.Request.Headers;
            var name = Unbase64(h["FileName"].ToString());
            var remote = h.ContainsKey("RemoteFileName") ? Unbase64(h["RemoteFileName"].ToString()) : $"group1/{NewKey()}{Path.GetExtension(name)}";
            if (!Pending.TryGetValue(remote, out var ms))
            {
                if (h.ContainsKey("RemoteFileName")) return Results.BadRequest();
                Pending[remote] = ms = new MemoryStream();
            }
            ms.Write(r.Raw ?? Array.Empty<byte>());
            if (h["IsDataEnd"].ToString() == "1")
            {
                Pending.Remove(remote);
                var f = Add(int.TryParse(h["CompanyID"], out var cid) ? cid : 0, name, ms.ToArray(), r.S?.UserSign ?? 0);
                St.Files.Remove(f.FileID);
                f.FileID = remote;
                St.Files[remote] = f;
            }
            return Json(new JsonObject { ["Code"] = 0, ["Result"] = new JsonObject { ["RemoteFileName"] = remote } });
        }));
        // public URL of a platform upload
        app.MapGet("/group1/{name}", (HttpContext ctx, string name) => Locked(ctx, r => Show(Find("group1/" + name))));

        // company icons: files stored under the icon's path
        app.MapGet("/api/IconStorage/V1/ResouceImage/{*path}", (HttpContext ctx, string path) => Locked(ctx, r =>
        {
            var p = Uri.UnescapeDataString(path ?? "");
            return Show(St.Files.Values.FirstOrDefault(x => x.FileName == p || x.FileName == "sys:" + p));
        }));
    }

    static async Task<IResult> UploadAsync(HttpContext ctx, int companyID, bool single)
    {
        var files = new List<(string Name, byte[] Data)>();
        if (ctx.Request.HasFormContentType)
        {
            var form = await ctx.Request.ReadFormAsync();
            foreach (var f in form.Files)
            {
                using var ms = new MemoryStream();
                await f.CopyToAsync(ms);
                files.Add((f.FileName, ms.ToArray()));
            }
        }
        var r = await ReadAsync(ctx);
        if (files.Count == 0 && (r.Raw != null || ctx.Request.Headers.ContainsKey("FileName"))) files.Add((Unbase64(ctx.Request.Headers["FileName"].ToString()), r.Raw ?? Array.Empty<byte>()));
        lock (Store.Gate)
        {
            if (r.S == null) return Json(Relogin());
            if (companyID == 0) companyID = r.S.CompanyID;
            var rows = files.Select(f => Add(companyID, string.IsNullOrEmpty(f.Name) ? "file" : f.Name, f.Data, r.S.UserSign))
                .Select(f => new JsonObject { ["IsSuccess"] = true, ["FileID"] = f.FileID, ["FileName"] = f.FileName, ["FileSize"] = f.Data.Length, ["ErrorMsg"] = "" }).ToList();
            Store.Save();
            if (rows.Count == 0) return Json(Fail("没有文件"));
            return Json(single ? Ok(rows[0]) : Ok(new JsonArray(rows.ToArray())));
        }
    }
}
