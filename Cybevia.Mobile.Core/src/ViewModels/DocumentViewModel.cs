/*
 * Loads a vessel by call sign and shows one of its documents: the one whose SelectedIndex equals
 * the DocumentIndex passed in, with its date, number, name, conferred text and property groups.
 * Init awaits the repository once, with no timeout, then copies the values into fields behind
 * mostly read-only properties and raises them all together. Any failure becomes a localised Error,
 * and the screen stays open.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using Cybevia.Mobile.Core.DAL;
using Cybevia.Mobile.Core.Models;
using System;
using System.ServiceModel;

namespace Cybevia.Mobile.Core.ViewModels
{
    public class DocumentViewModel : BaseViewModel
    {
        private readonly IVesselRepository _vesselRepository;
        private string _vesselName;
        private string _documentName;
        private ObservableCollection<PropertyGroup> _propertyGroups;
        private Vessel _vessel;
        private string _jnr;
        private string _date;
        private string _conferred;

        public DocumentViewModel(IVesselRepository vesselRepository)
        {
            _vesselRepository = vesselRepository;
        }

        public async void Init(VesselDocumentParameters parameters)
        {
            var callSign = parameters.CallSign;
            IsLoading = true;
            try
            {
                // Awaiting rethrows the task's own exception rather than an AggregateException, so
                // the typed catches below see it directly.
                _vessel = await _vesselRepository.GetVessel(callSign);

                _vesselName = _vessel.Name;

                // First throws InvalidOperationException when no document matches, and that
                // exception lands in the generic catch.
                var document = _vessel.Documents.First(x => x.SelectedIndex == parameters.DocumentIndex); //SelectedIndex is the index of the choosen document. It's used to get the right PropertyGroup for the specific document.

                _date = document.Date;
                _jnr = document.Number;
                _documentName = document.Name;
                _conferred = document.Conferred;
                _propertyGroups = new ObservableCollection<PropertyGroup>(document.PropertyGroups); //Adding all PropertyGroups for the selected document

                // This is needed because the fields above were set without their setters, and five
                // of the properties have no setter at all.
                RaiseAllPropertiesChanged();

            }
            catch (EndpointNotFoundException)
            {
                // EndpointNotFoundException derives from CommunicationException, so its catch must
                // come first; both show the no-connection text.
                Error.Header = TextSource.GetText("ErrorNoConnectionHeader");
                Error.Message = TextSource.GetText("ErrorNoConnection");
                RaisePropertyChanged(() => Error);

            }
            catch (CommunicationException)
            {
                Error.Header = TextSource.GetText("ErrorNoConnectionHeader");
                Error.Message = TextSource.GetText("ErrorNoConnection");
                RaisePropertyChanged(() => Error);
            }
            catch (Exception)
            {
                // Every other exception, including a missing document, gets the generic text.
                Error.Header = TextSource.GetText("ErrorGenericHeader");
                Error.Message = TextSource.GetText("ErrorGeneric");
                RaisePropertyChanged(() => Error);
            }
            finally
            {
                IsLoading = false;
            }
        }

        public void CancelSearch()
        {
            // This only forwards to the repository.
            _vesselRepository.CancelSearch();
        }

        public ObservableCollection<PropertyGroup> PropertyGroups
        {
            get { return _propertyGroups; }
            set
            {
                _propertyGroups = value;
                RaisePropertyChanged(() => PropertyGroups);
            }
        }

        public string DocumentName
        {
            get { return _documentName; }
        }

        public string VesselName
        {
            get { return _vesselName; }
        }

        public string Date
        {
            get { return _date; }
        }

        public string Jnr
        {
            get { return _jnr; }
        }

        public string Conferred
        {
            get { return _conferred; }
        }
    }
}
