// Stand-in for MvvmCross 3's Android libraries (Cirrious.MvvmCross.Droid and Droid.Fragging, not
// served by NuGet): the setup, the splash screen that runs it, the view presenter and the views
// that hold a view model.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Cirrious.CrossCore;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Plugins.ResourceLoader;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Platform
{
    public abstract class MvxAndroidSetup
    {
        protected MvxAndroidSetup(Context applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        public Context ApplicationContext { get; private set; }

        protected abstract IMvxApplication CreateApp();

        protected virtual IMvxTrace CreateDebugTrace()
        {
            return null;
        }

        /// <summary>
        /// A new container, then the platform's services, the converters of the app and its views,
        /// and last the app's own Initialize.
        /// </summary>
        public virtual void Initialize()
        {
            MvxSimpleIoCContainer.Initialize();
            var trace = CreateDebugTrace();
            if (trace != null)
            {
                Mvx.RegisterSingleton<IMvxTrace>(trace);
            }
            Mvx.RegisterSingleton<IMvxResourceLoader>(new MvxAndroidResourceLoader());
            Mvx.RegisterSingleton<IMvxViewPresenter>(new MvxAndroidViewPresenter(GetType().Assembly));

            var app = CreateApp();
            Mvx.RegisterSingleton(new MvxValueConverterRegistry(GetType().Assembly, app.GetType().Assembly));
            app.Initialize();
            Mvx.RegisterSingleton(app);
            Mvx.Trace("Setup complete");
        }
    }

    /// <summary>
    /// Reads the app's assets (the Assets folder beside the program, as packed into the app).
    /// </summary>
    public class MvxAndroidResourceLoader : IMvxResourceLoader
    {
        public string GetTextResource(string resourcePath)
        {
            return File.ReadAllText(ResourceTable.File("Assets", resourcePath));
        }
    }

    /// <summary>
    /// Shows a view model by starting the activity named after it (XViewModel shows XView); the
    /// activity loads the view model from the request its intent carries.
    /// </summary>
    public class MvxAndroidViewPresenter : IMvxViewPresenter
    {
        private const string LaunchDataKey = "MvxLaunchData";
        private static readonly Dictionary<string, MvxViewModelRequest> _requests = new Dictionary<string, MvxViewModelRequest>();
        private readonly Assembly _viewAssembly;

        public MvxAndroidViewPresenter(Assembly viewAssembly)
        {
            _viewAssembly = viewAssembly;
        }

        public void Show(MvxViewModelRequest request)
        {
            var viewName = request.ViewModelType.Name.Substring(0, request.ViewModelType.Name.Length - "Model".Length);
            var viewType = _viewAssembly.GetTypes().Single(t => t.Name == viewName && typeof(Activity).IsAssignableFrom(t));
            // MvvmCross puts the serialized request into the intent's extras, but here the extra
            // holds only a key into a static table in this process, and LoadViewModel removes the
            // entry once it is read.
            var key = Guid.NewGuid().ToString();
            lock (_requests)
            {
                _requests[key] = request;
            }
            Mvx.Trace("Show " + viewType.Name);
            Application.Instance.StartActivity(new Intent(Application.Instance, viewType).PutExtra(LaunchDataKey, key));
        }

        public void Close(IMvxViewModel viewModel)
        {
            var view = ActivityThread.Activities.LastOrDefault(a => a is IMvxAndroidView && ((IMvxAndroidView)a).ViewModel == viewModel);
            if (view != null)
            {
                view.Finish();
            }
        }

        /// <summary>
        /// Gives the view the view model for the request its intent carries, if it carries one.
        /// </summary>
        public static void LoadViewModel(IMvxAndroidView view, Intent intent)
        {
            var key = intent == null ? null : intent.GetStringExtra(LaunchDataKey);
            MvxViewModelRequest request;
            lock (_requests)
            {
                if (key == null || !_requests.TryGetValue(key, out request))
                {
                    return;
                }
                _requests.Remove(key);
            }
            view.ViewModel = MvxViewModelLoader.LoadViewModel(request);
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Views
{
    public interface IMvxAndroidView : IMvxBindingContextOwner
    {
        IMvxViewModel ViewModel { get; set; }
    }

    public abstract class MvxActivity : Activity, IMvxAndroidView
    {
        protected MvxActivity()
        {
            BindingContext = new MvxAndroidBindingContext(() => this);
        }

        public IMvxBindingContext BindingContext { get; private set; }

        public IMvxViewModel ViewModel
        {
            get { return (IMvxViewModel)BindingContext.DataContext; }
            set
            {
                BindingContext.DataContext = value;
                OnViewModelSet();
            }
        }

        protected virtual void OnViewModelSet()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            MvxAndroidViewPresenter.LoadViewModel(this, Intent);
        }

        public override void SetContentView(int layoutResID)
        {
            SetContentView(this.BindingInflate(layoutResID, null));
        }
    }

    /// <summary>
    /// Shows its layout, then on resume runs the app's Setup (found in the app's assembly) and
    /// the app start.
    /// </summary>
    public abstract class MvxSplashScreenActivity : MvxActivity
    {
        private readonly int _resourceId;

        protected MvxSplashScreenActivity(int resourceId)
        {
            _resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(_resourceId);
        }

        /// <summary>
        /// Every resume builds a new setup and a fresh container and starts the app again, whereas
        /// MvvmCross initializes its setup only once per process.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            var setupType = GetType().Assembly.GetTypes().First(t => typeof(MvxAndroidSetup).IsAssignableFrom(t));
            ((MvxAndroidSetup)Activator.CreateInstance(setupType, ApplicationContext)).Initialize();
            Mvx.Resolve<IMvxAppStart>().Start();
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Fragging
{
    using Android.Support.V4.App;
    using Cirrious.MvvmCross.Droid.Views;

    public abstract class MvxFragmentActivity : FragmentActivity, IMvxAndroidView
    {
        protected MvxFragmentActivity()
        {
            BindingContext = new MvxAndroidBindingContext(() => this);
        }

        public IMvxBindingContext BindingContext { get; private set; }

        public IMvxViewModel ViewModel
        {
            get { return (IMvxViewModel)BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            MvxAndroidViewPresenter.LoadViewModel(this, Intent);
        }

        public override void SetContentView(int layoutResID)
        {
            SetContentView(this.BindingInflate(layoutResID, null));
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Fragging.Fragments
{
    using Android.Support.V4.App;

    public abstract class MvxFragment : Fragment, IMvxBindingContextOwner
    {
        protected MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext(() => Activity);
        }

        public IMvxBindingContext BindingContext { get; private set; }

        public IMvxViewModel ViewModel
        {
            get { return (IMvxViewModel)BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }
    }
}
