/*
 * Fragment for the about tab. It inflates a bound layout and turns on its options menu so it can
 * set the action bar title from a string resource. It closes any open soft keyboard when it starts
 * or resumes.
 */
using Android.App;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Binding;
using Cybevia.Mobile.Core.ViewModels;
using Android.Support.V4.View;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace cybevia.mobile.droid.Views
{
    [Register("cybevia.mobile.droid.views.AboutView")]
    class AboutView : MvxFragment
    {
        /// <summary>
        /// Typed view of the fragment's ViewModel; the getter casts, so a view model of another
        /// type throws InvalidCastException.
        /// </summary>
        public AboutViewModel AboutViewModel
        {
            get { return (AboutViewModel) ViewModel; }
            set { ViewModel = value; }
        }
		
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Without this flag the activity never calls OnCreateOptionsMenu below, and the title
            // would not be set.
            this.HasOptionsMenu = true;
            return this.BindingInflate(Resource.Layout.viewAbout, null);
        }
        public override void OnResume()
        {
            base.OnResume();
            
            HideSoftKeyboard();
        }

        public override void OnStart()
        {
            base.OnStart();
            HideSoftKeyboard();
        }
        public void HideSoftKeyboard()
        {
            // The window token comes from the focused view, so with nothing focused there is
            // nothing to hide and the call is skipped.
            if (Activity.CurrentFocus != null)
            {
                Android.Views.InputMethods.InputMethodManager inputMethodManager = (Android.Views.InputMethods.InputMethodManager)Activity.GetSystemService("input_method");
                inputMethodManager.HideSoftInputFromWindow(Activity.CurrentFocus.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // Custom display goes off and the title goes on, so the text set next is what the
            // action bar shows.
            this.Activity.ActionBar.SetDisplayShowCustomEnabled(false);
            this.Activity.ActionBar.SetDisplayShowTitleEnabled(true);
            this.Activity.ActionBar.Title = GetString(Resource.String.titleAbout);
        }

    }
}
