/*
 * Composite rule that fails only when it has at least one child rule and every child fails. The
 * failing children's conditions and errors are then returned as bullet lists.
 */
using System.Windows.Controls;
using Garnodex.Base;
using Garnodex.Helpers.Extensions;

namespace Garnodex.BaseEntities.ValidationRules
{
	public class AnyOfRule : LxValidationRule
	{
		public AnyOfRule()
		{
			ConditionTemplate = "Es muss eine der folgenden Bedingungen erfüllt sein:\n\n{Conditions}"; 
			ErrorTemplate = "Folgende Fehler traten auf:\n\n{Errors}";
		}

		RuleCollection _Rules;
		public RuleCollection Rules
		{
			get
			{
				if (_Rules == null)
					_Rules = new RuleCollection(this);
				return _Rules;
			}
		}

		protected override ValidationResult validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			var result = false;
			var condition = ConditionTemplate;
			var error = ErrorTemplate;
			int i = 0;
			if (_Rules != null)
			{
				// Each failure appends "• text\n{Conditions}", re-planting the placeholder. For
				// example, failures X and Y end as "• X\n• Y" once the trailing "\n{Conditions}"
				// is removed below. A passing child stops the loop and makes the whole rule valid.
				foreach(ValidationRule rule in Rules)
				{
					var r = rule.Validate(value, cultureInfo);
					if (r == ValidationResult.ValidResult)
					{
						result = false;
						break;
					}
					result = true;
					condition = condition.ReplaceIgnoreCase("{Conditions}", string.Format("• {0}\n{{Conditions}}", getCondition(r)));
					error = error.ReplaceIgnoreCase("{Errors}", string.Format("• {0}\n{{Errors}}", getError(r))); 
					++i;
				}
			}
			if (result)
			{
				condition = condition.ReplaceIgnoreCase("\n{Conditions}", "");
				error = error.ReplaceIgnoreCase("\n{Errors}", "");

				return negativeResult(condition, error, value); 
			}
			return ValidationResult.ValidResult;
		}
	}
}
