/*
 * Holds the search, help and about view models together as one navigation root, creating all three
 * in the constructor.
 */
using Cybevia.Mobile.Core.DAL;

namespace Cybevia.Mobile.Core.ViewModels
{
    public class NavigationViewModel : BaseViewModel
    {
        public NavigationViewModel(IVesselRepository vesselRepository)
        {
            // Only SearchViewModel gets the injected repository; the other two take no arguments.
            Search = new SearchViewModel(vesselRepository);
            Help = new HelpViewModel();
            About = new AboutViewModel();
        }

        private SearchViewModel _search;
        public SearchViewModel Search
        {
            get { return _search; }
            // Each child setter raises a change, so swapping in a new child view model updates its
            // bindings.
            set
            {
                _search = value;
                RaisePropertyChanged(() => Search);
            }
        }

        private HelpViewModel _help;
        public HelpViewModel Help
        {
            get { return _help; }
            set
            {
                _help = value;
                RaisePropertyChanged(() => Help);
            }
        }

        private AboutViewModel _about;
        public AboutViewModel About
        {
            get { return _about; }
            set
            {
                _about = value;
                RaisePropertyChanged(() => About);
            }
        }
    }
}
