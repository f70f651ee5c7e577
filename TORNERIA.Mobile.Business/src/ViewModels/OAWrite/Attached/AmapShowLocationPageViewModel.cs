/*
 * Shows a location attachment passed in on navigation. The AttachmentItemModel is stored, and its
 * Content becomes the address text. The back command returns without passing any data.
 */
using System;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    public class AmapShowLocationPageViewModel : SAPCallBackBaseModel
    {
        public AmapShowLocationPageViewModel(INavigationService navigationService)
           : base(navigationService)
        {
            Title = AppResource.LocationShow;
        }

        public override void NavigationTransParams(object parameters)
        {
            var attModel = parameters as AttachmentItemModel;
            if (attModel != null)
            {
                OAAttachModel = attModel;
                // This reads the backing field that the OAAttachModel setter has just filled, so
                // the address always comes from the newly passed attachment and may be null when
                // it has no Content.
                LocAddress = _amodel?.Content;
            }
        }

        AttachmentItemModel _amodel;
        public AttachmentItemModel OAAttachModel { get => _amodel; set { SetProperty(ref _amodel, value); } }

        string _locAddress;
        public string LocAddress { get => _locAddress; set { SetProperty(ref _locAddress, value); } }

        public Command BackBtnCommand => new Command(async (t) => {
            await AsyncGoBack(null, true);
        });
    }

}
