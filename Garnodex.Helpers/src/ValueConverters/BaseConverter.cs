using Garnodex.Helpers.Extensions;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Linq;

namespace Garnodex.Helpers.ValueConverters
{
	/// <summary>
	/// Base of the value converters (the same class as Garnodex.ObjectUI.Helpers.BaseConverter,
	/// at the place where the converters of this library and of Garnodex.Excerpts, Garnodex.Infrastructure and Garnodex.Excerpts.CRIF expect it).
	/// </summary>
	public abstract class BaseConverter : MarkupExtension, IValueConverter
	{
		public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);
		public abstract object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);

		/// <summary>
		/// Returns itself so a converter can be used directly as a markup extension in XAML.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		/// <summary>
		/// Parameter is a list split on ';' or ','. With names given, returns the first entry equal
		/// to a name, or the text after "name:" or "name=". Example: names "neg", parameter "neg=1"
		/// gives "1". With names empty, the whole parameter is returned.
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
		/// getParam converted to T (invariant culture); defValue when the entry is missing or does
		/// not convert.
		/// </summary>
		protected static T getParam<T>(object parameter, string names = "", T defValue = default(T))
		{
			string v = getParam(parameter, names);
			if (v == null)
				return defValue;
			try
			{
				return (T)System.Convert.ChangeType(v, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
			{
				return defValue;
			}
		}

		/// <summary>
		/// Any value set counts as true except FALSE, 0, NO, FALSCH or NEIN, ignoring case. A
		/// missing value counts as false.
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
}
