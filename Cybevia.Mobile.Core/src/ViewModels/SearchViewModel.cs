/*
 * Searches for vessels through the repository using the text bound to SearchString, and shows the
 * results as a list with a count. Search waits on the repository task in 10-second slices until it
 * completes, then replaces Vessels with a new collection and sets NumOfVessels. HandleException
 * maps failures to a localised Error. SearchCommand runs Search, and ShowDetailCommand opens
 * DetailViewModel with the chosen vessel's call sign.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using Cirrious.MvvmCross.ViewModels;
using Cybevia.Mobile.Core.DAL;
using Cybevia.Mobile.Core.Models;

namespace Cybevia.Mobile.Core.ViewModels
{
    public class SearchViewModel : BaseViewModel
    {
        private const int Timeout = 10000; //10 seconds before timeout

        private string _searchString;
        private string _errorString;
        private readonly IVesselRepository _vesselRepository;
        private int _numOfVessels;
        /// <summary>
        /// Starts as an empty collection so that a bound list has something to show before the
        /// first search.
        /// </summary>
        private ObservableCollection<Vessel> _vessels = new ObservableCollection<Vessel>();

        public SearchViewModel(IVesselRepository vesselRepository)
        {
            _vesselRepository = vesselRepository;
        }

        /// <summary>
        /// Async void used as the command handler; HandleException turns every failure into Error,
        /// the generic one for types it does not name.
        /// </summary>
        public async void Search()
        {
            IsLoading = true;
            try
            {
                // The search text is passed as it stands; a null or empty SearchString is not
                // checked here.
                var worker = _vesselRepository.Search(_searchString);
                WaitForSearch = true;

                // Each timed-out slice raises WaitForSearch while it is still true and waits
                // again. For example, a reply after 15 s takes two slices.
                while (WaitForSearch)
                {
                    if (await Task.WhenAny(worker, Task.Delay(Timeout)) == worker)
                    {
                        // Reading Result on a faulted task throws an AggregateException, caught
                        // below; in that case Vessels keeps the previous search's results.
                        Vessels = new ObservableCollection<Vessel>(worker.Result);
                        WaitForSearch = false;
                        RaisePropertyChanged(() => WaitForSearch);
                    }
                    else
                    {
                        RaisePropertyChanged(() => WaitForSearch);
                    }
                }

                // This is read after the loop, so on a failure NumOfVessels keeps its old value.
                // Three results give 3.
                NumOfVessels = Vessels.Count;
            }
            catch (AggregateException e)
            {
                // Inner exceptions of other types get the generic error, so Handle does not throw
                // again out of this async void method.
                e.Handle(HandleException);
            }
            catch (Exception e)
            {
                if (!HandleException(e))
                {
                    throw e;
                }
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Chooses the message by exception type. EndpointNotFoundException is checked before its
        /// base CommunicationException, and both get the no-connection text. WebException gets the
        /// web-service text, anything else gets the generic text, and the result is always true.
        /// </summary>
        private bool HandleException(Exception e)
        {
            if (e is EndpointNotFoundException)
            {
                Error.Header = TextSource.GetText("ErrorNoConnectionHeader");
                Error.Message = TextSource.GetText("ErrorNoConnection");
                RaisePropertyChanged(() => Error);
                return true;
            }

            if (e is CommunicationException)
            {
                Error.Header = TextSource.GetText("ErrorNoConnectionHeader");
                Error.Message = TextSource.GetText("ErrorNoConnection");
                RaisePropertyChanged(() => Error);
                return true;
            }

            if (e is WebException)
            {
                Error.Header = TextSource.GetText("ErrorWebServiceHeader");
                Error.Message = TextSource.GetText("ErrorWebService");
                RaisePropertyChanged(() => Error);
                return true;
            }

            Error.Header = TextSource.GetText("ErrorGenericHeader");
            Error.Message = TextSource.GetText("ErrorGeneric");
            RaisePropertyChanged(() => Error);
            return true;
        }

        public void CancelSearch()
        {
            // This only forwards to the repository. The loop in Search ends only when the worker
            // task completes.
            _vesselRepository.CancelSearch();
        }

        public int NumOfVessels
        {
            get { return _numOfVessels; }
            set
            {
                _numOfVessels = value;
                RaisePropertyChanged(() => NumOfVessels);
            }
        }

        public string ErrorString
        {
            get { return _errorString; }
            set
            {
                _errorString = value;
                RaisePropertyChanged(() => ErrorString);
            }
        }

        public string SearchString
        {
            get { return _searchString; }
            set
            {
                _searchString = value;
                RaisePropertyChanged(() => SearchString);
            }
        }

        public ObservableCollection<Vessel> Vessels
        {
            get { return _vessels; }
            set
            {
                _vessels = value;
                RaisePropertyChanged(() => Vessels);
            }
        }

        public IMvxCommand SearchCommand
        {
            get
            {
                // A new command wrapping Search is built on each read of the property.
                return new MvxCommand(Search);
            }
        }


        public System.Windows.Input.ICommand ShowDetailCommand
        {
            get
            {
                // A new command is built on each read. It needs a non-null Vessel and passes only
                // its call sign to the detail screen.
                return new MvxCommand<Vessel>(item =>
                {
                    ShowViewModel<DetailViewModel>(new VesselDetailParameters() { CallSign = item.CallSign });
                });
            }
        }
    }
}
