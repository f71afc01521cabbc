// Stand-in for the Android SDK (Xamarin.Android), which these machines lack: contexts, intents,
// attributes, resource ids and the app's own resource files (Resources/ beside the program).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.Res;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
    public abstract class Context
    {
        public const string SearchService = "search";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";

        public virtual Context ApplicationContext
        {
            get { return Application.Instance; }
        }

        public object GetSystemService(string name)
        {
            switch (name)
            {
                case SearchService:
                    return new SearchManager();
                case InputMethodService:
                    return new InputMethodManager();
                case LayoutInflaterService:
                    return new LayoutInflater(this);
            }
            return null;
        }

        public string GetString(int resId)
        {
            // An id with no field in the app's Resource.String class makes LINQ's First throw
            // InvalidOperationException, and a name missing from strings.xml throws
            // KeyNotFoundException; Android throws Resources.NotFoundException for either.
            return ResourceTable.GetString(resId);
        }

        public virtual void StartActivity(Intent intent)
        {
            ActivityThread.StartActivity(intent);
        }
    }

    public class Intent
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        private readonly Dictionary<string, object> _extras = new Dictionary<string, object>();
        private string _type;

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
            : this(action)
        {
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }

        /// <summary>
        /// The activity class this intent names; null for an intent that other apps answer.
        /// </summary>
        public Type ComponentType { get; private set; }

        public Intent SetType(string type)
        {
            // The type is set without touching Data, whereas Android's setType also clears any
            // data set before.
            _type = type;
            return this;
        }

        public Intent PutExtra(string name, string[] value)
        {
            _extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            _extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, Intent value)
        {
            _extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name)
        {
            object value;
            return _extras.TryGetValue(name, out value) ? value as string : null;
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            return new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);
        }

        public override string ToString()
        {
            // The text is the action, then the type, data and extras, joined by spaces; Android's
            // Intent.toString gives a different "Intent { act=... }" form.
            var parts = new List<string> { Action };
            if (_type != null) parts.Add("type=" + _type);
            if (Data != null) parts.Add(Data.ToString());
            parts.AddRange(_extras.Select(e => e.Key + "=" + (e.Value is string[] ? string.Join(",", (string[])e.Value) : e.Value is Intent ? "{" + e.Value + "}" : e.Value)));
            return string.Join(" ", parts);
        }
    }

    public class ComponentName
    {
        public ComponentName(Context context, Type type)
        {
            // The context is ignored and ClassName is the .NET full type name; on Android the
            // class name is the Java class name.
            ClassName = type.FullName;
        }

        public string ClassName { get; private set; }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; private set; }
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// The stand-in's reading of the app's resources: ids come from the app's Resource class
    /// (Resource.Designer.cs), files from Resources/ in the program's folder.
    /// </summary>
    public static class ResourceTable
    {
        private static Dictionary<string, string> _strings;

        public static Assembly Package { get; set; }

        private static Type Kind(string kind)
        {
            return Package.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType(kind) != null).GetNestedType(kind);
        }

        public static string Name(string kind, int id)
        {
            return Kind(kind).GetFields().First(f => f.IsLiteral && (int)f.GetRawConstantValue() == id).Name;
        }

        public static int Id(string kind, string name)
        {
            return (int)Kind(kind).GetField(name).GetRawConstantValue();
        }

        public static string File(params string[] path)
        {
            return Path.Combine(AppContext.BaseDirectory, Path.Combine(path));
        }

        public static XElement Layout(int id)
        {
            return XElement.Load(File("Resources", "layout", Name("Layout", id) + ".xml"));
        }

        public static string GetString(int id)
        {
            return GetString(Name("String", id));
        }

        public static string GetString(string name)
        {
            if (_strings == null)
            {
                _strings = XElement.Load(File("Resources", "values", "strings.xml")).Elements("string").ToDictionary(s => (string)s.Attribute("name"), s => s.Value);
            }
            return _strings[name];
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }
}

namespace Android.OS
{
    /// <summary>
    /// Holds no values in this stub, unlike Android's Bundle, which stores keyed values.
    /// </summary>
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// On a device this moves library resource ids to the app's values; here the ids in
        /// Resource.Designer.cs are the only ones, so there is nothing to move.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ExportAttribute : Attribute
    {
        public ExportAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

namespace Android.Net
{
    public class Uri
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return _text;
        }
    }
}

namespace Android
{
    public static class Resource
    {
        public static class String
        {
            // android.R.string.dialog_alert_title
            public const int DialogAlertTitle = 17039380;
        }

        public static class Drawable
        {
            // android.R.drawable.ic_dialog_alert
            public const int IcDialogAlert = 17301543;
        }
    }
}

namespace Android.Util
{
    public interface IAttributeSet
    {
        string GetAttributeValue(string namespaceName, string name);
    }
}

// The droid files import these namespaces without calling anything in them.
namespace Android.Graphics
{
    internal static class NamespaceMarker
    {
    }
}

namespace Android.Text
{
    internal static class NamespaceMarker
    {
    }
}
