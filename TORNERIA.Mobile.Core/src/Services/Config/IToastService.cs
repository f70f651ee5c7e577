/*
 * Declares short or long toast messages, plus a loading indicator that is shown and hidden in a
 * pair.
 */
namespace TORNERIA.Mobile.Core.Services.Config
{
    public interface IToastService
    {
        void ShowToast(string msg, bool isShort = true);

        void ShowLoading(string msg);


        void HideLoading();
    }
}
