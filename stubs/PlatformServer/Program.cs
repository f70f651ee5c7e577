// Stands in for the platform, company and document servers of the app: one ASP.NET Core host on 127.0.0.1.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Text.Json.Nodes;
using MessagePack;
using MessagePack.Resolvers;

namespace PlatformServer;

public static class Program
{
    public static string Self = "";

    public static void Main(string[] args)
    {
        // Port from "--urls http://127.0.0.1:5080", "--port 5080" or a plain "5080"; always bound to 127.0.0.1.
        int port = 5080;
        string statePath = null;
        for (int i = 0; i < args.Length; i++)
        {
            if ((args[i] == "--urls" || args[i] == "--port") && i + 1 < args.Length)
            {
                var v = args[++i].Split(';')[0];
                port = int.Parse(v.Contains(':') ? v.Substring(v.LastIndexOf(':') + 1).TrimEnd('/') : v);
            }
            else if (args[i] == "--state" && i + 1 < args.Length) statePath = args[++i];
            else if (int.TryParse(args[i], out var p)) port = p;
        }
        Self = $"http://127.0.0.1:{port}";

        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseUrls(Self);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.Logging.AddFilter("PlatformServer", LogLevel.Information);
        var app = builder.Build();
        Store.Log = app.Logger;
        Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"), statePath);
        // A company address ending in "/" joined with "/api/...": repeated slashes in a path count as one.
        app.Use((ctx, next) => { ctx.Request.Path = Regex.Replace(ctx.Request.Path.Value ?? "", "/{2,}", "/"); return next(); });
        app.UseRouting();

        PlatformRoutes.Map(app);
        CompanyRoutes.Map(app);
        OaRoutes.Map(app);
        DocumentRoutes.Map(app);
        app.Logger.LogInformation("Server listening on {Self}", Self);
        app.Run();
    }

    // ---- request arguments: route values, query string and the JSON body, matched without case ----
    public class Req
    {
        public HttpContext Http;
        public JsonNode Body;
        public byte[] Raw;
        public Session S;

