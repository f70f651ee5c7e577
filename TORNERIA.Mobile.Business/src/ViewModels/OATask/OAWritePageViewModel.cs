/*
 * Submits an OA application from the write page and reports the outcome to the user. The command
 * set in the constructor calls Commit, which runs ContentCheck and then CommitPass. CommitPass
 * stamps the entity, sends it through IAS.UpdateOAApplyByEntity and, when the service returns an
 * ID, goes back carrying the committed entity. Any exception in that chain is routed to
 * CommitFaild, which clears the loading indicator and shows a message.
 */
using Prism.Navigation;
using Prism.Services;
using TORNERIA.Mobile.Core.Extension;
using TORNERIA.Mobile.Core.Extension.CustomeControlExtend;
using TORNERIA.Mobile.Core.PluginExtend;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Service.Enum;
using TORNERIA.Mobile.Core.Service.Service;
using TORNERIA.Mobile.UIExtend.ViewModel;
using TORNERIA.Share.Model.EnumModel;
using TORNERIA.Share.Model.ExSearchModel;
using TORNERIA.Share.Model.ResultFul;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OATask
{
    public class OAWritePageViewModel : OAApplyPageViewModel
    {

        public OAWritePageViewModel(INavigationService nav, IPageDialogService dia) : base(nav, dia)
        {
            Title = AppResource.Apply_OA;
            // The hamburger action does nothing on this page.
            this.HambugerCommand = new Command(() => { });
            this.BackCommand = new Command(async () => { await nav.GoBackAsync(); });
            this.CommitCommitd = new Command(async () => { await Commit(); });
        }

        #region ViewModel Method
        protected override async Task Commit()
        {
            try
            {
                // When ContentCheck returns false, nothing is submitted and this method shows no
                // message of its own.
                if (ContentCheck())
                {
                    await CommitPass();
                }
            }
            catch (Exception ex)
            {
                // This catch also covers exceptions thrown after UserDialogsHelper.Show in
                // CommitPass, so CommitFaild hides the indicator before prompting.
                await CommitFaild();
            }
        }

        private async Task CommitPass()
        {

            UserDialogsHelper.Show();
            
            var tmp = this.Entity as HrOaApplyDTO;
            tmp.Status = 1;
            var Session = BaseService.Instance().Session;
            // The number is "OA-" plus 14 digits in the form yyyyMMddHHmmss, formatted with the
            // invariant culture so the digits do not depend on the device culture.
            tmp.OaApplyDetial.OaNo = "OA-" + DateTime.Now.ToString("yyyyMMddHHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            var str = await this.SSO.InstantMessage(tmp.Approveler, tmp.Requester);
            var res = Helpers.JsonHelper.JSONToObject<HrOaApplyDTO>(await IAS.UpdateOAApplyByEntity(tmp));
            // A commit counts as successful only if the response deserializes to an object with a
            // non-empty ID.
            if (res != null && !string.IsNullOrEmpty(res.ID))
            {
                tmp.ID = res.ID;
                // The loading indicator is hidden before each alert so it does not stay on screen
                // over the dialog.
                UserDialogsHelper.Hide();
                await this.Dia.DisplayAlertAsync(string.Empty, AppResource.Commit_Sucessful, AppResource.Confirm);
                // The previous page receives the committed entity, with its new ID, under
                // CommitResultModel.
                await this.NavigationService.GoBackAsync(new NavigationParameters
                {
                { OATranferParamKeys.CommitResultModel, tmp }
                });
            }
            else
            {
                UserDialogsHelper.Hide();
                await this.Dia.DisplayAlertAsync(string.Empty, "提交失败" , AppResource.Confirm);
            }
        }

        private async Task CommitFaild()
        {
            UserDialogsHelper.Hide();
            await this.Dia.DisplayAlertAsync(AppResource.Msg_Info, AppResource.Cancel_Msg, AppResource.Confirm, AppResource.Cancel);
        }
        #endregion
    }
}
