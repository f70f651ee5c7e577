/*
 * Sends HTTP requests and turns replies into typed values. GetAsync, PostAsync and DeleteAsync all
 * funnel into SendAsync. It takes a short-lived HttpClient from HttpFactory, adds a Bearer header
 * and, for POST only, a body built by CreateContent. It then reads the reply as bytes, text or an
 * object deserialized according to mediaType. Per-call timeouts go through a linked cancellation
 * source, not the client's own timeout. GetByteArrayAsync is the one entry point that swallows
 * failures; GetHttpClient hands out a client the caller keeps and disposes.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.Models;

namespace TORNERIA.DataUtils.ApiRequest
{
    /// <summary> HTTP 接口调用 </summary>
    public static class ApiClient
    {
        /// <summary> GET </summary>
        /// <param name="url">地址, 相对地址按 baseAddress 解析</param>
        /// <param name="mediaType">响应格式</param>
        /// <param name="timeout">超时(秒), 0 为默认</param>
        /// <param name="baseAddress">基地址</param>
        /// <param name="token">令牌, 以 Bearer 发送</param>
        public static Task<T> GetAsync<T>(string url, MediaFormatterType mediaType = MediaFormatterType.Json, int timeout = 0, string baseAddress = "", string token = "", CancellationToken cancellationToken = default)
        {
            // GET never carries a body: postData is null and compression is off, so CreateContent
            // is never reached.
            return SendAsync<T>(HttpMethod.Get, url, null, mediaType, false, timeout, baseAddress, "", token, cancellationToken);
        }

        /// <summary> POST </summary>
        /// <param name="postData">数据, 按 mediaType 编码; byte[] 原样发送</param>
        /// <param name="postCompression">是否 gzip 压缩请求体</param>
        /// <param name="contentType">自定义 Content-Type, 空则按 mediaType</param>
        public static Task<T> PostAsync<T>(string url, object postData, MediaFormatterType mediaType = MediaFormatterType.Json, bool postCompression = false, int timeout = 0, string baseAddress = "", string contentType = "", string token = "", CancellationToken cancellationToken = default)
        {
            return SendAsync<T>(HttpMethod.Post, url, postData, mediaType, postCompression, timeout, baseAddress, contentType, token, cancellationToken);
        }

        /// <summary> DELETE </summary>
        public static Task<T> DeleteAsync<T>(string url, MediaFormatterType mediaType = MediaFormatterType.Json, int timeout = 0, string baseAddress = "", string token = "", CancellationToken cancellationToken = default)
        {
            // DELETE takes no body, because SendAsync attaches content only for POST.
            return SendAsync<T>(HttpMethod.Delete, url, null, mediaType, false, timeout, baseAddress, "", token, cancellationToken);
        }

        /// <summary> 下载字节, 失败返回 null </summary>
        public static async Task<byte[]> GetByteArrayAsync(string url, string baseAddress = "")
        {
            try
            {
                // Byte format sends no Accept header; because T is byte[], the reply comes back
                // raw without any deserialization.
                return await GetAsync<byte[]>(url, MediaFormatterType.Byte, 0, baseAddress);
            }
            catch (Exception ex)
            {
                // Any failure becomes null after being logged with the URL: a non-success status,
                // a timeout or a network error. Callers must check for null rather than catch.
                LogHelper.Error(ex, "下载出错! " + url);
                return null;
            }
        }

        /// <summary> 新建独立连接 (调用方释放); baseAddress 为空时取 url 的站点根 </summary>
        public static HttpClient GetHttpClient(string url, string baseAddress = "", int timeout = 0)
        {
            // With no base address, an absolute url supplies its own scheme, host and port. A
            // relative url leaves baseAddress empty, and the client then has no BaseAddress.
            if (string.IsNullOrEmpty(baseAddress) && Uri.TryCreate(url, UriKind.Absolute, out var uri))
            {
                baseAddress = uri.GetLeftPart(UriPartial.Authority);
            }

            // Unlike SendAsync, the timeout here is set on the client itself. The handler is the
            // one cached for this normalized base address.
            return HttpFactory.CreateHttpClient(MediaFormatterType.Byte, HttpFactory.GetUrlBaseAddress(baseAddress), timeout);
        }

        private static async Task<T> SendAsync<T>(HttpMethod method, string url, object postData, MediaFormatterType mediaType, bool postCompression,
            int timeout, string baseAddress, string contentType, string token, CancellationToken cancellationToken)
        {
            // Disposing the client here leaves the cached handler alive, because HttpFactory
            // builds clients with disposeHandler false, so connections are reused across calls.
            // The linked source lets either the caller's token or the timeout below cancel the
            // request.
            using (var client = HttpFactory.HttpClientInstance(mediaType, baseAddress))
            using (var request = new HttpRequestMessage(method, url))
            using (var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            {
                if (!string.IsNullOrWhiteSpace(token))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }

                if (method == HttpMethod.Post)
                {
                    request.Content = CreateContent(postData, mediaType, postCompression, contentType);
                }

                if (timeout > 0)
                {
                    // For example, timeout 30 cancels the linked token after 30 seconds, and
                    // SendAsync then throws a cancellation exception. With 0, only the client's
                    // default timeout applies, since HttpClientInstance always passes 0.
                    cts.CancelAfter(TimeSpan.FromSeconds(timeout));
                }

                using (var response = await client.SendAsync(request, cts.Token))
                {
                    // A non-2xx status throws here before the body is read, so the deserializers
                    // never see error replies.
                    response.EnsureSuccessStatusCode();
                    // byte[] and string results skip the format switch entirely: the body is
                    // returned as is, whatever mediaType says.
                    if (typeof(T) == typeof(byte[]))
                    {
                        return (T)(object)await response.Content.ReadAsByteArrayAsync();
                    }

                    if (typeof(T) == typeof(string))
                    {
                        return (T)(object)await response.Content.ReadAsStringAsync();
                    }

                    // MessagePack and Protobuf share the MessagePack deserializer; Json, Byte and
                    // any other value fall through to JSON.
                    switch (mediaType)
                    {
                        case MediaFormatterType.MessagePack:
                        case MediaFormatterType.Protobuf:
                            return MessagePackHelper.Deserialize<T>(await response.Content.ReadAsByteArrayAsync());
                        case MediaFormatterType.XML:
                        case MediaFormatterType.STXML:
                            return XmlHelper.Deserialize<T>(await response.Content.ReadAsStringAsync());
                        default:
                            return JsonHelper.Deserialize<T>(await response.Content.ReadAsStringAsync());
                    }
                }
            }
        }

        /// <summary>
        /// Builds the request body. Raw bytes pass through unchanged, while other objects are
        /// serialized by mediaType. The result is then optionally gzipped and given a Content-Type.
        /// </summary>
        private static HttpContent CreateContent(object postData, MediaFormatterType mediaType, bool postCompression, string contentType)
        {
            byte[] body;
            // A byte[] is sent exactly as given, even when mediaType is Json or XML.
            if (postData is byte[] bytes)
            {
                body = bytes;
            }
            else
            {
                switch (mediaType)
                {
                    case MediaFormatterType.MessagePack:
                    case MediaFormatterType.Protobuf:
                        body = MessagePackHelper.Serialize(postData);
                        break;
                    case MediaFormatterType.XML:
                    case MediaFormatterType.STXML:
                        // A null XML result becomes an empty body instead of throwing.
                        body = System.Text.Encoding.UTF8.GetBytes(XmlHelper.Serialize(postData) ?? "");
                        break;
                    case MediaFormatterType.Byte:
                        // With Byte format, only a Stream produces data; any other object yields
                        // an empty body.
                        body = postData is Stream stream ? ReadAll(stream) : new byte[0];
                        break;
                    default:
                        body = System.Text.Encoding.UTF8.GetBytes(JsonHelper.Serialize(postData));
                        break;
                }
            }

            if (postCompression)
            {
                using (var ms = new MemoryStream())
                {
                    // leaveOpen true keeps ms usable after the GZipStream is disposed. Disposing
                    // it is what writes the gzip trailer, so ToArray must come after this block.
                    using (var gzip = new GZipStream(ms, CompressionMode.Compress, true))
                    {
                        gzip.Write(body, 0, body.Length);
                    }

                    body = ms.ToArray();
                }
            }

            var content = new ByteArrayContent(body);
            // An explicit contentType wins. Otherwise the mediaType's type is used, and Byte,
            // which has none, falls back to application/octet-stream. Parse throws on malformed
            // text.
            var type = string.IsNullOrEmpty(contentType) ? HttpFactory.GetContentType(mediaType) ?? "application/octet-stream" : contentType;
            content.Headers.ContentType = MediaTypeHeaderValue.Parse(type);
            // The match is on the exact string, so a custom value that already carries parameters
            // is left unchanged.
            if (type == "application/json" || type == "application/xml")
            {
                content.Headers.ContentType.CharSet = "utf-8";
            }

            if (postCompression)
            {
                content.Headers.ContentEncoding.Add("gzip");
            }

            return content;
        }

        /// <summary>
        /// Copies from the stream's current position to its end and leaves the stream open;
        /// disposing it is the caller's job.
        /// </summary>
        private static byte[] ReadAll(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
