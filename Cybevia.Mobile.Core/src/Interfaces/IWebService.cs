/*
 * Asynchronous list and detail searches, each returning a string, plus a way to cancel.
 */
using System.Threading.Tasks;
using Cybevia.Mobile.Core.SrServiceReference;

namespace Cybevia.Mobile.Core.Interfaces
{
	public interface IWebService
	{
		Task<string> VesselListSearch(string searchString);
		Task<string> VesselDetailSearch(string searchString);
		void CancelSearch();
	}
}
