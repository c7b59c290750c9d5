/*
 * Validates a delimited string element by element. The text is split on each separator character,
 * and every element is checked against every rule in ElementRules. The first failure produces a
 * message in which the element placeholders are filled in.
 */
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using System.Security.RightsManagement;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.ValidationRules
{
	public class ListRule : LxValidationRule
	{
		public ListRule()
		{
			ConditionTemplate = "";
			Separators = null;
		}
		string _Separators;
		public string Separators
		{
			get
			{
				// Without an explicit value, separators come from ElementType, which is either
				// this rule's own or inherited from a parent rule.
				if (_Separators == null && ElementType != null)
				{
					_Separators = LxSubObject.GetSeparators(ElementType);
				}
				return _Separators;
			}
			set
			{
				if (value != Separators)
				{
					_Separators = value;
				}
			}
		}

		RuleCollection _ElementRules;
		public RuleCollection ElementRules
		{
			get
			{
				if (_ElementRules == null)
					_ElementRules = new RuleCollection(this);
				return _ElementRules;
			}
		}



		protected override ValidationResult validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			var condition = ConditionTemplate;
			var error = ErrorTemplate;
			if (_ElementRules != null)
			{
				// Null, empty and non-string values count as valid, as does a rule with no element
				// rules.
				string str = value as string;
				if (!string.IsNullOrEmpty(str))
				{
					var i = 0;
					foreach (var element in str.SmartSplit(buildSeparatorList(Separators), null,
						   SmartSplitOptions.IgnoreStringsInQuotes | SmartSplitOptions.TrimEntries))
					{
						foreach (var currentRule in ElementRules)
						{
							var r = currentRule.Validate(element, cultureInfo);
							if (r != ValidationResult.ValidResult)
							{
								// {n} is the zero-based element index and {n1} the one-based one.
								// For example, "1;x;3" failing at "x" gives 1 and 2.
								condition = condition.ReplaceIgnoreCase("{n}", i.ToString());
								condition = condition.ReplaceIgnoreCase("{n1}", (i + 1).ToString());
								condition = condition.ReplaceIgnoreCase("{ElementValue}", element);
								condition = condition.ReplaceIgnoreCase("{ElementCondition}", getCondition(r));

								error = error.ReplaceIgnoreCase("{n}", i.ToString());
								error = error.ReplaceIgnoreCase("{n1}", (i + 1).ToString());
								error = error.ReplaceIgnoreCase("{ElementValue}", element);
								error = error.ReplaceIgnoreCase("{ElementError}", getError(r));
								return negativeResult(condition, error, value);
							}
						}
						++i;
					}
				}
			}
			return ValidationResult.ValidResult;
		}

		private string[] buildSeparatorList(string separatorString)
		{
			// Each character becomes its own separator, so ";," splits on either ";" or ",".
			var list = new string[separatorString.Length];
			for (int i = 0; i < separatorString.Length; i++)
			{
				list[i] = separatorString[i].ToString();
			}
			return list;
		}

		protected override string buildMessage(string template, string value)
		{
			return base.buildMessage(template, value);
		}
	}
}
