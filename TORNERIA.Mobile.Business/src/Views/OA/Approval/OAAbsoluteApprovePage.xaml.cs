/*
 * Code-behind for an approval page that places a tappable icon in the bottom-right corner of its
 * absolute layout and forwards taps and tab parameters to its view model. A tap asks the view
 * model to open the batch approval page. TabTransParams shares the view model with the list, then
 * hands on the parameters. Both paths do nothing unless BindingContext is an
 * OAAbsoluteApprovePageViewModel.
 */
using System;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.ViewModels;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Business.ViewModels.OA.Approval;

namespace TORNERIA.Mobile.Business.Views.OA.Approval
{
    public partial class OAAbsoluteApprovePage : ContentPage
    {
        public OAAbsoluteApprovePage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates AbsolutePageLayoutName.
            AddIconImage();
        }

        void AddIconImage()
        {
            Image iconImg = new Image
            {
                Source = "to_batch_approve_icon.png",
                WidthRequest = 80,
                HeightRequest = 82,
                IsEnabled = true
            };

            // With PositionProportional, x=1 and y=1 put the icon flush with the bottom-right
            // corner, while 80 by 82 stay absolute sizes.
            AbsoluteLayout.SetLayoutBounds(iconImg, new Rectangle(1, 1, 80, 82));
            AbsoluteLayout.SetLayoutFlags(iconImg, AbsoluteLayoutFlags.PositionProportional);

            AbsolutePageLayoutName.Children.Add(iconImg);

            TapGestureRecognizer iconTapGesture = new TapGestureRecognizer();
            iconTapGesture.Tapped += (e, s) => {
                HandleBatchApproveBtnAction();
            };

            iconImg.GestureRecognizers.Add(iconTapGesture);
        }

        void HandleBatchApproveBtnAction()
        {
            OAAbsoluteApprovePageViewModel viewModel = BindingContext as OAAbsoluteApprovePageViewModel;
            if (viewModel != null)
            {
                viewModel.GoToBatchApprovePage();
            }
        }

        public void TabTransParams(object transParams, Prism.Navigation.INavigationService navService = null, System.WeakReference<SAPCallBackBaseModel> weakViewModel = null)
        {
            OAAbsoluteApprovePageViewModel viewModel = BindingContext as OAAbsoluteApprovePageViewModel;
            if (viewModel != null)
            {
                ListPageName.BindingContext = viewModel;

                // Null arguments leave the view model's current navigation service and weak
                // reference unchanged.
                if (navService != null)
                {
                    viewModel.SetCurNavService(navService);
                }
                if (weakViewModel != null)
                {
                    viewModel.weakViewModel = weakViewModel;
                }

                // Runs last, once any navigation service and weak reference are in place.
                viewModel.TabTransParams(transParams);
            }
        }
    }
}
