/*
 * Plain data holder for a version record: mobile and API version strings, a description, a package
 * path and an integer ForceUpdate value.
 */
namespace TORNERIA.Mobile.Core.Models.Message
{
    public class TORNERIAVersionUpdateModel
    {
        public int ID { get; set; }

        public string MobileVer { get; set; }

        public string Desc { get; set; }

        public string ApiVer { get; set; }

        public string AppPath { get; set; }

        public int ForceUpdate { get; set; }
    }
}
