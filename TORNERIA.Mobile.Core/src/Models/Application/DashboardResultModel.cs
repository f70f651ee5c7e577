/*
 * One dashboard package: version, type (8 by default), download URL, client version and extracted
 * folder name.
 */
namespace TORNERIA.Mobile.Core.Models.Application
{
    public class DashboardResultModel
    {
        public long PackVer { get; set; }
        public int PackType { get; set; } = 8;
        public string FullUrl { get; set; }
        public string ClientVer { get; set; }
        //解压的文件夹名称
        public string LocalFolderName { get; set; }
    }
}
