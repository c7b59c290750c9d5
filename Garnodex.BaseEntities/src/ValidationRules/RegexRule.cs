/*
 * Fails string values that do not match a pattern. The pattern comes from Regex or, if that is
 * unset, from the element type, and the compiled Regex object is created lazily and cached.
 */
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.ValidationRules
{
	public class RegexRule : LxValidationRule
	{
		public RegexRule()
		{
			_RegexObject = null;
			_Regex = null;
			ConditionTemplate = "Der Wert {Value} muss der Form {Regex} entsprechen.";
		}

		string _Regex;
		public string Regex
		{
			get
			{
				if (_Regex == null && ElementType != null)
				{
					_Regex = LxSubObject.GetRegularExpression(ElementType);
				}
				return _Regex;
			}
			set
			{
				if (value != Regex)
				{
					_Regex = value;
				}
			}
		}


		static RegexOptions defaultOptions = RegexOptions.None;

		Regex _RegexObject;
		public RegexOptions Options
		{
			get
			{
				return _RegexObject?.Options ?? defaultOptions;
			}
			// Setting Options builds the Regex object at once from the current pattern, so the
			// pattern has to be available before Options is set.
			set
			{
				if (value != Options)
				{
					_RegexObject = new Regex(Regex, value);
				}
			}
		}

		private Regex getRegexObject()
		{
			if (_RegexObject == null && Regex != null)
			{
				var options = Options;
				_RegexObject = new Regex(Regex, options);
			}
			return _RegexObject;
		}

		protected override ValidationResult validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			string text = value as string;
			if (text != null)
			{
				var rxo = getRegexObject();
				// A null pattern accepts every string; a non-string value always fails with "Keine
				// gültige Eingabe.".
				if (rxo != null && !rxo.IsMatch(text))
				{
					return negativeResult(value);
				}
				else
				{
					return ValidationResult.ValidResult;
				}
			}
			else
				return negativeResult("", "Keine gültige Eingabe.", value);
		}

		protected override string buildMessage(string template, string value)
		{
			// Lets templates show the pattern through {Regex}.
			template = template.ReplaceIgnoreCase("{Regex}", Regex);
			return base.buildMessage(template, value);
		}
	}
}
