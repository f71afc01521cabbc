// Stand-in for MvvmCross 3's Cirrious.MvvmCross core (not served by NuGet): the application and
// its start, view models with change notification and navigation, commands and the listener.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public interface IMvxAppStart
    {
        void Start();
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public void Start()
        {
            Mvx.Resolve<IMvxViewPresenter>().Show(new MvxViewModelRequest(typeof(TViewModel), null));
        }
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected IEnumerable<Type> CreatableTypes()
        {
            return GetType().Assembly.CreatableTypes();
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            Mvx.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
        }
    }

    public interface IMvxViewModel : INotifyPropertyChanged
    {
    }

    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(MvxPropertyChangedListener.PropertyName(property));
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                // The event is raised at once on the calling thread. MvvmCross by default marshals
                // it to the UI thread first.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// An empty property name tells listeners and bindings that every property changed.
        /// </summary>
        protected void RaiseAllPropertiesChanged()
        {
            RaisePropertyChanged(string.Empty);
        }
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        protected void ShowViewModel<TViewModel>(object parameterValuesObject = null) where TViewModel : IMvxViewModel
        {
            Mvx.Resolve<IMvxViewPresenter>().Show(new MvxViewModelRequest(typeof(TViewModel), parameterValuesObject));
        }

        protected void Close(IMvxViewModel viewModel)
        {
            Mvx.Resolve<IMvxViewPresenter>().Close(viewModel);
        }
    }

    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, object parameterValuesObject)
        {
            ViewModelType = viewModelType;
            ParameterValuesObject = parameterValuesObject;
        }

        public Type ViewModelType { get; private set; }
        public object ParameterValuesObject { get; private set; }
    }

    public static class MvxViewModelLoader
    {
        /// <summary>
        /// Constructs the view model through IoC, then calls its Init with the request's
        /// parameters when it has one.
        /// </summary>
        public static IMvxViewModel LoadViewModel(MvxViewModelRequest request)
        {
            var viewModel = (IMvxViewModel)Mvx.IocConstruct(request.ViewModelType);
            var init = request.ViewModelType.GetMethod("Init");
            if (init != null)
            {
                // Init gets the request's own object here. MvvmCross 3 builds Init's arguments
                // from the request's parameter bundle and then also calls the view model's Start,
                // which this stub never does.
                init.Invoke(viewModel, init.GetParameters().Length == 0 ? null : new[] { request.ParameterValuesObject });
            }
            return viewModel;
        }
    }

    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public class MvxCommand : IMvxCommand
    {
        private readonly Action _execute;

        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Subscribers are dropped and CanExecute is always true. The MvvmCross MvxCommand takes an
        /// optional canExecute function and raises this event through RaiseCanExecuteChanged.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }

        public void Execute()
        {
            _execute();
        }
    }

    public class MvxCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }

    /// <summary>
    /// Calls a handler when the named property of the source changes, or when all do.
    /// </summary>
    public class MvxPropertyChangedListener : IDisposable
    {
        private readonly INotifyPropertyChanged _source;
        private readonly List<KeyValuePair<string, Action>> _handlers = new List<KeyValuePair<string, Action>>();

        public MvxPropertyChangedListener(INotifyPropertyChanged source)
        {
            _source = source;
            _source.PropertyChanged += OnPropertyChanged;
        }

        public static string PropertyName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }

        public MvxPropertyChangedListener Listen<T>(Expression<Func<T>> property, Action handler)
        {
            _handlers.Add(new KeyValuePair<string, Action>(PropertyName(property), handler));
            return this;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (var handler in _handlers.ToArray())
            {
                if (string.IsNullOrEmpty(e.PropertyName) || handler.Key == e.PropertyName)
                {
                    handler.Value();
                }
            }
        }

        public void Dispose()
        {
            _source.PropertyChanged -= OnPropertyChanged;
        }
    }
}

namespace Cirrious.MvvmCross.Views
{
    using Cirrious.MvvmCross.ViewModels;

    public interface IMvxViewPresenter
    {
        void Show(MvxViewModelRequest request);
        void Close(IMvxViewModel viewModel);
    }
}
