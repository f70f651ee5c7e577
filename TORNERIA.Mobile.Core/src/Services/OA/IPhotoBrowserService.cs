/*
 * Declares showing a photo browser from a model and closing it.
 */
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Core.Services.OA
{
    public interface IPhotoBrowserService
    {
        void Show(OAPhotoBrowerModel photoBrowerModel);
        void Close();
    }
}
