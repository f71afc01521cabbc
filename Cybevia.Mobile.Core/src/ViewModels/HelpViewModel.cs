/*
 * Help screen view model that carries only what BaseViewModel provides, with no state of its own.
 */
namespace Cybevia.Mobile.Core.ViewModels
{
    public class HelpViewModel : BaseViewModel
    {
        public HelpViewModel()
        {
        }
    }
}
