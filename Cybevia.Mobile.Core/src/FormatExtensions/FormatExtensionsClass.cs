/*
 * String helpers for display and sorting: ToPropertyName swaps letter pairs for å, æ and ø and
 * capitalizes, ToTitleStyle capitalizes each word, and ToIncreasingDateFormat reverses
 * dot-separated parts.
 */
using System;
using System.Linq;

namespace FormatExtensions
{
	public static class FormatExtensionsClass
	{
		public static string ToPropertyName(this string name)
		{
			// Only lowercase pairs are replaced, before lowering, so "Fartoey_navn" becomes
			// "Fartøy navn" but "AE" stays.
			name = name.Replace("aa", "å");
			name = name.Replace("ae", "æ");
			name = name.Replace("oe", "ø");

			return name.Capitalize().Replace("_", " ").Trim();
		}

		public static string Capitalize(this string value)
		{
			char[] array = value.ToLower().ToCharArray();
			// Uppercase first Character
			if (array.Length > 0)
				array[0] = char.ToUpper(array[0]);
			return new string(array);
		}

		public static string ToTitleStyle(this string value)
		{
			string returnString = "";

			// Repeated spaces give empty parts, which are skipped, so "a  b" becomes "A B".
			foreach (string str in value.Split(' '))
			{
				if (str.Length > 0)
				{
					returnString += str.Capitalize() + " ";
				}
			}

			return returnString.Trim();
		}

		public static string ToIncreasingDateFormat(this string dateString)
		{
			//Changes date format from dd.mm.yyyy => yyyy.mm.dd, used in sorting by date in detail page
			string[] parts = dateString.Split('.');

			// Needs at least three dot-separated parts or indexing throws; "a.b.c" becomes
			// "c.b.a".
			return parts[2] + "." + parts[1] + "." + parts[0];
		}

	}
}
