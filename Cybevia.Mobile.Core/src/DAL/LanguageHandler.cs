using System.Collections.Generic;
using Cirrious.MvvmCross.Localization;
using Cybevia.Mobile.Core.Models;

namespace Cybevia.Mobile.Core.DAL
{
	/// <summary>
	/// Replaces property names, group headings and document names with the loaded language's text
	/// of that name; names the text files do not hold stay as they are.
	/// </summary>
	public class LanguageHandler : ILanguageHandler
	{
		private readonly IMvxTextProvider _textProvider;

		public LanguageHandler(IMvxTextProvider textProvider)
		{
			_textProvider = textProvider;
		}

		public Vessel TranslateVessel(Vessel vessel)
		{
			TranslateProperties(vessel.Properties);
			foreach (var document in vessel.Documents)
			{
				document.Name = Translate(document.Name);
				foreach (var group in document.PropertyGroups)
				{
					group.Heading = Translate(group.Heading);
					TranslateProperties(group.Properties);
				}
			}
			return vessel;
		}

		private void TranslateProperties(List<Property> properties)
		{
			foreach (var property in properties)
			{
				property.Name = Translate(property.Name);
			}
		}

		private string Translate(string text)
		{
			try
			{
				return _textProvider.GetText("Cybevia.Mobile", "Shared", text);
			}
			catch (KeyNotFoundException)
			{
				return text;
			}
		}
	}
}
