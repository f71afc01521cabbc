/*
 * Loads one vessel by call sign for the detail screen and exposes its name, property list and
 * documents for binding. Init starts the repository call and waits on it in 10-second slices, then
 * copies the result into fields and raises every property at once. If it fails, the view model
 * sets a localised Error and closes itself. ShowDocumentCommand passes the vessel's call sign and
 * a document's SelectedIndex to DocumentViewModel, so Init must have set _vessel first.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using Cirrious.MvvmCross.ViewModels;
using Cybevia.Mobile.Core.DAL;
using Cybevia.Mobile.Core.Models;

namespace Cybevia.Mobile.Core.ViewModels
{
    public class DetailViewModel : BaseViewModel
    {
        /// <summary>
        /// This is the length in milliseconds of one wait slice. A slow call is not abandoned when
        /// it runs out; the loop just waits again.
        /// </summary>
        private const int Timeout = 10000; //10 seconds before timeout

        private ObservableCollection<Property> _vesselDetails;
        private readonly IVesselRepository _vesselRepository;
        private ObservableCollection<Document> _documents;
        private Vessel _vessel;
        private string _name;

        public DetailViewModel(IVesselRepository vesselRepository)
        {
            _vesselRepository = vesselRepository;
        }

        /// <summary>
        /// Because this is async void, nobody awaits it. IsLoading, set here and cleared in
        /// finally, is what tells the view that the load is running.
        /// </summary>
        public async void Init(VesselDetailParameters parameters)
        {
            var callSign = parameters.CallSign;
            IsLoading = true;
            try
            {
                var worker = _vesselRepository.GetVessel(callSign);
                WaitForSearch = true;

                // Example: a reply after 25 s gives two timed-out slices, at 10 s and 20 s, each
                // raising WaitForSearch while it is still true. The third slice returns the
                // worker.
                while (WaitForSearch)
                {
                    if (await Task.WhenAny(worker, Task.Delay(Timeout)) == worker)
                    {
                        // Reading Result on a faulted task throws an AggregateException wrapping
                        // the failure, which is why the first catch below exists.
                        _vessel = worker.Result;
                        WaitForSearch = false;
                        RaisePropertyChanged(() => WaitForSearch);
                    }
                    else
                    {
                        RaisePropertyChanged(() => WaitForSearch);
                    }
                }

                // The fields are set directly, bypassing their setters, so
                // RaiseAllPropertiesChanged below is what refreshes the bindings.
                _documents = new ObservableCollection<Document>(_vessel.Documents);
                // The property named Skipsnavn is left out of the list; the vessel's name reaches
                // the view through Name.
                _vesselDetails = new ObservableCollection<Property>(_vessel.Properties.Where(x => x.Name != "Skipsnavn"));
                _name = _vessel.Name;

                RaiseAllPropertiesChanged();
            }
            catch (AggregateException e)
            {
                // Each inner exception sets Error in turn, so the last one decides the message.
                // HandleException returns true, so Handle rethrows nothing.
                e.Handle(HandleException);
                // Closes this view model once Error is set, rather than leaving it open with no
                // vessel data.
                Close(this);
            }
            catch (Exception e)
            {
                if (!HandleException(e)) //In case we don't hit the ExceptionHandling above. E.g. we don't have internet
                {
                    throw e;
                }
                Close(this);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Maps the exception to a user message, the generic one for types not checked here, and
        /// returns true; the type checks go from most to least specific.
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
            // This only forwards to the repository. The wait loop in Init ends only when the
            // worker task completes.
            _vesselRepository.CancelSearch();
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public ObservableCollection<Property> VesselDetails
        {
            get { return _vesselDetails; }
            set
            {
                _vesselDetails = value;
                RaisePropertyChanged(() => VesselDetails);
            }
        }

        public ObservableCollection<Document> Documents
        {
            get { return _documents; }
            set
            {
                _documents = value;
                RaisePropertyChanged(() => Documents);
            }
        }

        public System.Windows.Input.ICommand ShowDocumentCommand
        {
            get
            {
                // A new command is built on each read. It uses _vessel, which is null until Init
                // has succeeded.
                return new MvxCommand<Document>((selectedDocument) =>
                {
                    ShowViewModel<DocumentViewModel>(new VesselDocumentParameters { CallSign = _vessel.CallSign, DocumentIndex = selectedDocument.SelectedIndex }); //Sending the selectedIndex for wanted PropertyGroup with in a parameters
                });
            }
        }
    }
}
