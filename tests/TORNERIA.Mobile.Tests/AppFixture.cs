using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AndroidHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TORNERIA.Mobile.Tests
{
    /// <summary>
    /// Starts stubs/PlatformServer on 127.0.0.1 and points the app at it; the app itself is started as the phone starts it
    /// (MainActivity.OnCreate) and driven through the example host's screen.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        private readonly Process _server;
        private readonly StringBuilder _log = new StringBuilder();
        public string Url { get; }

        public AppFixture()
        {
            var probe = new TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}";

            // tests/TORNERIA.Mobile.Tests/bin/{Configuration}/net10.0 -> stubs/PlatformServer/bin/{Configuration}/net10.0
            var bin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
            var serverDir = Path.Combine(root, "stubs", "PlatformServer", "bin", bin.Parent.Name, bin.Name);
            var info = new ProcessStartInfo("dotnet", $"PlatformServer.dll {port}")
            {
                WorkingDirectory = serverDir,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            _server = Process.Start(info);
            _server.OutputDataReceived += (s, e) => { lock (_log) _log.AppendLine(e.Data); };
            _server.ErrorDataReceived += (s, e) => { lock (_log) _log.AppendLine(e.Data); };
            _server.BeginOutputReadLine();
            _server.BeginErrorReadLine();
            for (var i = 0; ; i++)
            {
                try { using var c = new TcpClient("127.0.0.1", port); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(200); }
            }

            var data = Path.Combine(Path.GetTempPath(), "torneria-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            Environment.SetEnvironmentVariable("TORNERIA_PLATFORM_URL", Url);
        }

        /// <summary> What the server wrote to its log (SMS codes go there) </summary>
        public string ServerLog { get { lock (_log) return _log.ToString(); } }

        /// <summary> Starts the app as Android does, against the server replacement </summary>
        public Screen Start()
        {
            Environment.SetEnvironmentVariable("TORNERIA_DOCUMENT_URL", Url);
            // A phone starts the app in a new process: the previous start's message subscribers and IM SDK end with it.
            typeof(Xamarin.Forms.MessagingCenter).GetMethod("ClearSubscribers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            Java.Interop.ImSdkJavaSide.Reset();
            return Screen.StartApp();
        }

        /// <summary> Starts the app with the platform user logged out: logs out through Mine -> Settings when one is logged in </summary>
        public Screen StartLoggedOut()
        {
            var screen = Start();
            if (screen.Show().Contains("tabs:"))
            {
                screen.Tap("Mine");
                screen.Tap("Setting");
                screen.Tap("LoginOut");
            }
            return screen;
        }

        /// <summary> Starts the app with the seeded platform user logged in (consent, phone + password) </summary>
        public Screen StartLoggedIn(string phone = "13900000001", string password = "123456")
        {
            var screen = StartLoggedOut();
            if (screen.Show().Contains("[同意]"))
            {
                screen.Tap("已阅读并同意");
                screen.Tap("同意");
            }
            screen.Type("PleaseInputMobilephone", phone);
            screen.Type("PleaseInputPwd", password);
            screen.Tap("Login");
            screen.WaitFor("tabs:");
            return screen;
        }

        /// <summary> Starts the app with the seeded platform user logged in to the seeded company (through Mine -> MineCompany) </summary>
        public Screen StartWithCompany(string account = "admin", string password = "123456")
        {
            var screen = StartLoggedIn();
            screen.Tap("Mine");
            if (screen.Tap("MineCompany").Contains("[Login]"))
            {
                LogInToCompany(screen, account, password);
            }
            screen.Back();
            return screen;
        }

        /// <summary>
        /// As StartWithCompany, but a running session of the seeded admin is kept (logging out and at once in again races
        /// the app's own log-off); another user's is logged out.
        /// </summary>
        public Screen StartWithCompanyKeepingLogin()
        {
            var screen = Start();
            if (!screen.Show().Contains("tabs:") || !screen.Tap("Mine").Contains("管理员"))
            {
                screen = StartLoggedIn();
                screen.Tap("Mine");
            }
            if (screen.Tap("MineCompany").Contains("[Login]"))
            {
                LogInToCompany(screen, "admin");
            }
            screen.Back();
            return screen;
        }

        /// <summary> Logs in through the company login dialog of My company and waits until the login has finished and the dialog has closed </summary>
        public static void LogInToCompany(Screen screen, string account, string password = "123456")
        {
            screen.Tap("Login");
            screen.Type("PleaseInputAccountCode", account);
            screen.Type("PleaseInputPwd", password);
            screen.Tap("Login");
            screen.WaitFor("[ExitLogin]");
        }

        public void Dispose()
        {
            try { _server.Kill(true); } catch (InvalidOperationException) { }
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
