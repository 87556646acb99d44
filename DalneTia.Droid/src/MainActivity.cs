/*
 * Android launcher activity: once created, it initialises Xamarin.Forms with itself and the saved
 * state, then gives a new App to Forms to show.
 */
using Android.App;
using Android.OS;

namespace DalneTia.Droid
{
    [Activity(MainLauncher = true)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }
    }
}
