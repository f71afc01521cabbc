/*
 * Contract taking a Vessel and returning its translated Vessel.
 */
using Cybevia.Mobile.Core.Models;

namespace Cybevia.Mobile.Core.DAL
{
	public interface ILanguageHandler
	{
		Vessel TranslateVessel(Vessel vessel);
	}
}
