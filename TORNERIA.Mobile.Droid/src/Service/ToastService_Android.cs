/*
 * Shows toasts and one app-wide loading dialog on the current activity.
 */
using Android.App;
using Android.Widget;
using TORNERIA.Mobile.Core.Services.Config;

namespace TORNERIA.Mobile.Droid.Service
{
    public class ToastService_Android : IToastService
    {
        /// <summary>
        /// One loading dialog for the whole app, so a new instance can hide what another showed.
        /// </summary>
        private static ProgressDialog _progressDialog;

        public void ShowToast(string msg, bool isShort = true)
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            // Toasts are made on the UI thread, so ShowToast may be called from any thread.
            mActivity.RunOnUiThread(() =>
            {
                Toast.MakeText(mActivity, msg, isShort ? ToastLength.Short : ToastLength.Long).Show();
            });
        }

        public void ShowLoading(string msg)
        {
            // Dismissing first keeps at most one dialog alive, so a single HideLoading call always
            // clears it.
            HideLoading();
            _progressDialog = ProgressDialog.Show(CurActivityManager.GetInstance().GetCurrentActivity(), null, msg);
        }

        public void HideLoading()
        {
            _progressDialog?.Dismiss();
            _progressDialog = null;
        }
    }
}
