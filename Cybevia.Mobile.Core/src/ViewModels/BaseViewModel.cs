/*
 * Abstract base for the screen view models. It holds a loading flag and an Error, both of which
 * raise change notifications, a search-wait flag that subclasses poll on, and a source of
 * localised text.
 */
using System.Linq.Expressions;
using Cybevia.Mobile.Core.Models;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Localization;

namespace Cybevia.Mobile.Core.ViewModels
{
    public abstract class BaseViewModel : MvxViewModel
    {
        private bool _isLoading;
        private Error _error = new Error();
        private bool _waitForSearch = true;

        public IMvxLanguageBinder TextSource
        {
            // A new binder is built on each read of TextSource, so every GetText call in the
            // subclasses goes through a fresh instance.
            get { return new MvxLanguageBinder("Cybevia.Mobile", "Shared"); } //Has to be the same as in TextProviderBuilder
        }

        /// <summary>
        /// The setter raises no notification, so subclasses raise WaitForSearch themselves after
        /// changing it.
        /// </summary>
        public bool WaitForSearch
        {
            get { return _waitForSearch; }
            set { _waitForSearch = value; }
        }

        public Error Error
        {
            get { return _error; }
            set
            {
                _error = value;
                RaisePropertyChanged(() => Error);
            }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }
    }
}
