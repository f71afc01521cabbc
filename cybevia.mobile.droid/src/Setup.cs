/*
 * Android bootstrap for MvvmCross: the base setup gets the application context, calls CreateApp
 * for the App instance and calls CreateDebugTrace for the DebugTrace used as its debug trace.
 */
using Android.Content;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Plugins.JsonLocalisation;
using Cirrious.MvvmCross.Plugins.Json;
using Cybevia.Mobile.Core.Models;
using Cybevia.Mobile.Core;

namespace cybevia.mobile.droid
{
    public class Setup
        : MvxAndroidSetup
    {
        public Setup(Context applicationContext)
            : base(applicationContext)
        {
        }

        protected override IMvxApplication CreateApp()
        {
            return new App();
        }
        protected override IMvxTrace CreateDebugTrace()
        {
            return new DebugTrace();
        }
    }
}
