/*
 * A Xamarin.Forms page that, on the "OAWritePageGoBack" message, removes the page beneath the top
 * of the navigation stack when its name contains "OADesignEditPage".
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OAWritePage : ContentPage
	{
		public OAWritePage()
		{
			InitializeComponent();
			NavigationPage.SetHasBackButton(this, true);
            MessagingCenter.Subscribe<object, string>(this, "OAWritePageGoBack", (s, e) => {
            	var stacks = Navigation.NavigationStack;
            	if (stacks != null && stacks.Count >= 2)
            	{
            		// Count - 2 is the page directly below the top; with three pages on the stack,
            		// that is index 1.
            		var last = stacks[stacks.Count - 2];
            		// Matching relies on ToString, which by default returns the page's type name.
            		if (last.ToString().Contains("OADesignEditPage"))
            		{
            			// 去除上一个编辑页面
            			Navigation.RemovePage(last);
            		}
            	}
            });
        }

		protected override bool OnBackButtonPressed()
		{
			return base.OnBackButtonPressed();
		}
	}
}
