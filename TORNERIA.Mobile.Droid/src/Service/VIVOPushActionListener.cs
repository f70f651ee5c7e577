using System;
using Com.Vivo.Push;

namespace TORNERIA.Mobile.Droid.Service
{
    /// <summary>
    /// Passes the Vivo push state (1 = turned on) to the callback given at construction.
    /// </summary>
    public class VIVOPushActionListener : Java.Lang.Object, IPushActionListener
    {
        private readonly Action<int> _callBack;

        public VIVOPushActionListener(Action<int> callBack) => _callBack = callBack;

        public void OnStateChanged(int p0)
        {
            _callBack?.Invoke(p0);
        }
    }
}
