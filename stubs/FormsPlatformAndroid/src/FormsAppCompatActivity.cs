// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: the activity that hosts the Forms application.
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected void LoadApplication(Application application)
        {
            Application.Current = application;
            // The phone's scroll views answer each scroll request; here there is nothing to scroll, so it is done at once.
            application.DescendantAdded += (s, e) =>
            {
                if (e.Element is ScrollView scrollView)
                    scrollView.ScrollToRequested += (sender, args) => ((IScrollViewController)sender).SendScrollFinished();
            };
            Application.Current.SendStart();
        }
    }
}
