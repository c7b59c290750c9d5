/*
 * Picks a background brush from the application resources for a boolean: LxBaseBackgroundBrush for
 * true and LxEditMaskBackgroundBrush for false. Converting back is not supported.
 */
using System;
using Garnodex.Helpers.ValueConverters;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.ObjectUI.Helpers
{
	[System.Windows.Data.ValueConversion(typeof(bool), typeof(SolidColorBrush))]
	public class HasChildrenToBackgroundConverter : BaseConverter
	{
		public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{		
			SolidColorBrush result;
			// The cast requires a non-null bool; a missing key or a resource that is not a brush
			// gives null.
			if ((bool)value)
				result = Application.Current.Resources["LxBaseBackgroundBrush"] as SolidColorBrush;
			else
				result = Application.Current.Resources["LxEditMaskBackgroundBrush"] as SolidColorBrush;			
			return result;
		}

		public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
