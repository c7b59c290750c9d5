/*
 * Accepts digit-only text whose integer value lies within optional bounds, where a negative Min or
 * Max disables that bound. The base regex check runs first, then the text is parsed and
 * range-checked.
 */
using Garnodex.Helpers.Extensions;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.ValidationRules
{
	public class NonNegativeIntegerRule : RegexRule
	{
		public NonNegativeIntegerRule()
		{
			Regex = @"^[0-9]*$";
			ConditionTemplate = "Der Wert muss eine gültige Zahl sein..";
			ErrorTemplate = "'{Value}' ist keine gültige Zahl.";
			Min = 0;
			Max = -1;
		}

		public int Min { get; set; }
		public int Max { get; set; }

		protected override ValidationResult validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			ValidationResult result = base.validate(value, cultureInfo);
			if (result.IsValid)
			{
				int number;
				// The pattern also matches the empty string and digit runs beyond the Int32 range;
				// both fail parsing here and get the "Zahlenwerte" message.
				if (int.TryParse(value as string, out number))
				{
					if (Min >= 0 && number < Min)
					{
						// Example: with Min 1 and Max 10, "12" fails the upper check with
						// "zwischen 1 und 10". With Min 1 and Max -1, "0" gets "größer oder gleich
						// 1".
						result = negativeResult(Max >= Min ? $"Es sind nur Werte zwischen {Min} und {Max} erlaubt." : $"Es sind nur Werte größer oder gleich {Min} erlaubt.",
							$"Der Wert {value} liegt außerhalb des zulässigen Bereichs.", value);
					}
					else if (Max >= 0 && number > Max)
						result = negativeResult(Max >= Min ? $"Es sind nur Werte zwischen {Min} und {Max} erlaubt." : $"Es sind nur Werte kleiner oder gleich {Min} erlaubt.",
							$"Der Wert {value} liegt außerhalb des zulässigen Bereichs.", value);

				}
				else
					result = negativeResult("Es sind nur Zahlenwerte erlaubt.", "Der Wert {Value} ist keine Zahl.", value);

			}
			return result;
		}

		protected override string buildMessage(string template, string value)
		{
			template = template.ReplaceIgnoreCase("{Min}", Min.ToString());
			template = template.ReplaceIgnoreCase("{Max}", Max.ToString());
			return base.buildMessage(template, value);
		}
	}
}
