/*
 * Subscribes the page to the CrossWebPageOpenScanPage message on construction and, whenever that
 * message arrives from any sender, pushes a CustomScanPage modally.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace TORNERIA.Mobile.Views.Application.CrossWeb
{
    public partial class CrossWebPage : ContentPage
    {
        public CrossWebPage()
        {
            InitializeComponent();
            MessagingCenter.Subscribe<object, string>(this, "CrossWebPageOpenScanPage", (s, e) =>
            {
                ZxingScanerAction();
            });
        }
         
        public void ZxingScanerAction()
        {
            var page = new TORNERIA.Mobile.Views.Message.CustomScanPage();
            // The scan page's ResultNoticeName is the subscribed message name with a Result
            // suffix.
            page.ResultNoticeName = "CrossWebPageOpenScanPageResult";
            Navigation.PushModalAsync(page);
        }
    }
}
