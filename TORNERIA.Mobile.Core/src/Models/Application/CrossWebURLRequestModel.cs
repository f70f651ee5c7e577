/*
 * Plain carrier for a URL request: the address, the post body and the query string.
 */
namespace TORNERIA.Mobile.Core.Models.Application
{
    public class CrossWebURLRequestModel
    {
        public string URL { get; set; }
        public string PostData { get; set; }

        public string QueryStr { get; set; }
    }
}
