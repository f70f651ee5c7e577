/*
 * Registers named HttpClient configurations with the dependency container: one under the empty
 * name, one for the platform server, and one for each company's web, upload and download servers.
 * Every registration shares the same setup: keep-alive connections, no Expect: 100-continue, no
 * automatic redirects, no proxy, and gzip/deflate decompression. The company list is read
 * synchronously during registration. Registration stops after the first two clients when no app
 * settings are loaded.
 */
using Microsoft.Extensions.DependencyInjection;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;

namespace TORNERIA.Mobile.Services
{
    public static class HttpClientExtensions
    {
        /// <summary>
        /// 初始化 Http连接
        /// </summary>
        public static IServiceCollection AddHttpClientExtensions(this IServiceCollection services)
        {
            // Registers the client under the empty name, which has no base address.
            AddHttpClient(services, "");

            // If the platform address is empty, this goes through the same empty-name branch as
            // the previous call.
            AddHttpClient(services, EnvironmentService.PlatformServerAddressUrl);

            // Without app settings the company lookup is skipped, so only the empty-name and
            // platform clients exist.
            if (AppSettingService.AppSetting == null)
            {
                return services;
            }

            // Task.Run with .Result blocks the caller until the company list has loaded, because
            // service registration here is synchronous.
            List<CompanyModel> allCompany = System.Threading.Tasks.Task.Run<List<CompanyModel>>(async () =>
            {
                return await CompanyService.GetAllCompanyAsync();
            }).Result;
            if (allCompany != null && allCompany.Any())
            {
                allCompany.ForEach(c =>
                {
                    // WebServer is not checked for emptiness, so an empty value lands in the
                    // empty-name branch. Upload and download servers are registered only when they
                    // are set.
                    AddHttpClient(services, c.WebServer);
                    if (!string.IsNullOrEmpty(c.UpLoadServer))
                    {
                        AddHttpClient(services, c.UpLoadServer);
                    }

                    if (!string.IsNullOrEmpty(c.DownLoadServer))
                    {
                        AddHttpClient(services, c.DownLoadServer);
                    }
                });
            }

            return services;
        }

        private static void AddHttpClient(IServiceCollection services, string baseAddress)
        {
            // An empty address produces a client with no BaseAddress, so callers must pass
            // absolute URLs.
            if (string.IsNullOrEmpty(baseAddress))
            {
                services.AddHttpClient("", (httpClient) =>
                {
                    httpClient.DefaultRequestHeaders.Connection.Add("keep-alive");
                    httpClient.DefaultRequestHeaders.ExpectContinue = false;
                }).ConfigurePrimaryHttpMessageHandler(() =>
                {
                    // Turning off redirects means 3xx responses reach the caller unchanged instead
                    // of being followed.
                    HttpClientHandler httpClientHandler = new HttpClientHandler()
                    {
                        AllowAutoRedirect = false,
                        UseProxy = false,
                        AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
                    };
                    return httpClientHandler;
                });
            }
            else
            {
                // The value returned by GetUrlBaseAddress is both the client's name and its
                // BaseAddress, so lookups must use that same string.
                string baseUrl = HttpFactory.GetUrlBaseAddress(baseAddress);
                services.AddHttpClient(baseUrl, (httpClient) =>
                {
                    httpClient.BaseAddress = new Uri(baseUrl);

                    httpClient.DefaultRequestHeaders.Connection.Add("keep-alive");
                    httpClient.DefaultRequestHeaders.ExpectContinue = false;
                }).ConfigurePrimaryHttpMessageHandler(() =>
                {
                    HttpClientHandler httpClientHandler = new HttpClientHandler()
                    {
                        AllowAutoRedirect = false,
                        UseProxy = false,
                        AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
                    };
                    return httpClientHandler;
                });
            }
        }
    }
}
