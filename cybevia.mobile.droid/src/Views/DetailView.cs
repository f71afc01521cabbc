/*
 * Activity for one detail record that mirrors its view model's state in dialogs. It shows a
 * progress dialog while IsLoading is true, a toast when Error is set, and a timeout alert while
 * WaitForSearch is true. Listeners for those three properties are created in OnViewModelSet, after
 * the layout. Any property change invalidates the options menu, so the action bar title is
 * refreshed from Name. The timeout alert's buttons write back to the view model, either to wait
 * longer or to cancel the search.
 */
using Android.App;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.ViewModels;
using Cybevia.Mobile.Core.ViewModels;
using Android.Support.V4.View;
using Android.Content.PM;
using Android.Widget;

namespace cybevia.mobile.droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    [Register("cybevia.mobile.droid.views.DetailView")]
    class DetailView
        : MvxActivity
    {
        /// <summary>
        /// Each listener calls its handler when the named property changes; they are held here so
        /// OnViewModelSet can dispose earlier ones before replacing them.
        /// </summary>
        MvxPropertyChangedListener _errorListener;
        MvxPropertyChangedListener _loadingListener;
        MvxPropertyChangedListener _timeOutListener;

        private ProgressDialog _dialog;
        /// <summary>
        /// A non-null builder marks a timeout alert as already shown; ShowTimeOutDialog clears it
        /// only when WaitForSearch turns false.
        /// </summary>
        private AlertDialog.Builder _alertTimeOutDialog;
        private AlertDialog _timeoutDialog;

        public DetailViewModel DetailViewModel
        {
            get { return (DetailViewModel)ViewModel; }
            set { ViewModel = value; }
        }

		protected override void OnViewModelSet()
		{
			base.OnViewModelSet ();

			SetContentView (Resource.Layout.viewDetail);

            // Created before the listeners, so ShowProgressDialog and ErrorHandler have a dialog
            // to show or dismiss.
            _dialog = new ProgressDialog(this);

            if (_errorListener != null)
                _errorListener.Dispose();
            _errorListener = new MvxPropertyChangedListener(DetailViewModel).Listen(() => DetailViewModel.Error, ErrorHandler);

            if (_loadingListener != null)
                _loadingListener.Dispose();
            _loadingListener = new MvxPropertyChangedListener(DetailViewModel).Listen(() => DetailViewModel.IsLoading, ShowProgressDialog);

            if (_timeOutListener != null)
                _timeOutListener.Dispose();
            _timeOutListener = new MvxPropertyChangedListener(DetailViewModel).Listen(() => DetailViewModel.WaitForSearch, ShowTimeOutDialog);
            
            // Forces OnPrepareOptionsMenu, so the title reflects the view model just set.
            this.InvalidateOptionsMenu();
            
            DetailViewModel.PropertyChanged += DetailViewModel_PropertyChanged;
        }
        private void ShowProgressDialog()
        {

            if (DetailViewModel.IsLoading)
            {
                _dialog.SetMessage(DetailViewModel.TextSource.GetText("SearchLoadingString"));
                _dialog.Show();
            }
            else
            {
                _dialog.Dismiss();
            }
        }
        private void ShowTimeOutDialog()
        {
            // There are three cases. If WaitForSearch is false and an alert is open, it is
            // cancelled and the marker cleared. If an alert is already open, or WaitForSearch is
            // false with none open, nothing happens. Otherwise a new alert is built and shown.
            if (!DetailViewModel.WaitForSearch && _alertTimeOutDialog != null)
            {
                _timeoutDialog.Cancel();
                _alertTimeOutDialog = null;
                return;
            }
            if (_alertTimeOutDialog != null || !DetailViewModel.WaitForSearch)
            {
                return;
            }
            BuildAndShowAlertDialog();

        }
        private void BuildAndShowAlertDialog() 
        {
            _alertTimeOutDialog = new AlertDialog.Builder(this);
            _alertTimeOutDialog.SetTitle(Android.Resource.String.DialogAlertTitle);
            _alertTimeOutDialog.SetIcon(Android.Resource.Drawable.IcDialogAlert);
            _alertTimeOutDialog.SetMessage(DetailViewModel.TextSource.GetText("TimeOutMessage"));
            _alertTimeOutDialog.SetPositiveButton(DetailViewModel.TextSource.GetText("TimeOutWait"), (sender, e) =>
            {
                // The builder field stays non-null after this, so no second alert appears until
                // WaitForSearch has turned false again.
                DetailViewModel.WaitForSearch = true;
				_alertTimeOutDialog.Dispose();
            });
            _alertTimeOutDialog.SetNegativeButton(DetailViewModel.TextSource.GetText("TimeOutCancel"), (sender, e) =>
            {
                // If clearing WaitForSearch raises a change, ShowTimeOutDialog takes its first
                // branch, which cancels the stored dialog and clears the builder.
                DetailViewModel.CancelSearch();
                DetailViewModel.WaitForSearch = false;
				_alertTimeOutDialog.Dispose();
            });
            _timeoutDialog = _alertTimeOutDialog.Show();
        }
        private void ErrorHandler()
        {
            // A cleared error shows nothing. A set error also dismisses the progress dialog, and a
            // toast appears only when the error has a message.
            if (DetailViewModel.Error == null)
                return;
            _dialog.Dismiss();
            if (DetailViewModel.Error.Message != null)
                Toast.MakeText(this, DetailViewModel.Error.Message, ToastLength.Long).Show();
        }
        void DetailViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.InvalidateOptionsMenu();
        }
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // Runs after every InvalidateOptionsMenu, so the title tracks Name as it changes; like
            // OnCreateOptionsMenu, an empty name leaves the title in place.
            if (DetailViewModel.Name != "")
                this.ActionBar.Title = DetailViewModel.Name;
            return base.OnPrepareOptionsMenu(menu);
        }
		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			if (DetailViewModel.Name != "")
				this.ActionBar.Title = DetailViewModel.Name;
			return base.OnCreateOptionsMenu (menu);
		}
    }
}
