using Android.Content;
using TORNERIA.Mobile.Core.Services.Application;

namespace TORNERIA.Mobile.Droid.Service
{
    /// <summary>
    /// Shares the file link as text to WeChat or QQ through the system share intent.
    /// </summary>
    public class ShareService_Android : IShareService
    {
        public void PlatToInitShare()
        {
            // The share intent goes straight to the installed app; nothing to register first.
        }

        public void PlatToShareFile(string fileName, string fileUrl, string platName = "wechat")
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            var intent = new Intent(Intent.ActionSend);
            intent.SetType("text/plain");
            intent.PutExtra(Intent.ExtraText, fileName + "\n" + fileUrl);
            intent.SetPackage(platName == "qq" ? "com.tencent.mobileqq" : "com.tencent.mm");
            intent.AddFlags(ActivityFlags.NewTask);
            mActivity.StartActivity(intent);
        }
    }
}
