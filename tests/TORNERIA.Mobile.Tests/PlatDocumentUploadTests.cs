/*
 * Checks PlatDocumentServerHelper.UploadAsync against an in-process HTTP listener that plays the
 * document platform. DocServer answers a remote-name lookup by MD5 with a name it already knows.
 * Any other request has its body appended to the file kept under its remote name, and each post is
 * logged as (end, named). The test reads the address of that listener from the environment
 * variable set before the upload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary>
    /// The test sets a process-wide environment variable, so it must not run in parallel with the
    /// other tests of its collection.
    /// </summary>
    [Collection("env")]
    public class PlatDocumentUploadTests
    {
        /// <summary> The document platform: answers a known MD5 by name, else appends posted chunks to one remote file. </summary>
        private sealed class DocServer
        {
            public readonly Dictionary<string, MemoryStream> Files = new Dictionary<string, MemoryStream>();
            public readonly Dictionary<string, string> ByMd5 = new Dictionary<string, string>();
            public readonly List<(bool end, bool named)> Posts = new List<(bool, bool)>();

            public (int, byte[]) Handle(System.Net.HttpListenerRequest req, byte[] body)
            {
                var parts = req.Url.AbsolutePath.Trim('/').Split('/');
                // The third path segment names the action. For getremotefilename, the sixth
                // segment is the MD5, and an unknown MD5 gets a null Result.
                if (parts[2] == "getremotefilename")
                {
                    return (200, LocalHttp.Text(ByMd5.TryGetValue(parts[5], out var known)
                        ? "{\"Result\":{\"RemoteFileName\":\"" + known + "\"}}" : "{\"Result\":null}"));
                }

                var named = req.Headers["RemoteFileName"];
                // The first chunk has no RemoteFileName header, so its name is built from the Md5
                // header. Later chunks send that name back Base64-encoded.
                var name = named == null ? "group1/" + req.Headers["Md5"] : System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(named));
                if (!Files.TryGetValue(name, out var file)) Files[name] = file = new MemoryStream();
                file.Write(body, 0, body.Length);
                Posts.Add((req.Headers["IsDataEnd"] == "1", named != null));
                // Only the final chunk registers the MD5, so a lookup never finds an unfinished
                // file.
                if (req.Headers["IsDataEnd"] == "1") ByMd5[req.Headers["Md5"]] = name;
                return (200, LocalHttp.Text("{\"Result\":{\"RemoteFileName\":\"" + name + "\"}}"));
            }
        }

        [Fact]
        public async Task Upload_sends_the_file_in_chunks_then_answers_a_known_file_by_address_alone()
        {
            var server = new DocServer();
            using var http = new LocalHttp(server.Handle);
            Environment.SetEnvironmentVariable("TORNERIA_DOCUMENT_URL", http.Url);
            // 200,000 bytes in a repeating pattern. The check below expects the helper to send
            // them in three posts.
            var data = Enumerable.Range(0, 200_000).Select(i => (byte)(i * 7)).ToArray();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            File.WriteAllBytes(path, data);

            var url = await PlatDocumentServerHelper.UploadAsync(path, 5, "key1");

            // The first post carries no name; the second and third carry the returned name, and
            // only the third ends the data.
            Assert.Equal(new[] { (false, false), (false, true), (true, true) }, server.Posts);
            var name = Assert.Single(server.Files).Key;
            Assert.Equal(http.Url + "/" + name, url);
            Assert.Equal(data, server.Files[name].ToArray());

            // Uploading the same file again is settled by the MD5 lookup alone: the same URL comes
            // back and no post is added.
            var again = await PlatDocumentServerHelper.UploadAsync(path, 5, "key1");
            Assert.Equal(url, again);
            Assert.Equal(3, server.Posts.Count);
        }
    }
}
