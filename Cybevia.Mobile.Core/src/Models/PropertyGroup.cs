using System.Collections.Generic;

namespace Cybevia.Mobile.Core.Models
{
	/// <summary>
	/// The properties of a certificate under one heading; the heading may be empty.
	/// </summary>
	public class PropertyGroup
	{
		public string Heading { get; set; }
		public List<Property> Properties { get; set; }
	}
}
