using Android.App;

namespace TORNERIA.Mobile.Droid
{
    /// <summary>
    /// Holds the activity in front, set by MainActivity on create and resume, for the services
    /// that need a context, and the unread count the launcher badge shows.
    /// </summary>
    public class CurActivityManager
    {
        private static readonly CurActivityManager _instance = new CurActivityManager();

        private Activity _currentActivity;

        public static CurActivityManager GetInstance()
        {
            return _instance;
        }

        public Activity GetCurrentActivity()
        {
            return _currentActivity;
        }

        public void SetCurrentActivity(Activity activity)
        {
            _currentActivity = activity;
        }

        public int MessageCount { get; set; }
    }
}
