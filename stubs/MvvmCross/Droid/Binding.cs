// Stand-in for MvvmCross 3's data binding for Android (Cirrious.MvvmCross.Binding and
// Binding.Droid, not served by NuGet): layouts inflated with local:MvxBind and local:MvxLang
// applied, value converters found by name, and the bound list view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Localization;

namespace Cirrious.MvvmCross.Binding
{
    /// <summary>
    /// Converters by name: the class name less "Converter" (BooleanConverter is "Boolean").
    /// </summary>
    public class MvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters;

        public MvxValueConverterRegistry(params Assembly[] assemblies)
        {
            _converters = assemblies.SelectMany(a => a.GetTypes())
                .Where(t => typeof(IMvxValueConverter).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
                .ToDictionary(t => t.Name.EndsWith("Converter") ? t.Name.Substring(0, t.Name.Length - "Converter".Length) : t.Name, t => (IMvxValueConverter)Activator.CreateInstance(t));
        }

        public IMvxValueConverter Find(string name)
        {
            return _converters[name];
        }
    }

    /// <summary>
    /// One binding clause, "Target Source[, Converter=Name][, ConverterParameter=Value]": the
    /// target property follows the source property whenever the source raises its change.
    /// </summary>
    public static class MvxBinding
    {
        /// <summary>
        /// Values here flow one way, from source to target: once when bound and again on each
        /// matching change. MvvmCross can also bind two ways, writing edits made in a view such as
        /// an EditText back to the view model.
        /// </summary>
        public static void Bind(object target, object source, string clause)
        {
            var parts = clause.Split(',').Select(p => p.Trim()).ToArray();
            var words = parts[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var targetProperty = words[0];
            var sourceProperty = words[1];
            var options = parts.Skip(1).Select(p => p.Split('=')).ToDictionary(p => p[0].Trim(), p => p[1].Trim());
            var converter = options.ContainsKey("Converter") ? Mvx.Resolve<MvxValueConverterRegistry>().Find(options["Converter"]) : null;
            var parameter = options.ContainsKey("ConverterParameter") ? options["ConverterParameter"] : null;

            Action update = () =>
            {
                var value = source.GetType().GetProperty(sourceProperty).GetValue(source);
                if (converter != null)
                {
                    value = converter.Convert(value, target.GetType().GetProperty(targetProperty).PropertyType, parameter, CultureInfo.CurrentUICulture);
                }
                SetTarget(target, targetProperty, value);
            };
            update();

            var notifying = source as INotifyPropertyChanged;
            if (notifying != null)
            {
                notifying.PropertyChanged += (sender, e) =>
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == sourceProperty)
                    {
                        update();
                    }
                };
            }
        }

        /// <summary>
        /// Texts take any value as a string; a visibility takes a flag (true shows the view).
        /// </summary>
        public static void SetTarget(object target, string targetProperty, object value)
        {
            var property = target.GetType().GetProperty(targetProperty);
            if (property.PropertyType == typeof(string) && value != null)
            {
                value = value.ToString();
            }
            else if (property.PropertyType == typeof(ViewStates) && value is bool)
            {
                value = (bool)value ? ViewStates.Visible : ViewStates.Gone;
            }
            property.SetValue(target, value);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext
    {
        object DataContext { get; set; }
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.BindingContext
{
    public class MvxAndroidBindingContext : IMvxBindingContext
    {
        private readonly Func<Context> _context;

        public MvxAndroidBindingContext(Func<Context> context)
        {
            _context = context;
        }

        public object DataContext { get; set; }

        public View BindingInflate(int resourceId, ViewGroup viewGroup)
        {
            var inflater = new LayoutInflater(_context());
            inflater.Factory = new MvxBindingLayoutInflaterFactory(inflater, DataContext);
            return inflater.Inflate(resourceId, viewGroup);
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            return ((MvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);
        }
    }

    public class MvxBindingLayoutInflaterFactory : LayoutInflater.IFactory
    {
        private const string LocalNamespace = "http://schemas.android.com/apk/res-auto";
        private readonly LayoutInflater _inflater;
        private readonly object _dataContext;

        public MvxBindingLayoutInflaterFactory(LayoutInflater inflater, object dataContext)
        {
            _inflater = inflater;
            _dataContext = dataContext;
        }

        public View OnCreateView(string name, Context context, IAttributeSet attrs)
        {
            var view = _inflater.CreateView(name, attrs);
            var template = attrs.GetAttributeValue(LocalNamespace, "MvxItemTemplate");
            if (template != null)
            {
                ((Views.MvxListView)view).ItemTemplateId = ResourceTable.Id("Layout", template.Substring("@layout/".Length));
            }
            if (_dataContext == null)
            {
                return view;
            }

            var bind = attrs.GetAttributeValue(LocalNamespace, "MvxBind");
            if (bind != null)
            {
                foreach (var clause in bind.Split(';').Where(c => c.Trim().Length > 0))
                {
                    MvxBinding.Bind(view, _dataContext, clause);
                }
            }
            var lang = attrs.GetAttributeValue(LocalNamespace, "MvxLang");
            if (lang != null)
            {
                var textSource = (IMvxLanguageBinder)_dataContext.GetType().GetProperty("TextSource").GetValue(_dataContext);
                foreach (var clause in lang.Split(';').Where(c => c.Trim().Length > 0))
                {
                    var words = clause.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    MvxBinding.SetTarget(view, words[0], textSource.GetText(words[1]));
                }
            }
            return view;
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    /// <summary>
    /// One row a item of ItemsSource, inflated from ItemTemplateId with the item as its data
    /// context; a tap on a row runs ItemClick with the row's item.
    /// </summary>
    public class MvxListView : ListView
    {
        private IEnumerable _itemsSource;

        public MvxListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            base.ItemClick += (sender, e) =>
            {
                var item = _itemsSource.Cast<object>().ElementAt(e.Position);
                if (ItemClick != null && ItemClick.CanExecute(item))
                {
                    ItemClick.Execute(item);
                }
            };
        }

        public int ItemTemplateId { get; set; }

        public new ICommand ItemClick { get; set; }

        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                var old = _itemsSource as INotifyCollectionChanged;
                if (old != null)
                {
                    old.CollectionChanged -= OnCollectionChanged;
                }
                _itemsSource = value;
                var changing = value as INotifyCollectionChanged;
                if (changing != null)
                {
                    changing.CollectionChanged += OnCollectionChanged;
                }
                Refresh();
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Every row is inflated and bound at once, and all rows are rebuilt on any change to the
        /// collection. MvvmCross's list view instead uses an adapter that creates rows as they come
        /// into view and reuses them.
        /// </summary>
        private void Refresh()
        {
            var items = _itemsSource == null ? new object[0] : _itemsSource.Cast<object>();
            SetRows(items.Select(item => new MvxAndroidBindingContext(() => Context) { DataContext = item }.BindingInflate(ItemTemplateId, null)).ToList());
        }
    }
}
