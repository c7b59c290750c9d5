/*
 * Base for this module's validation rules. The sealed Validate handles AllowEmpty, then calls the
 * overridable validate. A failure carries an ErrorContent with separate condition and error texts,
 * built from templates whose placeholders buildMessage fills. Rules held in a RuleCollection get a
 * ParentRule to inherit ElementType from, and parents read child results back through getCondition
 * and getError.
 */
using Garnodex.Helpers.Extensions;
using System;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.ValidationRules
{
	internal class ErrorContent
	{
		public ErrorContent(string condition, string error)
		{
			Condition = condition;
			Error = error;
		}

		public string Condition { get; set; }
		public string Error { get; set; }

		/// <summary>
		/// With both texts set, the result is "Bedingung:\n" plus the condition, then
		/// "\n\nFehler:\n" plus the error. With only one text set, just that text is returned; with
		/// neither, the result is empty.
		/// </summary>
		public override string ToString()
		{
			string text = "";
			bool hasCondition = !string.IsNullOrEmpty(Condition);
			bool hasError = !string.IsNullOrEmpty(Error);
			if (hasCondition)
			{
				if (hasError)
					text = "Bedingung:\n";
				text += Condition;
			}
			if (hasError)
			{

				if (!string.IsNullOrEmpty(text)) text = text + "\n\nFehler:\n";
				text += Error;
			}
			return text;
		}
	}



	public abstract class LxValidationRule : ValidationRule
	{
		public LxValidationRule()
		{
			_ParentRule = null;
			_ElementType = null;
			_ConditionTemplate = null;
			_ErrorTemplate = "Der Wert {Value} erfüllt die Bedingung nicht.";
			_AllowEmpty = false;
		}



		LxValidationRule _ParentRule;
		public LxValidationRule ParentRule
		{
			get { return _ParentRule; }
			set { _ParentRule = value; }
		}

		private bool _AllowEmpty;
		public bool AllowEmpty
		{
			get { return _AllowEmpty; }
			set { _AllowEmpty = value; }
		}

		Type _ElementType;
		public Type ElementType
		{
			get
			{
				// An unset element type falls back up the ParentRule chain, so a child rule can
				// use its parent's type.
				return _ElementType ?? ParentRule?.ElementType;
			}
			set
			{
				if (value != ElementType)
				{
					_ElementType = value;
				}
			}
		}

		string _ConditionTemplate;
		public string ConditionTemplate
		{
			get { return _ConditionTemplate; }
			set { _ConditionTemplate = value; }
		}


		string _ErrorTemplate;
		public string ErrorTemplate
		{
			get { return _ErrorTemplate; }
			set { _ErrorTemplate = value; }
		}

		/// <summary>
		/// Derived rules replace their own placeholders first and then call this method; {Value}
		/// receives the value's text.
		/// </summary>
		protected virtual string buildMessage(string template, string value)
		{
			template = template.ReplaceIgnoreCase("{Value}", value);
			template = template.ReplaceIgnoreCase("{nl}", "\n");
			template = template.ReplaceIgnoreCase("{nlnl}", "\n\n");
			return template;
		}

		protected ValidationResult negativeResult(string conditionTemplate, string errorTemplate, object value)
		{
			// A null value appears as an empty string in the messages.
			string text = value?.ToString() ?? "";
			return new ValidationResult(false, new ErrorContent(buildMessage(conditionTemplate, text), buildMessage(errorTemplate, text)));
		}

		protected ValidationResult negativeResult(object value)
		{
			return negativeResult(ConditionTemplate, ErrorTemplate, value);
		}

		protected string getCondition(ValidationResult result)
		{
			string text = null;
			if (result != null)
			{
				var errorContent = result.ErrorContent as ErrorContent;
				if (errorContent != null)
				{
					text = errorContent.Condition;
				}
			}
			return text;
		}

		protected string getError(ValidationResult result)
		{
			string text = null;
			if (result != null)
			{
				var errorContent = result.ErrorContent as ErrorContent;
				// For results not built by these rules, the error content's own text is used as
				// the error, while getCondition returns null.
				if (errorContent != null)
				{
					text = errorContent.Error;
				}
				else
					text = result.ErrorContent?.ToString();
			}
			return text;
		}


		public sealed override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			if (AllowEmpty)
			{
				// With AllowEmpty set, null and the empty string pass before the derived check
				// runs; whitespace does not count as empty.
				if (value == null || (value is string && string.IsNullOrEmpty(value as string)))
					return ValidationResult.ValidResult;
			}
			return validate(value, cultureInfo);
		}

		protected virtual ValidationResult validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			return ValidationResult.ValidResult;
		}
	}
}
