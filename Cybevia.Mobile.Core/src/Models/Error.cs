namespace Cybevia.Mobile.Core.Models
{
	/// <summary>
	/// The header and message of the error shown to the user.
	/// </summary>
	public class Error
	{
		public string Header { get; set; }
		public string Message { get; set; }
	}
}
