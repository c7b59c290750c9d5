/*
 * Wraps a custom check function that inspects a whole T and returns its own result, so one check
 * can report on several properties at once. The optional involved-property list decides whether
 * the check runs under a property-name filter. When it does run, any non-empty result is tagged
 * and merged into the caller's LxValidationResult.
 */
using System;

using System.Linq;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ObjectUI.Validation
{
    public class LxSmartCheck<T> : IRule, IGenericRule<T> where T : class
    {
        public LxSmartCheck(Func<T, IResult> checkFunc, params string[] involvedProperties)
        {
            this.CheckFunction = checkFunc;
            this.InvolvedProperties = involvedProperties;
        }

        public LxValidationResult Validate(object obj, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            if (!(obj is T))
            {
                throw new ArgumentException("Invalid argument type", "obj");
            }
            return this.Validate((T)obj, propertyName, tag, options);
        }
        
        public LxValidationResult Validate(T source, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            LxValidationResult validationResult = LxValidationResult.Empty;
            this.Validate(validationResult, source, propertyName, tag, options);
            return validationResult;
        }

        public void Validate(LxValidationResult result, T source, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            // The check function is called only when the filter matches, so a null function throws
            // only then.
            if (this.Matches(propertyName))
            {
                if (CheckFunction == null)
                {
                    throw new Exception("No check function defined.");
                }
                IResult checkResult = CheckFunction(source);
                // A null result, or one with severity None, counts as success and adds nothing.
                if (checkResult != null && checkResult.Severity != ValidationState.None)
                {
                    checkResult.SetTag(tag);
                    result.Combine(checkResult);
                }
            }
        }

        /// <summary>
        /// Example: with involved properties "From" and "To", the filter "To" matches and "Name"
        /// does not. No filter, an empty list, or a null entry in the list matches every filter.
        /// </summary>
        private bool Matches(string propertyName)
        {
            if (propertyName == null)
            {
                return true;
            }
            else if ((this.InvolvedProperties != null) && (this.InvolvedProperties.Count() > 0))
            {
                foreach (string p in this.InvolvedProperties)
                {
                    if (p == null || propertyName == p)
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        private Func<T, IResult> CheckFunction;
        private string[] InvolvedProperties;
    }
}
