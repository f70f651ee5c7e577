// The IM service's part: delivers to the phone what the Tencent IM service delivers to the logged-in user, through the IM SDK
// stand-in (ImSdkJavaSide), on the main thread as the SDK's callbacks run.
using System;
using System.Linq;
using System.Text;
using Java.Interop;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.Message;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
    public static class Push
    {
        /// <summary>
        /// "kicked": the platform account logged in on another device; "company-offline CODE": the server of the company with
        /// that code ended the phone's session, a custom message AuthorExpiredMsg carrying the company and its session key.
        /// </summary>
        public static void Raise(string what)
        {
            var words = what.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            bool delivered;
            if (words.Length == 1 && words[0] == "kicked")
            {
                delivered = MainThread.Run(ImSdkJavaSide.KickOffline);
            }
            else if (words.Length == 2 && words[0] == "company-offline")
            {
                var company = CompanyService.GetAllCompanyAsync().Result.FirstOrDefault(c => c.CompanyCode == words[1])
                    ?? throw new InvalidOperationException($"no company {words[1]} on the phone");
                var notice = JsonHelper.Serialize(new MobilePushExtModel { MessageType = MessageType.AuthorExpiredMsg, CompanyID = company.ID, FormID = company.LoginUser?.SessionKey });
                delivered = MainThread.Run(() => ImSdkJavaSide.ReceiveCustomMessage(Encoding.UTF8.GetBytes(notice)));
            }
            else
            {
                throw new InvalidOperationException("push kicked | push company-offline COMPANYCODE");
            }
            if (!delivered)
            {
                throw new InvalidOperationException("no one is logged in to the IM service");
            }
        }
    }
}
