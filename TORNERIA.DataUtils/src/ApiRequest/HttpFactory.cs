/*
 * Creates HttpClient instances that share one HttpClientHandler per normalized base address.
 * GetUrlBaseAddress turns user input into the cache key. CreateHttpClient looks up or adds the
 * handler and wraps it in a fresh client with its own default headers. GetContentType maps a
 * MediaFormatterType to the header text used both for Accept and for request bodies. Handlers stay
 * cached for the process lifetime and are never disposed by their clients.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using TORNERIA.DataUtils.Models;

namespace TORNERIA.DataUtils.ApiRequest
{
    /// <summary> HttpClient 工厂: 每个基地址共用一个连接处理器, 每次取用一个新的 HttpClient (可各自设置请求头) </summary>
    public static class HttpFactory
    {
        /// <summary>
        /// Keyed by normalized base address, including the empty string; entries are never removed.
        /// </summary>
        private static readonly ConcurrentDictionary<string, HttpMessageHandler> _Handlers = new ConcurrentDictionary<string, HttpMessageHandler>();

        /// <summary> 规范基地址: 去空白, 缺协议补 http://, 以 / 结尾; 空地址返回空串 </summary>
        public static string GetUrlBaseAddress(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return "";
            }

            url = url.Trim();
            if (!url.Contains("://"))
            {
                url = "http://" + url;
            }

            return url.EndsWith("/") ? url : url + "/";
        }

        /// <summary> 取用连接 </summary>
        public static HttpClient HttpClientInstance(MediaFormatterType mediaType, string baseAddress = "")
        {
            return CreateHttpClient(mediaType, GetUrlBaseAddress(baseAddress), 0);
        }

        /// <summary> 新建连接: keep-alive, 不跟随跳转, 不走代理, 自动解压 gzip/deflate </summary>
        internal static HttpClient CreateHttpClient(MediaFormatterType mediaType, string baseAddress, int timeout)
        {
            // GetOrAdd keeps one handler per key. Redirects are not followed, so 3xx replies reach
            // the caller, and no proxy is used.
            var handler = _Handlers.GetOrAdd(baseAddress, k => new HttpClientHandler()
            {
                AllowAutoRedirect = false,
                UseProxy = false,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            });
            // false keeps the shared handler alive when this client is disposed, which is what
            // makes wrapping every client in using workable.
            var client = new HttpClient(handler, false);
            // An empty base means requests need absolute URLs. A non-empty base that is not a
            // valid absolute URI throws here.
            if (!string.IsNullOrEmpty(baseAddress))
            {
                client.BaseAddress = new Uri(baseAddress);
            }

            if (timeout > 0)
            {
                client.Timeout = TimeSpan.FromSeconds(timeout);
            }

            client.DefaultRequestHeaders.Connection.Add("keep-alive");
            client.DefaultRequestHeaders.ExpectContinue = false;
            // Byte has no content type, so no Accept header is added for it.
            var accept = GetContentType(mediaType);
            if (accept != null)
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(accept));
            }

            return client;
        }

        /// <summary> 数据格式对应的 Content-Type, Byte 无 </summary>
        internal static string GetContentType(MediaFormatterType mediaType)
        {
            switch (mediaType)
            {
                case MediaFormatterType.Json:
                    return "application/json";
                case MediaFormatterType.MessagePack:
                case MediaFormatterType.Protobuf:
                    return "application/x-msgpack";
                case MediaFormatterType.XML:
                case MediaFormatterType.STXML:
                    return "application/xml";
                default:
                    return null;
            }
        }
    }
}
