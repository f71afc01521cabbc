/*
 * Backs a ViewPager with one page for each FragmentInfo, in list order. GetItem builds a new
 * fragment of the entry's type through its parameterless constructor and gives it the entry's view
 * model. GetTitle hands the entry's title to a tab indicator.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.App;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using cybevia.mobile.droid.Utils;

namespace cybevia.mobile.droid.Adapter
{
    /// <summary>
    /// One page a FragmentInfo, in list order: the fragment is made with its view model, and the
    /// title names its tab.
    /// </summary>
    public class FragmentViewPagerAdapter : FragmentPagerAdapter, TitleProvider
    {
        private readonly List<FragmentInfo> _fragments;

        public FragmentViewPagerAdapter(Context context, FragmentManager fragmentManager, List<FragmentInfo> fragments)
            : base(fragmentManager)
        {
            // The caller's list is kept by reference, so entries added or removed later change
            // Count and the positions that GetItem and GetTitle index.
            _fragments = fragments;
        }

        public override int Count
        {
            get { return _fragments.Count; }
        }

        public override Fragment GetItem(int position)
        {
            // FragmentType must be an MvxFragment with a public parameterless constructor;
            // otherwise Activator.CreateInstance or the cast throws.
            var fragment = (MvxFragment)Activator.CreateInstance(_fragments[position].FragmentType);
            fragment.ViewModel = _fragments[position].ViewModel;
            return fragment;
        }

        public string GetTitle(int position)
        {
            return _fragments[position].Title;
        }

        public class FragmentInfo
        {
            public Type FragmentType { get; set; }
            public string Title { get; set; }
            public IMvxViewModel ViewModel { get; set; }
        }
    }
}
