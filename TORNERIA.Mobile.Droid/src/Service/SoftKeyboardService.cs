using System;
using Android.Graphics;
using Android.Views;

namespace TORNERIA.Mobile.Droid.Service
{
    /// <summary>
    /// Reports the soft keyboard height (0 when hidden) each time the visible part of the current
    /// activity's window changes.
    /// </summary>
    public class SoftKeyboardService : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
    {
        private readonly Action<int> _callBack;
        private int _lastHeight = -1;

        public SoftKeyboardService(Action<int> callBack) => _callBack = callBack;

        public void OnGlobalLayout()
        {
            var rootView = CurActivityManager.GetInstance().GetCurrentActivity().Window.DecorView;
            var rect = new Rect();
            rootView.GetWindowVisibleDisplayFrame(rect);
            // The part of the screen below the visible frame is covered by the keyboard.
            int keyboardHeight = rootView.RootView.Height - rect.Bottom;
            if (keyboardHeight != _lastHeight)
            {
                _lastHeight = keyboardHeight;
                _callBack?.Invoke(keyboardHeight);
            }
        }
    }
}
