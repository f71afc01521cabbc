namespace Cybevia.Mobile.Core.Models
{
	/// <summary>
	/// One named value, such as a particular of a vessel or a line of a certificate.
	/// </summary>
	public class Property
	{
		public string Name { get; set; }
		public string Value { get; set; }
	}
}
