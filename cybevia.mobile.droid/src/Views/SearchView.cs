/*
 * Runs a search screen: the action bar search widget copies each query change into SearchViewModel
 * and runs its search command on submit, while three property listeners react to the view model's
 * Error, IsLoading and WaitForSearch by showing a toast, a progress dialog or a timeout alert.
 * OnCreateView inflates the bound layout, OnViewCreated wires the listeners and finds the child
 * views, and OnCreateOptionsMenu creates the search widget that the scroll, pause and stop
 * handlers take focus from. The error handler and the loading handler share the _errorOccurred
 * flag, so a failed search keeps the disclaimer instead of the no-result layout.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cybevia.Mobile.Core.ViewModels;

using System;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Views;

using Cirrious.MvvmCross.ViewModels;



namespace cybevia.mobile.droid.Views
{
    /// <summary>
    ///     This class shows an MvvmCross-bound Android layout
    /// </summary>
    [Register ("cybevia.mobile.droid.views.SearchView")]
    public class SearchView : MvxFragment
    {
        /// <summary>
        /// Listeners are kept in fields so they can be disposed when OnViewCreated runs again.
        /// </summary>
        private MvxPropertyChangedListener _errorListener;
        private MvxPropertyChangedListener _loadingListener;
        private MvxPropertyChangedListener _timeOutListener;

        private ProgressDialog _dialog;
        private ListView _searchResultList;
        private TextView _disclaimerString;
        private Android.Widget.SearchView _searchView;
        private TextView _numberOfResults;
        private TextView _numberOfResText;
        /// <summary>
        /// Non-null while a timeout alert is up; ShowTimeOutDialog uses it to avoid building a
        /// second alert.
        /// </summary>
        private AlertDialog.Builder _alertTimeOutDialog;
        private AlertDialog _timeoutDialog;
        private RelativeLayout _noResultRelativeLayout;
        /// <summary>
        /// Set by ErrorHandler and cleared once a loading pass finishes with zero results.
        /// </summary>
        private bool _errorOccurred;

        public SearchViewModel SearchViewModel
        {
            get { return (SearchViewModel) ViewModel; }
            set { ViewModel = value; }
        }

        


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Without this flag OnCreateOptionsMenu is not called, and _searchView, used by the
            // scroll, pause and stop handlers, would never be created.
            this.HasOptionsMenu = true;


            



            return this.BindingInflate(Resource.Layout.SearchViewFrag, null);
            
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            

            //Error message listener
            if (_errorListener != null)
                _errorListener.Dispose();
            // Disposing the old listener first stops a re-created view from running each handler
            // twice per change.
            _errorListener = new MvxPropertyChangedListener(SearchViewModel).Listen(() => SearchViewModel.Error, ErrorHandler);


            if (_loadingListener != null)
                _loadingListener.Dispose();
            _loadingListener = new MvxPropertyChangedListener(SearchViewModel).Listen(() => SearchViewModel.IsLoading, ShowProgressDialog);

            if (_timeOutListener != null)
                _timeOutListener.Dispose();
            _timeOutListener = new MvxPropertyChangedListener(SearchViewModel).Listen(() => SearchViewModel.WaitForSearch, ShowTimeOutDialog);

            

            _dialog = new ProgressDialog (Activity);
            _searchResultList = View.FindViewById<ListView> (Resource.Id.resultSearchListView);
            _disclaimerString = View.FindViewById<TextView>(Resource.Id.disclamerTextView);
            _noResultRelativeLayout = View.FindViewById<RelativeLayout>(Resource.Id.noResultLayout);
            _numberOfResText = View.FindViewById<TextView>(Resource.Id.numberOfResText);
            _numberOfResults = View.FindViewById<TextView>(Resource.Id.numberOfResultsTextView);

            // The disclaimer stands in for an empty list until ShowNoResultView swaps in the
            // no-result layout.
            _searchResultList.EmptyView = _disclaimerString;
            // Any scroll that leaves the idle state takes focus off the search widget.
            _searchResultList.ScrollStateChanged += (o, e) =>
                {
                    if (e.ScrollState != ScrollState.Idle)
                    {
                        _searchView.ClearFocus();
                    }
                };
            
        }



        /// <summary>
        /// Runs on each IsLoading change. When loading ends with NumOfVessels 0 and no error, the
        /// counts are hidden and the no-result layout is shown; if ErrorHandler ran first, that
        /// step is skipped so its disclaimer stays, and the flag is reset for the next search.
        /// </summary>
        private void ShowProgressDialog()
        {
            if (SearchViewModel.IsLoading)
            {
                _dialog.SetMessage(SearchViewModel.TextSource.GetText("SearchLoadingString"));
                _dialog.Show ();
            }

            else
            {
                _dialog.Dismiss();
                if (SearchViewModel.NumOfVessels != 0)
                {
                    ToggleShowResultText(true);
                }
                else
                {
                    ToggleShowResultText(false);
                    if (!_errorOccurred)
                    {
                        ShowNoResultView();
                    }
                    _errorOccurred = false;
                }
            }
            
        }

        /// <summary>
        /// Three cases: WaitForSearch turned false while an alert exists closes it and clears the
        /// builder; an existing alert or WaitForSearch false does nothing; WaitForSearch true with
        /// no alert builds one.
        /// </summary>
        private void ShowTimeOutDialog()
        {
            if (!SearchViewModel.WaitForSearch && _alertTimeOutDialog != null)
            {
                _timeoutDialog.Cancel();
                _alertTimeOutDialog = null;
                return;
            }

            if (_alertTimeOutDialog != null || !SearchViewModel.WaitForSearch)
            {
                return;
            }
            BuildAndShowAlertDialog();

        }

        /// <summary>
        /// The builder is stored in _alertTimeOutDialog before Show, so any later WaitForSearch
        /// change sees an alert already open.
        /// </summary>
        private void BuildAndShowAlertDialog()
        {
            
            _alertTimeOutDialog = new AlertDialog.Builder(Activity);
            _alertTimeOutDialog.SetTitle(Android.Resource.String.DialogAlertTitle);
            _alertTimeOutDialog.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            _alertTimeOutDialog.SetMessage(SearchViewModel.TextSource.GetText("TimeOutMessage"));
            // The builder is disposed but the field stays set, so no new alert is built until
            // WaitForSearch goes false and ShowTimeOutDialog clears it.
            _alertTimeOutDialog.SetPositiveButton(SearchViewModel.TextSource.GetText("TimeOutWait"), (sender, e) =>
            {
                SearchViewModel.WaitForSearch = true;

                _alertTimeOutDialog.Dispose();
            });
            _alertTimeOutDialog.SetNegativeButton(SearchViewModel.TextSource.GetText("TimeOutCancel"), (sender, e) =>
            {
                // The search is cancelled before WaitForSearch is cleared; clearing it raises no
                // change, so the builder is cleared here and the next timeout builds a new dialog.
                SearchViewModel.CancelSearch();
                SearchViewModel.WaitForSearch = false;

                _alertTimeOutDialog.Dispose();
                _alertTimeOutDialog = null;
            });
            
            // The dialog returned by Show is kept so ShowTimeOutDialog can cancel it.
            _timeoutDialog = _alertTimeOutDialog.Show();
            
        }

        

        /// <summary>
        /// ErrorHandler undoes this by making the disclaimer visible and the empty view again.
        /// </summary>
        private void ShowNoResultView()
        {
            if (_disclaimerString.Visibility == ViewStates.Visible)
            {
                _disclaimerString.Visibility = ViewStates.Gone;
            }
            _searchResultList.EmptyView = _noResultRelativeLayout;
        }

        private void ToggleShowResultText(bool show)
        {
            if (show)
            {
                _numberOfResText.Visibility = ViewStates.Visible;
                _numberOfResults.Visibility = ViewStates.Visible;
            }
            else
            {
                _numberOfResText.Visibility = ViewStates.Gone;
                _numberOfResults.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Dismisses the progress dialog and marks the error, so the next loading-finished call
        /// does not replace the disclaimer with the no-result layout.
        /// </summary>
        private void ErrorHandler()
        {
            _errorOccurred = true;
            _dialog.Dismiss();
            _noResultRelativeLayout.Visibility = ViewStates.Gone;
            _disclaimerString.Visibility = ViewStates.Visible;
            _searchResultList.EmptyView = _disclaimerString;
            Toast.MakeText (Activity, SearchViewModel.Error.Message, ToastLength.Long).Show();

        }


        public override void OnPause()
        {
            base.OnPause();
            // Taking focus off the widget on pause and stop keeps it from holding focus while the
            // fragment is off screen.
            _searchView.ClearFocus();
        }

        public override void OnStop()
        {
            base.OnStop();
            _searchView.ClearFocus();
        }
        
        /// <summary>
        /// A new search widget is created and set as the action bar's custom view each time the
        /// menu is created, replacing the previous one in _searchView.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            Activity.ActionBar.SetDisplayShowCustomEnabled(true);
            Activity.ActionBar.SetDisplayUseLogoEnabled(true);
            Activity.ActionBar.SetDisplayShowTitleEnabled(false);

            var searchManager = (SearchManager) Activity.GetSystemService(Context.SearchService);
            _searchView = new Android.Widget.SearchView(Activity);

            



            Activity.ActionBar.CustomView = _searchView;

            // Assumes current activity is the searchable activity
            _searchView.SetSearchableInfo(searchManager.GetSearchableInfo(Activity.ComponentName));
            _searchView.SetIconifiedByDefault(false); // Do not iconify the widget; expand it by default
            _searchView.SetQueryHint(SearchViewModel.TextSource.GetText("SearchHint"));
            _searchView.QueryTextChange += searchView_QueryTextChange;
            _searchView.QueryTextSubmit += searchView_QueryTextSubmit;
            
        }

        /// <summary>
        /// Each keystroke copies the text into SearchString, so the command always works on the
        /// latest query.
        /// </summary>
        void searchView_QueryTextChange(object sender, Android.Widget.SearchView.QueryTextChangeEventArgs e)
        {
            SearchViewModel.SearchString = e.NewText;
        }

        /// <summary>
        /// Focus is cleared after the command starts so the widget stops taking input while results
        /// load.
        /// </summary>
        void searchView_QueryTextSubmit(object sender, Android.Widget.SearchView.QueryTextSubmitEventArgs e)
        {
            SearchViewModel.SearchCommand.Execute();
            _searchView.ClearFocus();
        }
    }
}
