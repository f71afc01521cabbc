// Stand-in for the Android SDK's Android.App (Xamarin.Android): activities with their lifecycle
// and action bar, the activity stack, dialogs and the search manager. State only, no drawing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Context
    {
        public static readonly Application Instance = new Application();
    }

    public class ActionBar
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public View CustomView { get; set; }
        public bool DisplayShowCustomEnabled { get; private set; }
        public bool DisplayShowTitleEnabled { get; private set; }
        public bool DisplayUseLogoEnabled { get; private set; }

        public ActionBar()
        {
            DisplayShowTitleEnabled = true;
        }

        public void SetDisplayShowCustomEnabled(bool showCustom)
        {
            DisplayShowCustomEnabled = showCustom;
        }

        public void SetDisplayShowTitleEnabled(bool showTitle)
        {
            DisplayShowTitleEnabled = showTitle;
        }

        public void SetDisplayUseLogoEnabled(bool useLogo)
        {
            DisplayUseLogoEnabled = useLogo;
        }
    }

    public class Activity : Context
    {
        private View _contentView;
        private bool _menuValid;

        public Activity()
        {
            ActionBar = new ActionBar();
        }

        public ActionBar ActionBar { get; private set; }
        public Intent Intent { get; internal set; }
        public View CurrentFocus { get; internal set; }
        public bool IsStarted { get; internal set; }
        public bool IsResumed { get; internal set; }

        /// <summary>
        /// What the screen shows below the action bar.
        /// </summary>
        public View ContentView
        {
            get { return _contentView; }
        }

        public ComponentName ComponentName
        {
            get { return new ComponentName(this, GetType()); }
        }

        public LayoutInflater LayoutInflater
        {
            get { return new LayoutInflater(this); }
        }

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnRestart()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnStop()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(layoutResID, null));
        }

        public void SetContentView(View view)
        {
            _contentView = view;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return _contentView == null ? null : _contentView.FindViewById<T>(id);
        }

        /// <summary>
        /// The menu is made again at once while the activity is resumed, else when it resumes.
        /// </summary>
        public void InvalidateOptionsMenu()
        {
            _menuValid = false;
            if (IsResumed)
            {
                CreateMenu();
            }
        }

        internal void CreateMenu()
        {
            _menuValid = true;
            var menu = new Menu();
            OnCreatePanelMenu(menu);
            OnPrepareOptionsMenu(menu);
        }

        internal bool MenuValid
        {
            get { return _menuValid; }
        }

        protected internal virtual void OnCreatePanelMenu(IMenu menu)
        {
            OnCreateOptionsMenu(menu);
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnPrepareOptionsMenu(IMenu menu)
        {
            return true;
        }

        public void Finish()
        {
            ActivityThread.Finish(this);
        }
    }

    /// <summary>
    /// The activity stack and its lifecycle calls, as the system runs them: a start or finish is
    /// posted to the UI thread's loop when there is one.
    /// </summary>
    public static class ActivityThread
    {
        private static readonly List<Activity> _activities = new List<Activity>();

        /// <summary>
        /// Intents that no activity of this app answers (mail, dialer): other apps would open.
        /// </summary>
        public static readonly List<Intent> OtherAppIntents = new List<Intent>();

        public static IEnumerable<Activity> Activities
        {
            get { return _activities.ToArray(); }
        }

        public static Activity Top
        {
            get { return _activities.LastOrDefault(); }
        }

        /// <summary>
        /// Starts the app in the package as the launcher does: its MainLauncher activity.
        /// </summary>
        public static void LaunchApp(Assembly package)
        {
            ResourceTable.Package = package;
            _activities.Clear();
            OtherAppIntents.Clear();
            var main = package.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(new Intent(Application.Instance, main));
        }

        public static void StartActivity(Intent intent)
        {
            if (intent.ComponentType == null)
            {
                OtherAppIntents.Add(intent);
                return;
            }
            Post(() => Launch(intent));
        }

        public static void Finish(Activity activity)
        {
            Post(() =>
            {
                var wasTop = activity == Top;
                if (!_activities.Remove(activity))
                {
                    return;
                }
                if (wasTop)
                {
                    Pause(activity);
                    var below = Top;
                    if (below != null)
                    {
                        below.OnRestart();
                        Start(below);
                        Resume(below);
                    }
                }
                Stop(activity);
                activity.OnDestroy();
            });
        }

        private static void Launch(Intent intent)
        {
            var previous = Top;
            if (previous != null)
            {
                Pause(previous);
            }

            var activity = (Activity)Activator.CreateInstance(intent.ComponentType, true);
            activity.Intent = intent;
            // The title always comes from the app_name string here, and the activity's Label in
            // its ActivityAttribute is ignored; Android shows the activity's own label when one is
            // set.
            activity.ActionBar.Title = ResourceTable.GetString("app_name");
            _activities.Add(activity);
            activity.OnCreate(null);
            Start(activity);
            Resume(activity);

            if (previous != null)
            {
                Stop(previous);
                var attribute = previous.GetType().GetCustomAttribute<ActivityAttribute>();
                if (attribute != null && attribute.NoHistory)
                {
                    _activities.Remove(previous);
                    previous.OnDestroy();
                }
            }
        }

        private static void Start(Activity activity)
        {
            activity.OnStart();
            activity.IsStarted = true;
        }

        private static void Resume(Activity activity)
        {
            activity.OnResume();
            activity.IsResumed = true;
            if (!activity.MenuValid)
            {
                activity.CreateMenu();
            }
        }

        private static void Pause(Activity activity)
        {
            activity.IsResumed = false;
            activity.OnPause();
        }

        private static void Stop(Activity activity)
        {
            activity.IsStarted = false;
            activity.OnStop();
        }

        private static void Post(Action action)
        {
            var context = SynchronizationContext.Current;
            if (context == null)
            {
                action();
            }
            else
            {
                context.Post(state => action(), null);
            }
        }
    }

    public class Dialog : IDisposable
    {
        private static readonly List<Dialog> _showing = new List<Dialog>();

        public Dialog(Context context)
        {
            Context = context;
        }

        public static IEnumerable<Dialog> Showing
        {
            get { return _showing.ToArray(); }
        }

        public Context Context { get; private set; }

        public bool IsShowing
        {
            get { return _showing.Contains(this); }
        }

        public void Show()
        {
            if (!IsShowing)
            {
                _showing.Add(this);
            }
        }

        public void Dismiss()
        {
            _showing.Remove(this);
        }

        public void Cancel()
        {
            Dismiss();
        }

        public void Dispose()
        {
        }
    }

    public class ProgressDialog : Dialog
    {
        public ProgressDialog(Context context)
            : base(context)
        {
        }

        public string Message { get; private set; }

        public void SetMessage(string message)
        {
            Message = message;
        }
    }

    public class AlertDialog : Dialog
    {
        private readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> _buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

        private AlertDialog(Context context)
            : base(context)
        {
        }

        public string Title { get; private set; }
        public string Message { get; private set; }

        public IEnumerable<string> Buttons
        {
            get { return _buttons.Select(b => b.Key); }
        }

        /// <summary>
        /// A press runs the button's handler, then closes the dialog, as a tap on it does.
        /// </summary>
        public void Press(string buttonText)
        {
            var index = _buttons.FindIndex(b => b.Key == buttonText);
            _buttons[index].Value(this, new DialogClickEventArgs(-1 - index));
            Dismiss();
        }

        public class Builder : IDisposable
        {
            private readonly AlertDialog _dialog;

            public Builder(Context context)
            {
                _dialog = new AlertDialog(context);
            }

            public Builder SetTitle(int titleId)
            {
                _dialog.Title = titleId == Android.Resource.String.DialogAlertTitle ? "Alert" : ResourceTable.GetString(titleId);
                return this;
            }

            /// <summary>
            /// The icon id is ignored in this stub, while Android shows the icon beside the
            /// dialog's title.
            /// </summary>
            public Builder SetIcon(int iconId)
            {
                return this;
            }

            public Builder SetMessage(string message)
            {
                _dialog.Message = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog._buttons.Insert(0, new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler));
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog._buttons.Add(new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler));
                return this;
            }

            public AlertDialog Show()
            {
                _dialog.Show();
                return _dialog;
            }

            public void Dispose()
            {
            }
        }
    }

    public class SearchableInfo
    {
    }

    public class SearchManager
    {
        /// <summary>
        /// Null: the manifest names no searchable configuration for any activity.
        /// </summary>
        public SearchableInfo GetSearchableInfo(ComponentName componentName)
        {
            return null;
        }
    }
}
