/*
 * Inverts a bound boolean: Convert returns true for false and false for true.
 */
using System;
using Cirrious.CrossCore.Converters;
using System.Globalization;
namespace Cybevia.Mobile.Core.Converters
{
	public class BooleanConverter : MvxValueConverter<bool, bool>
	{
		protected override bool Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return !value;
		}
	}
}
