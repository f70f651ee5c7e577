/*
 * Plain carrier for a URL with optional post data and a query string.
 */
namespace TORNERIA.Mobile.Core.Models.Application
{
    public class CrossWebURLReqeustModel
    {
        public string URL { get; set; }
        public string PostData { get; set; }

        public string QueryStr { get; set; }
    }
}
