// Stands in for the platform, company and document servers' storage: state in memory, seeded from seed.json, optionally saved to a JSON file.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PlatformServer;

public class PlatUser
{
    public long UserSign { get; set; }
    public string NationCode { get; set; } = "+86";
    public string MobilePhone { get; set; }
    public string Password { get; set; }
    public string UserName { get; set; }
    public short Sex { get; set; }
    public string Birthday { get; set; }
    public string District { get; set; }
    public string IconUrl { get; set; }
    public bool ForceModifyPwd { get; set; }
    public List<int> Companies { get; set; } = new();
    public JsonObject Extra { get; set; } = new();
}

public class SmsChallenge
{
    public string ValidCode { get; set; }
    public string NationCode { get; set; }
    public string MobilePhone { get; set; }
    public string Code { get; set; }
    public bool Checked { get; set; }
    public DateTime Expires { get; set; }
}

public class Session
{
    public string Token { get; set; }
    public string SessionKey { get; set; }
    public string SecretCode { get; set; }
    /// <summary>0 for a platform session, else the company of a company session.</summary>
    public int CompanyID { get; set; }
    public long UserSign { get; set; }
}

public class CUser
{
    public int UserSign { get; set; }
    public string UserCode { get; set; }
    public string Password { get; set; }
    public string UserName { get; set; }
    public string PinYin { get; set; }
    public string MobilePhone { get; set; }
    public string Email { get; set; }
    public string IconUrl { get; set; }
    public string QQ { get; set; }
    public string WeChat { get; set; }
    public string Remark { get; set; }
    public List<string> Depts { get; set; } = new();
    public List<int> Roles { get; set; } = new();
    public long PlatformUserSign { get; set; }
    public int Leader { get; set; }
    public int Assistant { get; set; }
    public bool IsAdmin { get; set; }
    public bool SuperUser { get; set; }
    public bool IsNeedChgPwd { get; set; }
    public bool Locked { get; set; }
    public long ModifyTime { get; set; }
    public JsonArray Layout { get; set; }
}

public class Dept
{
    public string DeptCode { get; set; }
    public string DeptName { get; set; }
    public string PinYin { get; set; }
    public string ParentCode { get; set; }
}

public class Role
{
    public int RoleID { get; set; }
    public string RoleName { get; set; }
    public string PinYin { get; set; }
}

public class Company
{
    public int ID { get; set; }
    public string CompanyCode { get; set; }
    public string Name { get; set; }
    public string ShortName { get; set; }
    public string IconUrl { get; set; }
    public bool IsSbo { get; set; }
    /// <summary>Unix ms of the last change to users, departments or roles.</summary>
    public long ModifyTime { get; set; }
    public List<CUser> Users { get; set; } = new();
    public List<Dept> Depts { get; set; } = new();
    public List<Role> Roles { get; set; } = new();
    /// <summary>Everything else, one JSON array per kind: Modules, Projects, FormInfos, Messages, OA, Records, ...</summary>
    public Dictionary<string, JsonArray> Tables { get; set; } = new();

    public JsonArray T(string name)
    {
        if (!Tables.TryGetValue(name, out var a)) Tables[name] = a = new JsonArray();
        return a;
    }
    public CUser User(long userSign) => Users.FirstOrDefault(u => u.UserSign == userSign);
}

public class StoredFile
{
    public string FileID { get; set; }
    public int CompanyID { get; set; }
    public string FileName { get; set; }
    public string Md5 { get; set; }
    public byte[] Data { get; set; }
    public DateTime CreateDate { get; set; }
    public long Owner { get; set; }
}

public class State
{
    public long NextId { get; set; } = 1000;
    public JsonArray CountryRegions { get; set; } = new();
    public List<PlatUser> PlatformUsers { get; set; } = new();
    public Dictionary<string, SmsChallenge> Sms { get; set; } = new();
    public Dictionary<string, Session> Sessions { get; set; } = new();
    public List<Company> Companies { get; set; } = new();
    public Dictionary<string, StoredFile> Files { get; set; } = new();
    public JsonArray LogUploads { get; set; } = new();
    /// <summary>Packages published on the platform (PackType 8 the dashboard: PackVer and its page Html)</summary>
    public JsonArray ProductPacks { get; set; } = new();
}

public static class Store
{
    public static readonly object Gate = new();
    public static State State = new();
    public static ILogger Log;
    static string _path;

    public static void Load(string seedPath, string statePath)
    {
        _path = statePath;
        var file = statePath != null && File.Exists(statePath) ? statePath : seedPath;
        State = JsonSerializer.Deserialize<State>(File.ReadAllText(file)) ?? new State();
        Log.LogInformation("State loaded from {File}", file);
    }

    public static void Save()
    {
        if (_path == null) return;
        File.WriteAllText(_path, JsonSerializer.Serialize(State, Program.JsonOptions));
    }

    public static long NewId() => ++State.NextId;
    public static Company Company(int id) => State.Companies.FirstOrDefault(c => c.ID == id);
    public static PlatUser PlatUser(long sign) => State.PlatformUsers.FirstOrDefault(u => u.UserSign == sign);

    public static Session NewSession(int companyID, long userSign)
    {
        var s = new Session { Token = Program.NewKey(), SessionKey = Program.NewKey(), SecretCode = Program.NewKey().Substring(0, 16), CompanyID = companyID, UserSign = userSign };
        State.Sessions[s.Token] = s;
        return s;
    }
}
