/*
 * Launcher activity that shows the splash layout while MvvmCross setup runs. NoHistory drops it
 * from the back stack, so pressing back never returns to it.
 */
using Cirrious.MvvmCross.Droid.Views;
using Android.OS;
using Android.App;
using Android.Content.PM;
using Android.Runtime;

namespace cybevia.mobile.droid.Views
{
    [Activity(Label = "@string/app_name"
                , MainLauncher = true
                , Icon = "@drawable/sdiravatar"
                , Theme = "@style/Theme.Splash"
                , NoHistory = true
                , ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreen
        : MvxSplashScreenActivity
    {
        public SplashScreen()
            : base(Resource.Layout.viewSplashScreen)

        {
        }
    }
}
