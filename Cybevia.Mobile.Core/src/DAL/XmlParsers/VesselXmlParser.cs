using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Cybevia.Mobile.Core.Models;
using FormatExtensions;

namespace Cybevia.Mobile.Core.DAL.XmlParsers
{
	/// <summary>
	/// Reads the service's answers: a list answer (Skipsliste of Skip elements) and a detail answer
	/// (one Skip with its Data and Dokumenter).
	/// </summary>
	public class VesselXmlParser : IVesselXmlParser
	{
		public List<Vessel> VesselsParser(string xmlData)
		{
			return XElement.Parse(xmlData).Elements("Skip").Select(skip => new Vessel
				{
					Name = ((string)skip.Element("Skipsnavn")).ToTitleStyle(),
					CallSign = (string)skip.Element("Kjenningssignal"),
					Imo = (string)skip.Element("Imo")
				}).ToList();
		}

		/// <summary>
		/// Particulars are named from their element names; documents are sorted by date, and each
		/// one's SelectedIndex is its position in that order.
		/// </summary>
		public Vessel VesselParser(string xmlData)
		{
			var skip = XElement.Parse(xmlData);
			var data = skip.Element("Data");
			var documents = skip.Element("Dokumenter").Elements("Dokument")
				.OrderBy(d => ((string)d.Element("Dato")).ToIncreasingDateFormat())
				.Select((d, index) => new Document
					{
						SelectedIndex = index,
						Name = (string)d.Element("Navn"),
						Number = (string)d.Element("Nummer"),
						Date = (string)d.Element("Dato"),
						Conferred = (string)d.Element("Tildelt"),
						PropertyGroups = d.Elements("Gruppe").Select(g => new PropertyGroup
							{
								Heading = (string)g.Attribute("Overskrift") ?? "",
								Properties = ParseProperties(g)
							}).ToList()
					}).ToList();

			return new Vessel
				{
					Name = ((string)data.Element("Skipsnavn")).ToTitleStyle(),
					CallSign = (string)data.Element("Kjenningssignal"),
					Imo = (string)data.Element("Imo"),
					Properties = ParseProperties(data),
					Documents = documents
				};
		}

		private static List<Property> ParseProperties(XElement parent)
		{
			return parent.Elements().Select(e => new Property { Name = e.Name.LocalName.ToPropertyName(), Value = e.Value }).ToList();
		}
	}
}
