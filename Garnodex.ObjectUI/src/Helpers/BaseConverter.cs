/*
 * Base class for value converters that also act as XAML markup extensions, plus a
 * boolean-to-Visibility converter built on it. getParam reads a converter parameter string as a
 * list of name/value entries. isParamFlagSet turns one of those entries into a flag, which the
 * Visibility converter uses as its negation switch before handing the value to WPF's own
 * BooleanToVisibilityConverter.
 */
using Garnodex.Helpers.Extensions;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Linq;

namespace Garnodex.ObjectUI.Helpers
{
	public abstract class BaseConverter : MarkupExtension, IValueConverter
	{
		public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);
		public abstract object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);

		/// <summary>
		/// Returning the instance lets XAML use a converter inline as a markup extension without
		/// declaring it as a resource, and each such use gets its own instance.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		/// <summary>
		/// A null, non-string or empty parameter gives defValue, and a blank names gives the whole
		/// parameter. Otherwise the result is the first entry that matches a listed name, trying
		/// names in order, or defValue if none matches. An entry equal to a name, ignoring case, is
		/// returned whole, and "name=value" or "name: value" yields the text after the separator.
		/// Example: with names "neg,negate" and parameter "negate=no", NEG is a prefix but leaves
		/// "ate=no", so it is skipped; NEGATE leaves "=no", which gives "no".
		/// </summary>
		protected static string getParam(object parameter, string names = "", string defValue = null)
		{
			string sPar = parameter as string;
			if (!string.IsNullOrEmpty(sPar))
			{
				names = names.Trim();
				if (!string.IsNullOrEmpty(names))
				{
					foreach (string name in names.ToUpper().SmartSplit(new string[] { ";", "," }))
						foreach (string par in sPar.SmartSplit(new string[] { ";", "," }))
						{
							if (par.ToUpper() == name)
								return par;
							if (par.StartsWith(name, StringComparison.CurrentCultureIgnoreCase))
							{
								string s = par.Substring(name.Length).TrimStart();
								if (s[0] == ':' || s[0] == '=')
									return s.Substring(1).TrimStart();
							}
						}

					return defValue;
				}
				return sPar;
			}
			return defValue;
		}

		/// <summary>
		/// A missing or empty entry is false, as are FALSE, 0, NO, FALSCH and NEIN in any case; any
		/// other text, including a bare name such as "neg", is true.
		/// </summary>
		protected static bool isParamFlagSet(object parameter, string names = "")
		{
			string v = getParam(parameter, names);
			if (!string.IsNullOrEmpty(v))
			{
				if (new string[] { "FALSE", "0", "NO", "FALSCH", "NEIN" }.Any(s => s == v.ToUpper()))
					return false;
				return true;
			}
			return false;
		}
	}

	[ValueConversion(typeof(bool), typeof(System.Windows.Visibility))]
	public class BooleanToVisibilityConverter : BaseConverter
	{
		public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			object result = null;

			if (value != null && value is bool)
			{
				System.Windows.Controls.BooleanToVisibilityConverter n = new System.Windows.Controls.BooleanToVisibilityConverter();
				bool v = (bool)value;
				// Negation happens before conversion, so with parameter "neg" a true value becomes
				// false and WPF's converter returns Collapsed.
				if (isParamFlagSet(parameter, "neg,negate,negation"))
					v = !v;
				result = n.Convert(v, targetType, parameter, culture);
			}
			else if (value != null && value is bool?)
			{
				System.Windows.Controls.BooleanToVisibilityConverter n = new System.Windows.Controls.BooleanToVisibilityConverter();
				bool? nb = (bool?)value;
				bool v = false;
				if (nb == true)
					v = true;
				if (isParamFlagSet(parameter, "neg,negate,negation"))
					v = !v;
				result = n.Convert(v, targetType, parameter, culture);
			}


			// A value that is not a bool, including null, gives a null result.
			return result;
		}


		public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			bool result = false;
			// A null value gives false; otherwise WPF's converter maps Visible to true and any
			// other Visibility to false, and the negation flag then inverts that.
			if (value != null)
			{
				System.Windows.Controls.BooleanToVisibilityConverter n = new System.Windows.Controls.BooleanToVisibilityConverter();
				result = (bool)n.ConvertBack(value, targetType, parameter, culture);
				if (isParamFlagSet(parameter, "neg,negate,negation"))
					result = !result;
			}
			return result;
		}
	}
}
