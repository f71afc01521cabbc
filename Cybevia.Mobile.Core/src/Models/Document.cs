using System.Collections.Generic;

namespace Cybevia.Mobile.Core.Models
{
	/// <summary>
	/// A certificate of a vessel. SelectedIndex is its position in the vessel's sorted document list.
	/// </summary>
	public class Document
	{
		public string Name { get; set; }
		public string Number { get; set; }
		public string Date { get; set; }
		public string Conferred { get; set; }
		public int SelectedIndex { get; set; }
		public List<PropertyGroup> PropertyGroups { get; set; }
	}
}
