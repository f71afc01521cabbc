/*
 * Contract for text search over vessels, fetching one by call sign, and cancelling searches.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Cybevia.Mobile.Core.Models;

namespace Cybevia.Mobile.Core.DAL
{
	public interface IVesselRepository
	{
		Task<List<Vessel>> Search(string searchString);
		Task<Vessel> GetVessel(string callSign);
		void CancelSearch();
	}
}
