using System.Xml.Linq;

namespace Cybevia.Mobile.Core.DAL.XmlParsers
{
	/// <summary>
	/// Builds the filter XML that the service's asXMLFilter takes: one element named by the
	/// property searched, holding the search text as escaped XML text.
	/// </summary>
	public class SearchStringXmlGenerator : ISearchStringXmlGenerator
	{
		public string VesselListSearch(string property, string searchString)
		{
			return Filter(property, searchString);
		}

		public string VesselDetailSearch(string searchString)
		{
			return Filter("Callsign", searchString);
		}

		private static string Filter(string property, string value)
		{
			return new XElement("Filter", new XElement(property, value)).ToString(SaveOptions.DisableFormatting);
		}
	}
}
