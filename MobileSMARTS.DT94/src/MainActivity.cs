/*
 * Launcher activity that only shows the main layout; scanning is handled by the plugin service,
 * not by this screen.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Support.V7.App;
using Android.Media;

namespace MobileSMARTS.DT94
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme", MainLauncher = true)]
    public class MainActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);
        }
    }
}
