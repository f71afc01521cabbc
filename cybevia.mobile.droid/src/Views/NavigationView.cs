/*
 * Main tabbed activity. OnCreate builds the list of tab descriptions, hands it to a
 * FragmentViewPagerAdapter on the ViewPager, and binds a TabPageIndicator to that pager for the
 * tab strip. Each tab pairs a fragment type with a localized title and a child view model taken
 * from NavigationViewModel. Two exported methods let layout click handlers start an email or dial
 * a number, with the address and number taken from localized text.
 */
using Android.App;
using Android.OS;
using Cybevia.Mobile.Core.ViewModels;
using Cirrious.MvvmCross.Droid.Fragging;
using Android.Content.PM;
using Android.Runtime;
using cybevia.mobile.droid.Adapter;
using Android.Support.V4.View;
using System.Collections.Generic;
using Android.Views;
using Java.Interop;
using Android.Content;
using Android.Net;
using cybevia.mobile.droid.Utils;
using Android.Graphics;

namespace cybevia.mobile.droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    [Register("cybevia.mobile.droid.views.NavigationView")]
    public class NavigationView 
        : MvxFragmentActivity
    {
        private ViewPager _viewPager;
        FragmentViewPagerAdapter _adapter;
        List<FragmentViewPagerAdapter.FragmentInfo> _fragments;
        
        public NavigationViewModel NavigationViewModel
        {
            // Uses as, so the value is null rather than an exception when the view model is of
            // another type.
            get { return ViewModel as NavigationViewModel; }
        }
        
        protected override void OnCreate(Bundle bundle) 
        {
            base.OnCreate(bundle);
            
            SetContentView(Resource.Layout.viewNavigation);

            // Must run before the adapter is created, since the adapter is built from _fragments.
            CreateFragments();
           
            _viewPager = FindViewById<ViewPager>(Resource.Id.NavigationViewPager);
            _adapter = new FragmentViewPagerAdapter(this, SupportFragmentManager, _fragments);
            _viewPager.Adapter = _adapter;

            var indicator = FindViewById<TabPageIndicator>(Resource.Id.NavigationTabPageIndicator);
            indicator.SetViewPager(_viewPager);

        }

        private void CreateFragments()
        {
            // List order sets tab order: search first, then help, then about.
            _fragments = new List<FragmentViewPagerAdapter.FragmentInfo>
            {
                new FragmentViewPagerAdapter.FragmentInfo (){ FragmentType = typeof(SearchView), Title = NavigationViewModel.TextSource.GetText("TabHeaderSearch"), ViewModel = NavigationViewModel.Search},
                new FragmentViewPagerAdapter.FragmentInfo (){ FragmentType = typeof(HelpView), Title = NavigationViewModel.TextSource.GetText("TabHeaderHelp"), ViewModel = NavigationViewModel.Help},
                new FragmentViewPagerAdapter.FragmentInfo (){ FragmentType = typeof(AboutView), Title = NavigationViewModel.TextSource.GetText("TabHeaderAbout"), ViewModel = NavigationViewModel.About},
            };
        }
        
        /// <summary>
        /// Export exposes the method to Java under this name, so a layout click attribute can call
        /// it; it must stay public and take a View.
        /// </summary>
        [Export("OpenEmail")]
        public void OpenEmail(View v)
        {
            Intent emailIntent = new Intent(Android.Content.Intent.ActionSend);
            emailIntent.SetType("plain/text");
            emailIntent.PutExtra(Android.Content.Intent.ExtraEmail, new[] { NavigationViewModel.TextSource.GetText("InfoEvdalorEmail") });
            StartActivity(Intent.CreateChooser(emailIntent, ""));
        }

        [Export("CallCybevia")]
        public void CallCybevia(View v)
        {
            // Builds a tel: URI; ActionView opens the dialer with the number filled in rather than
            // placing the call.
            Uri number = Uri.Parse("tel:" + NavigationViewModel.TextSource.GetText("InfoEvdalorTelNoSpace"));
            Intent dial = new Intent(Intent.ActionView,number);
            StartActivity(dial);
        }
    }
}
