using System.Collections.Generic;
using Cybevia.Mobile.Core.Interfaces;

namespace Cybevia.Mobile.Core.Models
{
	/// <summary>
	/// A vessel from the register: identity from ISimpleVessel, particulars and certificates.
	/// </summary>
	public class Vessel : ISimpleVessel
	{
		public string Name { get; set; }
		public string CallSign { get; set; }
		public string Imo { get; set; }
		public List<Property> Properties { get; set; }
		public List<Document> Documents { get; set; }
	}
}