        public string Str(string name, string dft = null)
        {
            foreach (var kv in Http.Request.RouteValues)
                if (string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)) return kv.Value?.ToString();
            foreach (var kv in Http.Request.Query)
                if (string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)) return kv.Value.ToString();
            var n = Node(name);
            if (n is JsonValue) return n.ToString();
            return dft;
        }
        public JsonNode Node(string name)
        {
            if (Body is JsonObject o)
                foreach (var kv in o)
                    if (string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)) return kv.Value;
            return null;
        }
        public long Long(string name, long dft = 0) => long.TryParse(Str(name), out var v) ? v : (bool.TryParse(Str(name), out var b) ? (b ? 1 : 0) : dft);
        public int Int(string name, int dft = 0) => (int)Long(name, dft);
        public bool Bool(string name) => Str(name) is string s && (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase));
        public JsonObject Obj => Body as JsonObject ?? new JsonObject();
    }

    public static async Task<Req> ReadAsync(HttpContext ctx)
    {
        var r = new Req { Http = ctx };
        if (ctx.Request.ContentLength != 0 && !HttpMethods.IsGet(ctx.Request.Method))
        {
            Stream s = ctx.Request.Body;
            if (ctx.Request.Headers.ContentEncoding.ToString().Contains("gzip"))
                s = new System.IO.Compression.GZipStream(s, System.IO.Compression.CompressionMode.Decompress);
            using var ms = new MemoryStream();
            await s.CopyToAsync(ms);
            r.Raw = ms.ToArray();
            var type = ctx.Request.ContentType ?? "";
            try
            {
                if (type.Contains("msgpack"))
                    r.Body = JsonNode.Parse(MessagePackSerializer.ConvertToJson(r.Raw));
                else if (type.Contains("xml"))
                    r.Body = JsonValue.Create(System.Xml.Linq.XElement.Parse(Encoding.UTF8.GetString(r.Raw)).Value);
                else if (r.Raw.Length > 0 && !type.Contains("octet"))
                    r.Body = JsonNode.Parse(r.Raw);
            }
            catch (Exception) { r.Body = null; }
        }
        var auth = ctx.Request.Headers.Authorization.ToString();
        var token = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : r.Str("token");
        lock (Store.Gate)
        {
            if (!string.IsNullOrEmpty(token) && Store.State.Sessions.TryGetValue(token, out var se)) r.S = se;
            else if (r.Str("sessionKey") is string sk) r.S = Store.State.Sessions.Values.FirstOrDefault(x => x.SessionKey == sk);
        }
        return r;
    }

    // ---- envelope ----
    public static JsonObject Ok(JsonNode result = null) => new() { ["Code"] = 0, ["Msg"] = "", ["Result"] = result };
    public static JsonObject Fail(string msg, int code = 1) => new() { ["Code"] = code, ["Msg"] = msg };
    public static JsonObject Relogin() => Fail("登录已失效,请重新登录", -100);

    public static readonly JsonSerializerOptions JsonOptions = new() { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    public static IResult Json(JsonNode n) => Results.Text(n.ToJsonString(JsonOptions), "application/json; charset=utf-8");

    /// <summary>Maps a route whose reply is computed under the store lock; non-GET calls save the state afterwards.</summary>
    public static void Api(WebApplication app, string method, string path, Func<Req, JsonNode> handler)
    {
        app.MapMethods(path, new[] { method }, async (HttpContext ctx) =>
        {
            var r = await ReadAsync(ctx);
            JsonNode reply;
            lock (Store.Gate)
            {
                try { reply = handler(r); }
                catch (Exception ex) { Store.Log.LogError(ex, "{Path}", ctx.Request.Path); reply = Fail(ex.Message); }
                if (method != "GET") Store.Save();
            }
            return Json(reply);
        });
    }

    public static JsonNode ToNode(object o) => JsonSerializer.SerializeToNode(o);
    public static JsonNode Clone(JsonNode n) => n?.DeepClone();
    public static long NowMs => DateTimeOffset.Now.ToUnixTimeMilliseconds();
    public static string NowText => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

    // ---- AES as the app's AESEncryptor does it: CBC, PKCS7, Base64; key zero-padded to 32 bytes unless 16/24/32, IV to 16 ----
    public static readonly (string Key, string IV)[] AppKeys =
    {
        ("YOUR_PLATFORM_AES_KEY", "YOUR_PLATFORM_AES_IV"),
        ("AES_KEY_PLACEHOLDER", "AES_IV_PLACEHOLDER"),
        ("<PLATFORM_SECURITY_KEY>", "<PLATFORM_SECURITY_IV>"),
        ("AES_KEY_PLACEHOLDER_32_CHARACTER", "0001020304050607"),
        ("<QR_CODE_AES_KEY>", "0001020304050607"),
    };

    static Aes CreateAes(string key, string iv)
    {
        var k = Encoding.UTF8.GetBytes(key ?? "");
        if (k.Length != 16 && k.Length != 24 && k.Length != 32) Array.Resize(ref k, 32);
        var v = Encoding.UTF8.GetBytes(iv ?? "");
        Array.Resize(ref v, 16);
        var aes = Aes.Create();
        aes.Mode = CipherMode.CBC;
        aes.Padding = PaddingMode.PKCS7;
        aes.Key = k;
        aes.IV = v;
        return aes;
    }

    public static string Encrypt(string text, string key, string iv)
    {
        using var aes = CreateAes(key, iv);
        var plain = Encoding.UTF8.GetBytes(text);
        return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
    }

    /// <summary>Decrypts a cipher text sent by the app with any of the key pairs its code passes; null when none fits.</summary>
    public static string Decrypt(string cipher, Func<string, bool> fits)
    {
        if (string.IsNullOrEmpty(cipher)) return null;
        byte[] data;
        try { data = Convert.FromBase64String(cipher); } catch (FormatException) { return null; }
        foreach (var (key, iv) in AppKeys)
        {
            try
            {
                using var aes = CreateAes(key, iv);
                var text = Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                if (fits(text)) return text;
            }
            catch (CryptographicException) { }
        }
        return null;
    }

    /// <summary>Body that may be an AES cipher string (JSON string, MessagePack string or XML string) or a plain JSON object.</summary>
    public static JsonObject DecryptedBody(Req r)
    {
        if (r.Body is JsonObject o) return o;
        var text = r.Body is JsonValue v && v.TryGetValue<string>(out var s) ? s : (r.Raw != null ? Encoding.UTF8.GetString(r.Raw) : null);
        JsonObject body = null;
        Decrypt(text, t =>
        {
            try { return (body = JsonNode.Parse(t) as JsonObject) != null; } catch (JsonException) { return false; }
        });
        return body;
    }

    public static string Md5(string s) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(s ?? ""))).ToLowerInvariant();

    /// <summary>A sent password matches the stored one as plain text, as its MD5, or AES-encrypted with an app key.</summary>
    public static bool PasswordMatches(string stored, string sent)
    {
        if (string.IsNullOrEmpty(sent) || stored == null) return false;
        return sent == stored || sent.Equals(Md5(stored), StringComparison.OrdinalIgnoreCase) || Decrypt(sent, t => t == stored) != null;
    }

    public static string NewKey() => Guid.NewGuid().ToString("N");
}
