/*
 * Contract turning search text into request strings for list and detail searches.
 */
namespace Cybevia.Mobile.Core.DAL.XmlParsers
{
	public interface ISearchStringXmlGenerator
	{
		string VesselListSearch(string property, string searchString);
		string VesselDetailSearch(string searchString);
	}
}
