/*
 * Carries one computed API request: its full URL, base address, post body and JSON text, timeout
 * and cache key.
 */
namespace TORNERIA.Mobile.Core.Models.ApiConfig
{
    class ApiCalcUrlModel
    {
        public string FullUrl { get; set; }
        public object PostData { get; set; }
        public string BaseAddress { get; set; }
        public int Timeout { get; set; }
        public string CacheKey { get; set; } = string.Empty;
        public string PostJsonStr { get; set; }
    }
}
