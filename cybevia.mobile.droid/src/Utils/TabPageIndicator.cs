/*
 * Keeps a row of text tabs in step with a ViewPager whose adapter must also be a TitleProvider.
 * SetViewPager binds the pager, makes this view its page change listener and builds the tabs.
 * NotifyDataSetChanged rebuilds the tabs from the adapter and reselects the stored index, cut back
 * to the last page when needed. Tab taps and page selections both end in SetCurrentItem, while
 * scroll events only pass through to the outside listener.
 */
using System;
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Widget;

namespace cybevia.mobile.droid.Utils
{
    /// <summary>
    /// A row of tabs, one a page of the bound ViewPager, titled by its adapter's TitleProvider. A
    /// tap on a tab shows its page; a page change selects its tab and is passed on to the
    /// listener set with SetOnPageChangeListener.
    /// </summary>
    public class TabPageIndicator : HorizontalScrollView, PageIndicator
    {
        private readonly LinearLayout _tabLayout;
        private ViewPager _viewPager;
        private ViewPager.IOnPageChangeListener _listener;
        /// <summary>
        /// The index of the selected tab, kept so a rebuild in NotifyDataSetChanged can select it
        /// again.
        /// </summary>
        private int _selectedTabIndex;

        public TabPageIndicator(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            _tabLayout = new LinearLayout(context);
            AddView(_tabLayout);
        }

        public void SetViewPager(ViewPager view)
        {
            // Binding the pager that is already bound returns at once, so its tabs are not
            // rebuilt.
            if (_viewPager == view)
            {
                return;
            }
            if (view.Adapter == null)
            {
                throw new InvalidOperationException("ViewPager does not have adapter instance.");
            }
            // The field is set before NotifyDataSetChanged runs, because that method reads the
            // adapter through it.
            _viewPager = view;
            view.SetOnPageChangeListener(this);
            NotifyDataSetChanged();
        }

        public void SetViewPager(ViewPager view, int initialPosition)
        {
            SetViewPager(view);
            SetCurrentItem(initialPosition);
        }

        public void SetCurrentItem(int item)
        {
            if (_viewPager == null)
            {
                throw new InvalidOperationException("ViewPager has not been bound.");
            }
            _selectedTabIndex = item;
            _viewPager.CurrentItem = item;
            for (var i = 0; i < _tabLayout.ChildCount; i++)
            {
                // Only the tab at the new index is marked selected; every other tab is cleared, so
                // at most one tab is selected at a time.
                _tabLayout.GetChildAt(i).Selected = i == item;
            }
        }

        public void SetOnPageChangeListener(ViewPager.IOnPageChangeListener listener)
        {
            _listener = listener;
        }

        public void NotifyDataSetChanged()
        {
            _tabLayout.RemoveAllViews();
            // The cast throws InvalidCastException when the adapter does not also implement
            // TitleProvider.
            var titles = (TitleProvider)_viewPager.Adapter;
            for (var i = 0; i < _viewPager.Adapter.Count; i++)
            {
                // A for loop shares one variable across its passes, so without this copy every
                // tab's handler would see the final value, Count, instead of its own position.
                var index = i;
                var tab = new TextView(Context) { Text = titles.GetTitle(i) };
                tab.Click += (sender, e) => SetCurrentItem(index);
                _tabLayout.AddView(tab);
            }
            // For example, if tab 4 was selected and the adapter now has 3 pages, the selection
            // moves to 2, the last page.
            if (_selectedTabIndex >= _viewPager.Adapter.Count)
            {
                _selectedTabIndex = _viewPager.Adapter.Count - 1;
            }
            SetCurrentItem(_selectedTabIndex);
        }

        public void OnPageScrollStateChanged(int state)
        {
            if (_listener != null)
            {
                _listener.OnPageScrollStateChanged(state);
            }
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            if (_listener != null)
            {
                _listener.OnPageScrolled(position, positionOffset, positionOffsetPixels);
            }
        }

        public void OnPageSelected(int position)
        {
            // The tab is marked before the outside listener hears of the change, so the listener
            // already sees the new tab selected.
            SetCurrentItem(position);
            if (_listener != null)
            {
                _listener.OnPageSelected(position);
            }
        }
    }
}
