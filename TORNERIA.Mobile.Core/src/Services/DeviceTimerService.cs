/*
 * Wraps Device.StartTimer in a start and stop switch. Each Start gives its timer callback a
 * generation number, and Stop bumps the generation. A callback from before the stop then finds a
 * mismatch and ends its timer, even if Start ran again since.
 */
using System;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Services
{
    /// <summary>
    /// Runs an action on the UI timer every interval (or once) between Start and Stop.
    /// </summary>
    public class DeviceTimerService
    {
        readonly Action _action;
        readonly TimeSpan _interval;
        readonly bool _isRepeat;
        int _generation;
        bool _isRunning;

        public DeviceTimerService(Action action, TimeSpan interval, bool isRepeat = true, bool startNow = false)
        {
            _action = action;
            _interval = interval;
            _isRepeat = isRepeat;
            if (startNow)
            {
                Start();
            }
        }

        public void Start()
        {
            if (_isRunning)
                return;
            _isRunning = true;
            var generation = ++_generation;
            Device.StartTimer(_interval, () =>
            {
                if (!_isRunning || generation != _generation)
                    return false;
                _action?.Invoke();
                if (!_isRepeat)
                {
                    _isRunning = false;
                }
                // Returning false ends the platform timer; a one-shot run clears _isRunning first
                // so Start can schedule it again.
                return _isRepeat && _isRunning && generation == _generation;
            });
        }

        public void Stop()
        {
            _isRunning = false;
            _generation++;
        }
    }
}
