/*
 * Contract turning XML text into either a list of Vessel objects or one Vessel.
 */
using System.Collections.Generic;
using Cybevia.Mobile.Core.Models;

namespace Cybevia.Mobile.Core.DAL.XmlParsers
{
	public interface IVesselXmlParser
	{
		List<Vessel> VesselsParser(string xmlData);
		Vessel VesselParser(string xmlData);
	}
}
