/*
 * Carries a vessel's CallSign and Name as one parameter object.
 */
namespace Cybevia.Mobile.Core.Models
{
	public class VesselDetailParameters
	{
		public string CallSign { get; set; }
		public string Name { get; set; }
	}
}
