using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ObjectUI.Validation
{
    /// <summary>
    /// Base for validators of one object type T. On first use of Rules it adds rules built from the
    /// field constraints declared on T to the rules a subclass adds.
    /// </summary>
    public abstract class LxGenericValidator<T> : LxValidator where T : class
    {
        #region Constructors

        public LxGenericValidator()
        {
        }

        #endregion

        #region Public Methods (Members)

        /// <summary>
        /// Creates a <see cref="LxSmartCheck{T}"/> object.
        /// Smart checks enable more detailed multi-property custom validation.
        /// </summary>
        /// <param name="checkFunction">Check function receiving the validatable object and returning a validation result.</param>
        /// <param name="involvedProperties"></param>
        /// <returns>Returns a rule.</returns>
        public LxSmartCheck<T> Check(Func<T, IResult> checkFunction, params string[] involvedProperties)
        {
            // The involved property names decide when the check runs during single-property
            // validation. With none given, it runs for every property.
            return new LxSmartCheck<T>(checkFunction, involvedProperties);
        }

        /// <summary>
        /// Creates a rule with the given severity level.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="severity">Severity level</param>
        /// <param name="message"></param>
        /// <param name="dependentRules">0..N dependency rules that should only be validated in case of success of the parent rule</param>
        /// <returns>Rule with given severity level</returns>
        public LxRule<T> Rule(string propertyName, Func<T, bool> predicate, ValidationState severity, string message, params IGenericRule<T>[] dependentRules)
        {
            // A false predicate records an entry of the given severity under the property name.
            // Dependent rules run only when the predicate is true.
            return new LxRule<T>(propertyName, predicate, severity, message, dependentRules);
        }

        public LxRule<T> Rule(string propertyName, Func<T, string> predicate, ValidationState severity, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(propertyName, o => predicate(o) == null, severity, message, dependentRules);
        }

        /// <summary>
        /// Without a property name, the rule matches whatever property is being validated.
        /// </summary>
        public LxRule<T> Rule(Func<T, bool> predicate, ValidationState severity, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(predicate, severity, message, dependentRules);
        }

        /// <summary>
        /// Creates a rule with the highest severity level (fatal error).
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="message"></param>
        /// <param name="dependentRules">0..N dependency rules that should only be validated in case of success of the parent rule</param>
        /// <returns>Rule with fatal error severity level</returns>
        public LxRule<T> FatalErrorRule(string propertyName, Func<T, bool> predicate, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(propertyName, predicate, ValidationState.FatalError, message, dependentRules);
        }

        public LxRule<T> FatalErrorRule(Func<T, bool> predicate, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(predicate, ValidationState.FatalError, message, dependentRules);
        }

        /// <summary>
        /// Creates a rule with 2nd highest severity level (normal error).
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="message"></param>
        /// <param name="dependentRules">0..N dependency rules that should only be validated in case of success of the parent rule</param>
        /// <returns>Rule with error severity level</returns>
        public LxRule<T> ErrorRule(string propertyName, Func<T, bool> predicate, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(propertyName, predicate, ValidationState.Error, message, dependentRules);
        }

        public LxRule<T> ErrorRule(Func<T, bool> predicate, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(predicate, ValidationState.Error, message, dependentRules);
        }

        /// <summary>
        /// Creates a rule with the third highest severity level (warning).
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="message"></param>
        /// <param name="dependentRules">0..N dependency rules that should only be validated in case of success of the parent rule</param>
        /// <returns>Rule with warning severity level</returns>
        public LxRule<T> WarningRule(string propertyName, Func<T, bool> predicate, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(propertyName, predicate, ValidationState.Warning, message, dependentRules);
        }

        public LxRule<T> WarningRule(Func<T, bool> predicate, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(predicate, ValidationState.Warning, message, dependentRules);
        }

        /// <summary>
        /// Creates a rule with the lowest severity level (information level).
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="message"></param>
        /// <param name="dependentRules">0..N dependency rules that should only be validated in case of success of the parent rule</param>
        /// <returns>Rule with information severity level</returns>
        public LxRule<T> InfoRule(string propertyName, Func<T, bool> predicate, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(propertyName, predicate, ValidationState.Info, message, dependentRules);
        }

        public LxRule<T> InfoRule(Func<T, bool> predicate, string message, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(predicate, ValidationState.Info, message, dependentRules);
        }

        /// <summary>
        /// Creates a rule without any severity related message.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="dependentRules">0..N dependency rules that should only be validated in case of success of the parent rule</param>
        /// <returns>Rule set without own severity level</returns>
        public LxRule<T> RuleSet(string propertyName, Func<T, bool> precondition, params IGenericRule<T>[] dependentRules)
        {
            // A rule set has severity None, so a failing precondition reports nothing. It only
            // gates its dependent rules, which take its property name when they have none of their
            // own.
            return new LxRule<T>(propertyName, precondition, dependentRules);
        }

        public LxRule<T> RuleSet(string propertyName, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(propertyName, dependentRules);
        }

        public LxRule<T> RuleSet(Func<T, bool> precondition, params IGenericRule<T>[] dependentRules)
        {
            return new LxRule<T>(precondition, dependentRules);
        }

        #endregion

        #region Protected Methods (Members)

        protected override void PrepareForValidationUntyped(object obj)
        {
            // "as T" yields null for an object of another type, so overrides must accept null.
            PrepareForValidation(obj as T);
        }

        protected virtual void PrepareForValidation(T obj)
        {
        }

        #endregion

        #region Private Methods (Members)

        private object GetValue(object obj, string propName)
        {
            // The lookup uses T rather than the runtime type, so a property declared only on a
            // subclass of T is not found.
            PropertyInfo pi = typeof(T).GetProperty(propName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if (pi != null)
            {
                return pi.GetValue(obj);
            }
            // A constraint that names a missing property throws only when the rule is evaluated,
            // not when it is built.
            throw new Exception(string.Format("Property \"{0}\" not found.", propName));
        }

        private string GetValueString(object obj, string propName)
        {
            object value = this.GetValue(obj, propName);
            if (value == null)
            {
                // Null is treated as an empty string, so length and pattern rules see a missing
                // value as "".
                return string.Empty;
            }
            
            return value.ToString();
        }

        private bool CheckMultilineString(string s, int maxLengthPerLine, int maxLines, out string message)
        {
            List<string> errorList = new List<string>();

            // Splits on CRLF and LF; a lone CR does not split. For example, "ab\ncd" gives 2 lines
            // of length 2, so maxLines 1 reports too many lines. An empty string gives one empty
            // line.
            string[] lines = s.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            if (lines.Length > maxLines)
            {
                errorList.Add("Zu viele Zeilen");
            }

            for (int i = 0; i < lines.Length; i++)
            {
                if(lines[i].Length > maxLengthPerLine)
                {
                    errorList.Add(string.Format("Zu viele Zeichen in der {0}.Zeile", i + 1));
                }
            }
            
            // A null message means success; otherwise all findings are joined with "; ".
            message = errorList.Count > 0  ? string.Join("; ", errorList) : null;
            return message == null;
        }

        /// <summary>
        /// This is an iterator, so the null check on fc throws only when enumeration starts, not
        /// when the method is called.
        /// </summary>
        private IEnumerable<LxRule<T>> MakeRulesFromFieldConstraints(Garnodex.Infrastructure.Logic.FieldConstraints fc)
        {
            if (fc == null)
            {
                throw new ArgumentNullException("fc");
            }

            // mandatory
            if (fc.Mandatory)
            {
            
                // Only null fails this rule; an empty string counts as present.
                yield return new LxRule<T>(fc.Name,
                    o => { return GetValue(o, fc.Name) != null; }, 
                        ValidationState.Error, String.Format("\"{0}\" ist ein Pflichtfeld.", fc.Name));
            }

            
            // min length

            if (fc.MinLength != null)
            {
                yield return new LxRule<T>(fc.Name,
                    o =>
                    {
                        string strValue = GetValueString(o, fc.Name);
                        // An empty value passes, so an optional field is not forced to the minimum
                        // length; presence is left to Mandatory. With MinLength 3: "" passes, "ab"
                        // fails, "abc" passes.
                        return string.IsNullOrEmpty(strValue) ? true : (strValue.Length >= fc.MinLength);
                    },
                        ValidationState.Error, String.Format("\"{0}\" muss mindestens {1} Zeichen lang sein.", fc.Name, fc.MinLength.Value));
            }
 
            // max length
            if (fc.MaxLength != null)
            {
                // When MaxLines is set, MaxLength limits each line instead of the whole text.
                if (fc.MaxLines != null)
                {
                    string message = "Zu viele Zeilen bzw. Zeichen pro Zeile";
                    
                    yield return new LxRule<T>(fc.Name,
                        o =>
                        {
                            return this.CheckMultilineString(this.GetValueString(o, fc.Name),
                                fc.MaxLength.Value, fc.MaxLines.Value, out message);
                        },
                        ValidationState.Error, message);
                }
                else
                {
                    yield return new LxRule<T>(fc.Name,
                        o => 
                        {
                            int l = GetValueString(o, fc.Name).Length;
                            // A null value has length 0, so it always passes.
                            return l <= fc.MaxLength;
                        },
                            ValidationState.Error, String.Format("\"{0}\" darf höchstens {1} Zeichen lang sein.", fc.Name, fc.MaxLength.Value));
                }
            }

            // pattern
            if (fc.Pattern != null)
            {
                yield return new LxRule<T>(fc.Name,
                    o =>
                    {
                        string strValue = GetValueString(o, fc.Name);
                        // An empty value is skipped here, as with the minimum length.
                        return string.IsNullOrEmpty(strValue) ? true : fc.Pattern.IsMatch(strValue);
                    },
                        ValidationState.Error, String.Format("\"{0}\" muss dem Pattern {1} entsprechen.", fc.Name, fc.Pattern.ToString()));
            }
        }

        protected override void InitializeRules()
        {
            // Base rules come first, then the constraint rules in the order the constraints are
            // listed.
            base.InitializeRules();

            // SelectMany is deferred; constraints are read and turned into rules when AddRules
            // copies them.
            var rules = Garnodex.Infrastructure.Logic.BaseLogic.ListFieldConstraints(typeof(T))
                .SelectMany(fc => this.MakeRulesFromFieldConstraints(fc));

            this.AddRules(rules);
        }

        #endregion
    }
}
