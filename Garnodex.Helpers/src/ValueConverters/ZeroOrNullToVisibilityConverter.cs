/*
 * One-way converter that returns Visible for a positive number or a non-empty collection or
 * sequence, and Collapsed for zero, negative numbers, null, empty sequences and any other type. A
 * negation flag in the parameter swaps the two results.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows;

namespace Garnodex.Helpers.ValueConverters
{
	public class ZeroOrNullToVisibilityConverter : BaseConverter
	{
		public override object Convert(object value,
			Type targetType, object parameter, CultureInfo culture)
		{
			#region local functions
			// Applies the negation flag in one place for every branch of the switch below.
			Visibility ToVis(bool visible)
			{
				if (isParamFlagSet(parameter, "neg,negate,negation"))
					visible = !visible;
				if (!visible)
					return Visibility.Collapsed;
				return Visibility.Visible;
			}

			#endregion

			switch (value)
			{
				// Negative numbers fail the guard and fall to the Collapsed default, the same as
				// zero.
				case int i when i > 0: return ToVis(true);
				case uint ui when ui > 0: return ToVis(true);
				case long l when l > 0: return ToVis(true);
				case ulong ul when ul > 0: return ToVis(true);
				case short s when s > 0: return ToVis(true);
				case ushort us when us > 0: return ToVis(true);
				case byte b when b > 0: return ToVis(true);
				case decimal dec when dec > 0: return ToVis(true);
				case double d when d > 0: return ToVis(true);
				case float fl when fl > 0: return ToVis(true);
				// Counted collections and arrays are checked through Count or Length without
				// enumerating them; a non-empty string reaches the IEnumerable case and counts as
				// visible.
				case IList il when il.Count > 0: return ToVis(true);
				case ICollection ic when ic.Count > 0: return ToVis(true);
				case Array a when a.Length > 0: return ToVis(true);
				// Only the first MoveNext is evaluated, so a lazy sequence is not enumerated in
				// full.
				case IEnumerable i when i.GetEnumerator().MoveNext(): return ToVis(true);
				default: return ToVis(false);
			}
		}

		public override object ConvertBack(object value,
			Type targetType, object parameter, CultureInfo culture)
		{
			// One-way only.
			throw new NotSupportedException();
		}
	}
}
