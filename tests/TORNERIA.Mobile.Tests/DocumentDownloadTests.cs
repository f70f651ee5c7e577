/*
 * Checks DocumentServerHelper.DownAsync against a LocalHttp server. The helper first asks for the
 * file's info, then fetches the content with Range requests and writes one file at the target
 * path. The first job checks the block bounds and the progress; the second checks a server that
 * ignores ranges and sends the whole file every time.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    public class DocumentDownloadTests
    {
        [Fact]
        public async Task Knowledge_file_download_fetches_ranges_in_blocks_into_one_file()
        {
            // The bytes cycle through i % 251. Since 1,000,000 is not a multiple of 251 (the
            // remainder is 16), a block written at the wrong offset would change the file.
            var data = Enumerable.Range(0, 2_500_000).Select(i => (byte)(i % 251)).ToArray();
            var ranges = new System.Collections.Concurrent.ConcurrentBag<string>();
            using var http = new LocalHttp((req, body) =>
            {
                Assert.Equal("Bearer tok", req.Headers["Authorization"]);
                if (req.Url.AbsolutePath == "/api/File/v1/Info/7/f1")
                    return (200, LocalHttp.Text("{\"Code\":0,\"Result\":{\"FileID\":\"f1\",\"FileName\":\"manual.pdf\",\"FileExt\":\".pdf\",\"FileSize\":2500000}}"));
                Assert.Equal("/api/File/v1/show/7/f1", req.Url.AbsolutePath);
                var range = req.Headers["Range"];
                ranges.Add(range);
                var bounds = range.Substring("bytes=".Length).Split('-').Select(long.Parse).ToArray();
                // Range bounds are inclusive, so bytes=2000000-2499999 takes 500,000 bytes.
                return (206, data.Skip((int)bounds[0]).Take((int)(bounds[1] - bounds[0] + 1)).ToArray());
            });
            var target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "manual.pdf");
            long finished = 0;

            // Progress calls may arrive out of order, so only the highest AllFinishSize is kept.
            var res = await DocumentServerHelper.DownAsync(http.Url + "/", "tok", 7, "f1", target, false, p => finished = Math.Max(finished, ((DocumentInvokeProcModel)p).AllFinishSize));

            Assert.True(res.Result.IsSuccess);
            Assert.Equal(target, res.Result.DestFullName);
            Assert.Equal(data, File.ReadAllBytes(target));
            // The bag's order is arbitrary. Sorting by length and then by text puts bytes=0-999999
            // (14 characters) before the two 21-character ranges.
            Assert.Equal(new[] { "bytes=0-999999", "bytes=1000000-1999999", "bytes=2000000-2499999" }, ranges.OrderBy(r => r.Length).ThenBy(r => r));
            Assert.Equal(2_500_000, finished);
        }

        [Fact]
        public async Task Knowledge_file_download_keeps_the_file_size_when_the_server_ignores_ranges()
        {
            var data = Enumerable.Range(0, 2_500_000).Select(i => (byte)(i % 251)).ToArray();
            using var http = new LocalHttp((req, body) =>
            {
                if (req.Url.AbsolutePath == "/api/File/v1/Info/7/f2")
                    return (200, LocalHttp.Text("{\"Code\":0,\"Result\":{\"FileID\":\"f2\",\"FileName\":\"manual.pdf\",\"FileExt\":\".pdf\",\"FileSize\":2500000}}"));
                return (200, data);
            });
            var target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "manual.pdf");

            var res = await DocumentServerHelper.DownAsync(http.Url + "/", "tok", 7, "f2", target, false);

            Assert.True(res.Result.IsSuccess);
            // Each 200 reply carries the whole file, yet the result must be exactly the 2,500,000
            // source bytes.
            Assert.Equal(data, File.ReadAllBytes(target));
        }
    }
}
