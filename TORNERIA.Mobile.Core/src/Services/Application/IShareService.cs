/*
 * Declares share setup and a file-share call whose platform name defaults to "wechat".
 */
using TORNERIA.Mobile.Core.Models.Enums;

namespace TORNERIA.Mobile.Core.Services.Application
{
    public interface IShareService
    {
        void PlatToInitShare();

        void PlatToShareFile(string fileName, string fileUrl, string platName = "wechat");
    }
}
