// Stand-in for the Android SDK's views and widgets (Xamarin.Android): the view tree with ids,
// texts, visibility and clicks, and the layout inflater that reads the app's layout files.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;
using Java.Interop;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public interface IMenu
    {
    }

    internal class Menu : IMenu
    {
    }

    public class MenuInflater
    {
    }

    public class View
    {
        public const int NoId = -1;

        public View(Context context)
        {
            Context = context;
            Id = NoId;
            Enabled = true;
        }

        public View(Context context, IAttributeSet attrs)
            : this(context)
        {
        }

        public event EventHandler Click;

        public Context Context { get; private set; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; }
        public bool Selected { get; set; }

        public object WindowToken
        {
            // The token is the view itself, even when detached; on Android it is the window's
            // binder token, null for a view not attached to a window.
            get { return this; }
        }

        public bool PerformClick()
        {
            var handler = Click;
            if (handler == null)
            {
                return false;
            }
            handler(this, EventArgs.Empty);
            return true;
        }

        public void RequestFocus()
        {
            // Focus is always taken and nothing is returned; Android's requestFocus first checks
            // that the view can take focus and returns whether it did.
            var activity = Context as Activity;
            if (activity != null)
            {
                activity.CurrentFocus = this;
            }
        }

        public void ClearFocus()
        {
            var activity = Context as Activity;
            if (activity != null && activity.CurrentFocus == this)
            {
                activity.CurrentFocus = null;
            }
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        /// <summary>
        /// The child views the screen shows, in order.
        /// </summary>
        public virtual IEnumerable<View> ShownChildren
        {
            get { return Enumerable.Empty<View>(); }
        }
    }

    public class ViewGroup : View
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context)
            : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public int ChildCount
        {
            get { return _children.Count; }
        }

        public View GetChildAt(int index)
        {
            return _children[index];
        }

        public void AddView(View child)
        {
            // A child that already has a parent is added again without complaint; Android's
            // addView throws IllegalStateException for such a child.
            _children.Add(child);
        }

        public void RemoveAllViews()
        {
            _children.Clear();
        }

        internal override View FindViewTraversal(int id)
        {
            return base.FindViewTraversal(id) ?? _children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);
        }

        public override IEnumerable<View> ShownChildren
        {
            get { return _children.ToArray(); }
        }
    }

    public class LayoutInflater
    {
        private static readonly XNamespace AndroidNamespace = "http://schemas.android.com/apk/res/android";
        private static Dictionary<string, Type> _viewTypes;

        public LayoutInflater(Context context)
        {
            Context = context;
        }

        public interface IFactory
        {
            View OnCreateView(string name, Context context, IAttributeSet attrs);
        }

        public Context Context { get; private set; }
        public IFactory Factory { get; set; }

        public View Inflate(int resource, ViewGroup root)
        {
            var view = Inflate(ResourceTable.Layout(resource));
            if (root != null)
            {
                // The inflated view is returned even when attached; Android's Inflate with a
                // non-null root attaches the view and returns the root.
                root.AddView(view);
            }
            return view;
        }

        private View Inflate(XElement element)
        {
            var attrs = new XmlAttributeSet(element);
            var name = element.Name.LocalName;
            var view = (Factory == null ? null : Factory.OnCreateView(name, Context, attrs)) ?? CreateView(name, attrs);
            foreach (var child in element.Elements())
            {
                ((ViewGroup)view).AddView(Inflate(child));
            }
            return view;
        }

        /// <summary>
        /// Makes the view a tag names (a widget's name, or a class's full name in any case) and
        /// applies its android: id, text, visibility, orientation and onClick.
        /// </summary>
        public View CreateView(string name, IAttributeSet attrs)
        {
            var type = ViewType(name);
            var withAttributes = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            var view = (View)(withAttributes != null ? withAttributes.Invoke(new object[] { Context, attrs }) : Activator.CreateInstance(type, Context));

            var id = attrs.GetAttributeValue(AndroidNamespace.NamespaceName, "id");
            if (id != null)
            {
                view.Id = ResourceTable.Id("Id", id.Substring(id.IndexOf('/') + 1));
            }
            var text = attrs.GetAttributeValue(AndroidNamespace.NamespaceName, "text");
            // Only "@string/" references are resolved; any other reference is kept as literal
            // text, where Android resolves every kind of resource reference.
            if (text != null)
            {
                ((TextView)view).Text = text.StartsWith("@string/") ? ResourceTable.GetString(text.Substring(8)) : text;
            }
            var visibility = attrs.GetAttributeValue(AndroidNamespace.NamespaceName, "visibility");
            if (visibility != null)
            {
                view.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), visibility, true);
            }
            var orientation = attrs.GetAttributeValue(AndroidNamespace.NamespaceName, "orientation");
            if (orientation != null)
            {
                ((LinearLayout)view).Orientation = (Orientation)Enum.Parse(typeof(Orientation), orientation, true);
            }
            var onClick = attrs.GetAttributeValue(AndroidNamespace.NamespaceName, "onClick");
            if (onClick != null)
            {
                var target = Context;
                // The handler is found at inflation by name alone, with any parameters, and a
                // missing one throws here; Android looks for a public method taking one View when
                // the view is clicked and throws only then.
                var method = target.GetType().GetMethods().First(m => m.Name == onClick || m.GetCustomAttribute<ExportAttribute>()?.Name == onClick);
                view.Click += (sender, e) => method.Invoke(target, new object[] { view });
            }
            return view;
        }

        private static Type ViewType(string name)
        {
            if (_viewTypes == null)
            {
                _viewTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                var views = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a == typeof(View).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == typeof(View).Assembly.GetName().Name))
                    .SelectMany(a => a.GetTypes()).Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract);
                foreach (var type in views)
                {
                    _viewTypes[type.Name] = type;
                    _viewTypes[type.FullName] = type;
                }
            }
            // Tags match case-insensitively and a dotted name falls back to its last segment;
            // Android tag names are case-sensitive, and a dotted name must name a class exactly.
            return _viewTypes.ContainsKey(name) ? _viewTypes[name] : _viewTypes[name.Substring(name.LastIndexOf('.') + 1)];
        }

        private class XmlAttributeSet : IAttributeSet
        {
            private readonly XElement _element;

            public XmlAttributeSet(XElement element)
            {
                _element = element;
            }

            public string GetAttributeValue(string namespaceName, string name)
            {
                return (string)_element.Attribute(XName.Get(name, namespaceName));
            }
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1
    }

    public class InputMethodManager
    {
        /// <summary>
        /// This device has no soft keyboard on screen, so there is nothing to hide.
        /// </summary>
        public bool HideSoftInputFromWindow(object windowToken, HideSoftInputFlags flags)
        {
            return false;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public enum ScrollState
    {
        Idle = 0,
        TouchScroll = 1,
        Fling = 2
    }

    public class TextView : View
    {
        public TextView(Context context)
            : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public string Text { get; set; }
    }

    public class Button : TextView
    {
        public Button(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context)
            : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public Orientation Orientation { get; set; }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    public class HorizontalScrollView : ViewGroup
    {
        public HorizontalScrollView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(View view, int position)
        {
            View = view;
            Position = position;
        }

        public View View { get; private set; }
        public int Position { get; private set; }
    }

    public class ScrollStateChangedEventArgs : EventArgs
    {
        public ScrollState ScrollState { get; set; }
    }

    /// <summary>
    /// Rows are views; while there are none the empty view shows in the list's place.
    /// </summary>
    public class ListView : View
    {
        private List<View> _rows = new List<View>();
        private View _emptyView;

        public ListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        // Nothing scrolls on this screen, so the event never fires.
        public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged { add { } remove { } }

        public View EmptyView
        {
            get { return _emptyView; }
            set
            {
                _emptyView = value;
                UpdateEmptyStatus();
            }
        }

        public IList<View> Rows
        {
            get { return _rows.AsReadOnly(); }
        }

        protected void SetRows(List<View> rows)
        {
            _rows = rows;
            UpdateEmptyStatus();
        }

        public bool PerformItemClick(View view, int position, long id)
        {
            var handler = ItemClick;
            if (handler == null)
            {
                return false;
            }
            // The id argument is dropped; Xamarin's ItemClickEventArgs also carries the parent and
            // the id.
            handler(this, new ItemClickEventArgs(view, position));
            return true;
        }

        private void UpdateEmptyStatus()
        {
            if (_emptyView == null)
            {
                return;
            }
            var empty = _rows.Count == 0;
            _emptyView.Visibility = empty ? ViewStates.Visible : ViewStates.Gone;
            Visibility = empty ? ViewStates.Gone : ViewStates.Visible;
        }

        public override IEnumerable<View> ShownChildren
        {
            get { return Rows; }
        }
    }

    public class SearchView : View
    {
        public SearchView(Context context)
            : base(context)
        {
        }

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

        public string Query { get; private set; }
        public string QueryHint { get; private set; }
        public bool IconifiedByDefault { get; private set; }

        /// <summary>
        /// The searchable info is ignored; Android's SearchView takes its hint, suggestions and
        /// voice search from it.
        /// </summary>
        public void SetSearchableInfo(SearchableInfo searchable)
        {
        }

        public void SetIconifiedByDefault(bool iconified)
        {
            IconifiedByDefault = iconified;
        }

        public void SetQueryHint(string hint)
        {
            QueryHint = hint;
        }

        /// <summary>
        /// Types the query into the box, as the keyboard would, and submits it when asked to.
        /// </summary>
        public void SetQuery(string query, bool submit)
        {
            // Focus is taken here, which Android's setQuery does not do.
            RequestFocus();
            Query = query;
            if (QueryTextChange != null)
            {
                QueryTextChange(this, new QueryTextChangeEventArgs(query));
            }
            // An empty query is submitted too; Android's setQuery submits only when the query is
            // not empty.
            if (submit && QueryTextSubmit != null)
            {
                QueryTextSubmit(this, new QueryTextSubmitEventArgs(query));
            }
        }

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(string newText)
            {
                NewText = newText;
            }

            public string NewText { get; private set; }
        }

        public class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(string query)
            {
                Query = query;
            }

            public string Query { get; private set; }
        }
    }

    public class Toast
    {
        private static readonly List<string> _shown = new List<string>();
        private readonly string _text;

        private Toast(string text)
        {
            _text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            // Nothing appears on screen, and the context and duration are not used; the text is
            // kept for TakeShown, while Android shows the toast for the given length.
            _shown.Add(_text);
        }

        /// <summary>
        /// The toasts shown since the last call; each shows once.
        /// </summary>
        public static IList<string> TakeShown()
        {
            var shown = _shown.ToList();
            _shown.Clear();
            return shown;
        }
    }
}
