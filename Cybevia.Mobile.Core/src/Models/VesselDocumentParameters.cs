/*
 * Pairs a vessel CallSign with an integer DocumentIndex in one object.
 */
namespace Cybevia.Mobile.Core.Models
{
	public class VesselDocumentParameters
	{
		public string CallSign { get; set; }
		public int DocumentIndex { get; set; }
	}
}
