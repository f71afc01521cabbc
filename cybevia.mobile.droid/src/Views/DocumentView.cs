/*
 * Activity that lists a document's properties. In OnCreate it inflates the layout, then for each
 * property group adds an optional heading row and one name/value row per property to a
 * LinearLayout, in the order the view model returns them. Errors from the view model appear as
 * toasts. Any property change invalidates the options menu, so the action bar shows the vessel
 * name as title and the document name as subtitle.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.Droid.Views;
using Android.Content.PM;
using Cybevia.Mobile.Core.ViewModels;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Cybevia.Mobile.Core.Models;
using Cirrious.MvvmCross.Binding;
using Android.Text;
using Cirrious.CrossCore;

namespace cybevia.mobile.droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    [Register("cybevia.mobile.droid.views.DocumentView")]
    public class DocumentView
        : MvxActivity
    {
        /// <summary>
        /// Receives the inflated rows directly, with no adapter, so every row exists at once.
        /// </summary>
        LinearLayout _mLinearListView;
        MvxPropertyChangedListener _errorListener;

        public DocumentViewModel DocumentViewModel
        {
            get { return (DocumentViewModel)ViewModel; }
            set { ViewModel = value; }
        }

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            SetContentView (Resource.Layout.viewDocument);

            _mLinearListView = FindViewById<LinearLayout>(Resource.Id.document_list_view);

            if(_errorListener!= null)
                _errorListener.Dispose();
            _errorListener = new MvxPropertyChangedListener(DocumentViewModel).Listen(() => DocumentViewModel.Error, ErrorHandler);

            // The rows come from PropertyGroups as read at this point; nothing below rebuilds
            // them.
            foreach (PropertyGroup pGroup in DocumentViewModel.PropertyGroups)
            {
                LayoutInflater inflater = (LayoutInflater)ApplicationContext.GetSystemService("layout_inflater");
                // Only a group with a non-empty heading gets a header row; with a heading of ""
                // its properties follow with no row above them.
                if (pGroup.Heading != "")
                {
                    View headerLayout = inflater.Inflate(Resource.Layout.viewDocumentListHeader, null);
                    TextView headerText = headerLayout.FindViewById<TextView>(Resource.Id.DocumentGroupHeader);
                    headerText.Visibility = ViewStates.Visible;
                    headerText.Text = pGroup.Heading;
                    _mLinearListView.AddView(headerLayout);
                }
                foreach (Property property in pGroup.Properties)
                {
                    View newView = inflater.Inflate(Resource.Layout.viewDocumentListItem, null);
                    var Name = newView.FindViewById<TextView>(Resource.Id.DocumentPropertyName);
                    var Value = newView.FindViewById<TextView>(Resource.Id.DocumentPropertyValue);
                    Name.Text = property.Name;
                    Value.Text = property.Value;
                    _mLinearListView.AddView(newView);
                }
            }

            this.InvalidateOptionsMenu();
            
            DocumentViewModel.PropertyChanged += DocumentViewModel_PropertyChanged;

        }
        private void ErrorHandler()
        {
            if (DocumentViewModel.Error == null)
                return;
            // There is no progress dialog here to dismiss, and a set error with a null message
            // shows nothing.
            if (DocumentViewModel.Error.Message != null)
                Toast.MakeText(this, DocumentViewModel.Error.Message, ToastLength.Long).Show();
        }
        void DocumentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.InvalidateOptionsMenu();
        }
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // Title and subtitle change only when both names are usable: a VesselName of "" or a
            // DocumentName of null leaves the action bar as it is.
            if (DocumentViewModel.VesselName == "" || DocumentViewModel.DocumentName == null)
            {
                return base.OnPrepareOptionsMenu(menu);
            }
			
			ActionBar.Title = DocumentViewModel.VesselName;
			ActionBar.Subtitle = DocumentViewModel.DocumentName;

            return base.OnPrepareOptionsMenu(menu);

        }
    }
}
