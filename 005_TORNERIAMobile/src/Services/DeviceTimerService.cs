using System;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Services
{
    /// <summary>
    /// Runs an action on the main thread after each interval until stopped.
    /// </summary>
    public class DeviceTimerService
    {
        private readonly Action _action;
        private readonly TimeSpan _interval;
        private readonly bool _isRepeat;

        /// <summary>
        /// Counts the runs, so a timer stopped and started again ends its old tick.
        /// </summary>
        private int _runID;

        public DeviceTimerService(Action action, TimeSpan interval, bool isRepeat, bool isStartNow)
        {
            _action = action;
            _interval = interval;
            _isRepeat = isRepeat;
            if (isStartNow)
            {
                Start();
            }
        }

        public void Start()
        {
            var runID = ++_runID;
            Device.StartTimer(_interval, () =>
            {
                if (runID != _runID)
                {
                    return false;
                }
                _action?.Invoke();
                return _isRepeat;
            });
        }

        public void Stop()
        {
            _runID++;
        }
    }
}
