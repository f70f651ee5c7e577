/*
 * Watches the current activity's layout for keyboard changes and can hide the soft keyboard.
 * AddKeyboardNotice builds a SoftKeyboardService from the callback and attaches it as a global
 * layout listener on the decor view. RemoveKeyboardNotice detaches it again, and
 * HiddenKeyboardNotice asks the input method manager to close the keyboard.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Essentials;
using Application = Android.App.Application;
using View = Android.Views.View;

namespace TORNERIA.Mobile.Droid.Service
{
    public class KeyboardNoticeService_Android : KeyboardNoticeService
    {

        private SoftKeyboardService softKeyboardService;
        public void AddKeyboardNotice(Action<int> callBack)
        {
  
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            View rootView = mActivity.Window.DecorView;
            // Each call replaces the stored listener, so RemoveKeyboardNotice can only detach the
            // most recent one.
            softKeyboardService = new SoftKeyboardService(callBack);
            rootView.ViewTreeObserver.AddOnGlobalLayoutListener(softKeyboardService);
            
        }
        [Obsolete]
        public void RemoveKeyboardNotice()
        {
            if (softKeyboardService != null)
            {
                var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
                View rootView = mActivity.Window.DecorView;
                // Removal goes through the current activity's decor view, so it takes effect only
                // on the activity the listener was added to.
                rootView.ViewTreeObserver.RemoveGlobalOnLayoutListener(softKeyboardService);
            }
        }
        public void HiddenKeyboardNotice()
        {
            var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
            var inputMethodManager = (InputMethodManager)mActivity.GetSystemService(Context.InputMethodService);
            // A null manager counts as closed, so nothing is hidden.
            bool isOPen = inputMethodManager?.IsActive == true;//isOpen若返回true，则表示输入法打开
            if (isOPen)
            {
                // NotAlways leaves in place a keyboard that the user opened explicitly.
                inputMethodManager.HideSoftInputFromWindow(mActivity.Window.DecorView.WindowToken,HideSoftInputFlags.NotAlways);
            }
        }

     

    }
}
