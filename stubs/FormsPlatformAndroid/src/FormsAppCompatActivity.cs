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
            Application.Current.SendStart();
        }
    }
}
