/*
 * Validates a parent object by running the validator for type S over each sub-object that the
 * supplied function returns for it, collecting all their errors in one result. The sub-object
 * validator is either passed in or looked up lazily by S. The rule does nothing when the options
 * contain SkipBranches.
 */
using Garnodex.ObjectUI.Interfaces;
using System;
using System.Collections.Generic;

namespace Garnodex.ObjectUI.Validation
{
    /// <summary>
    /// Enthält Liste von untergeordneten Objekten.
    /// </summary>
    /// <typeparam name="S">Typ der SubObjects</typeparam>
    public class BranchRule<T,S> : IGenericRule<T> where T : class where S: class
    {
        LxValidator _Validator;

        public BranchRule(Func<T, IEnumerable<S>> getSubValidatables, LxValidator validator = null)
        {
            if (getSubValidatables == null)
                throw new ArgumentNullException("getSubValidatables");

            _Validator = validator;

            GetSubValidatables = getSubValidatables;
        }

        private LxValidator Validator
        {
            get
            {
                // The lookup happens only on first use and is then cached; a null from the lookup
                // is not cached, so it is tried again on the next access.
                return _Validator ?? (_Validator = LxValidator.Get(typeof(S)));
            }
        }

        private Func<T, IEnumerable<S>> GetSubValidatables { get; set; }

        public LxValidationResult Validate(object obj, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            // A null obj also fails this test, so it raises ArgumentException as well.
            if (!(obj is T))
                throw new ArgumentException("Invalid argument type", "obj");
            return Validate((T)obj, propertyName, tag, options);
        }

        public LxValidationResult Validate(T source, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            if (Validator == null)
                throw new Exception("No validator");

            var result = LxValidationResult.Empty;
            // The overload below adds the errors to this result.
            Validate(result, source, propertyName, tag, options);
            return result;
        }

        public void Validate(LxValidationResult result, T source, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            // This overload does not check for a missing validator itself, and when there are no
            // sub-objects the validator is never looked up.
            if ((options & ValidationOptions.SkipBranches) == 0)
            {
                foreach (S s in GetSubValidatables(source))
                {
                    // Every sub-object writes into the same result, so their errors accumulate
                    // there.
                    Validator.Validate(result, s, propertyName, tag, options);
                }
            }
        }
    }
}
