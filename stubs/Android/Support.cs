// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4): fragments, their
// manager and pager adapter, and the ViewPager. State only, no drawing or swiping.
using System.Collections.Generic;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment
    {
        public FragmentActivity Activity { get; internal set; }
        public Android.Views.View View { get; internal set; }
        public bool HasOptionsMenu { get; set; }
        public bool MenuVisibility { get; private set; }

        public void SetMenuVisibility(bool menuVisible)
        {
            if (MenuVisibility != menuVisible)
            {
                MenuVisibility = menuVisible;
                if (HasOptionsMenu && Activity != null)
                {
                    Activity.InvalidateOptionsMenu();
                }
            }
        }

        public string GetString(int resId)
        {
            // Works whether or not the fragment is attached; on Android, getString on a fragment
            // that is not attached throws IllegalStateException.
            return ResourceTable.GetString(resId);
        }

        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }
    }

    public class FragmentManager
    {
        private readonly FragmentActivity _activity;
        private readonly List<Fragment> _fragments = new List<Fragment>();

        internal FragmentManager(FragmentActivity activity)
        {
            _activity = activity;
        }

        internal IEnumerable<Fragment> Fragments
        {
            get { return _fragments.ToArray(); }
        }

        /// <summary>
        /// Attaches the fragment, makes its view inside the container and brings it to the
        /// activity's state.
        /// </summary>
        internal void Add(Fragment fragment, ViewGroup container)
        {
            fragment.Activity = _activity;
            _fragments.Add(fragment);
            // The fragment's view is made and started at once with a null saved state; on Android,
            // adding goes through a committed transaction that also calls onAttach, onCreate and
            // onActivityCreated.
            fragment.View = fragment.OnCreateView(new LayoutInflater(_activity), container, null);
            container.AddView(fragment.View);
            fragment.OnViewCreated(fragment.View, null);
            if (_activity.IsStarted)
            {
                fragment.OnStart();
            }
            if (_activity.IsResumed)
            {
                fragment.OnResume();
            }
        }
    }

    public class FragmentActivity : Activity
    {
        public FragmentActivity()
        {
            SupportFragmentManager = new FragmentManager(this);
        }

        public FragmentManager SupportFragmentManager { get; private set; }

        protected internal override void OnStart()
        {
            base.OnStart();
            foreach (var fragment in SupportFragmentManager.Fragments)
            {
                fragment.OnStart();
            }
        }

        protected internal override void OnResume()
        {
            base.OnResume();
            foreach (var fragment in SupportFragmentManager.Fragments)
            {
                fragment.OnResume();
            }
        }

        protected internal override void OnPause()
        {
            foreach (var fragment in SupportFragmentManager.Fragments)
            {
                fragment.OnPause();
            }
            base.OnPause();
        }

        protected internal override void OnStop()
        {
            foreach (var fragment in SupportFragmentManager.Fragments)
            {
                fragment.OnStop();
            }
            base.OnStop();
        }

        /// <summary>
        /// Fragments with an options menu that is visible add to the activity's menu.
        /// </summary>
        protected internal override void OnCreatePanelMenu(IMenu menu)
        {
            base.OnCreatePanelMenu(menu);
            foreach (var fragment in SupportFragmentManager.Fragments)
            {
                if (fragment.HasOptionsMenu && fragment.MenuVisibility)
                {
                    fragment.OnCreateOptionsMenu(menu, new MenuInflater());
                }
            }
        }
    }

    public abstract class FragmentPagerAdapter : PagerAdapter
    {
        private readonly FragmentManager _fragmentManager;
        private Fragment _primaryItem;

        protected FragmentPagerAdapter(FragmentManager fm)
        {
            _fragmentManager = fm;
        }

        public abstract Fragment GetItem(int position);

        public override object InstantiateItem(ViewGroup container, int position)
        {
            // Each call takes a new fragment from GetItem and adds it, and non-primary pages keep
            // their menu visibility; Android's adapter reuses a fragment already in the manager
            // and hides the menu of pages that are not primary.
            var fragment = GetItem(position);
            _fragmentManager.Add(fragment, container);
            return fragment;
        }

        /// <summary>
        /// Only the page shown has its options menu in the action bar.
        /// </summary>
        public override void SetPrimaryItem(ViewGroup container, int position, object item)
        {
            var fragment = (Fragment)item;
            if (fragment == _primaryItem)
            {
                return;
            }
            if (_primaryItem != null)
            {
                _primaryItem.SetMenuVisibility(false);
            }
            fragment.SetMenuVisibility(true);
            _primaryItem = fragment;
        }
    }
}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter
    {
        public abstract int Count { get; }

        public abstract object InstantiateItem(ViewGroup container, int position);

        public abstract void SetPrimaryItem(ViewGroup container, int position, object item);
    }

    /// <summary>
    /// Holds every page; the screen shows the current one.
    /// </summary>
    public class ViewPager : ViewGroup
    {
        private readonly List<object> _items = new List<object>();
        private PagerAdapter _adapter;
        private int _currentItem;
        private IOnPageChangeListener _listener;

        public ViewPager(Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public interface IOnPageChangeListener
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public PagerAdapter Adapter
        {
            get { return _adapter; }
            set
            {
                _adapter = value;
                RemoveAllViews();
                _items.Clear();
                _currentItem = 0;
                // Every page is made at once and the pager goes back to page 0; Android's
                // ViewPager makes only the pages within its offscreen limit, one on each side by
                // default. A null or empty adapter throws here, where Android accepts both.
                for (var position = 0; position < value.Count; position++)
                {
                    _items.Add(value.InstantiateItem(this, position));
                }
                value.SetPrimaryItem(this, 0, _items[0]);
            }
        }

        public int CurrentItem
        {
            get { return _currentItem; }
            set
            {
                if (value == _currentItem)
                {
                    return;
                }
                _currentItem = value;
                // An index outside the pages throws here, where Android clamps it to the first or
                // last page; only OnPageSelected fires, without the scroll callbacks a real page
                // change also sends.
                _adapter.SetPrimaryItem(this, value, _items[value]);
                if (_listener != null)
                {
                    _listener.OnPageSelected(value);
                }
            }
        }

        public void SetOnPageChangeListener(IOnPageChangeListener listener)
        {
            _listener = listener;
        }

        public override IEnumerable<Android.Views.View> ShownChildren
        {
            get { return ChildCount == 0 ? new Android.Views.View[0] : new[] { GetChildAt(_currentItem) }; }
        }
    }
}
