/*
 * Runs an HttpListener on a free loopback port and answers each request with whatever the handler
 * returns for that request and its full body. Requests are served one at a time on a background
 * loop, which ends when Dispose closes the listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.Tests
{
    /// <summary> A listener on 127.0.0.1 for tests of the HTTP helpers; the handler writes the reply. </summary>
    public sealed class LocalHttp : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public string Url { get; }

        public LocalHttp(Func<HttpListenerRequest, byte[], (int status, byte[] body)> handler)
        {
            // Binding a TcpListener to port 0 lets the system pick a free port, which is released
            // before the HttpListener claims it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}";
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // Closing the listener makes GetContextAsync throw, and that ends the loop.
                    try { ctx = await _listener.GetContextAsync(); } catch { return; }
                    using var ms = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(ms);
                    var (status, body) = handler(ctx.Request, ms.ToArray());
                    ctx.Response.StatusCode = status;
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            });
        }

        public static byte[] Text(string s) => Encoding.UTF8.GetBytes(s);

        public void Dispose() => _listener.Close();
    }
}
