/*
 * BaseViewModel subclass adding nothing beyond an empty public constructor.
 */
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore;

namespace Cybevia.Mobile.Core.ViewModels
{
	public class AboutViewModel : BaseViewModel
	{
		public AboutViewModel()
		{
		}
	}
}
