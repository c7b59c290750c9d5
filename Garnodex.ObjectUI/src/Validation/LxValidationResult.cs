/*
 * Collects validation errors, keeps them ordered from the highest severity down, and derives
 * summary state from them. Severity, IsEmpty, IsOk and IsSuccess are computed from the current
 * error list on each read rather than stored, so they follow every AddError, AddErrors, Append or
 * Combine. Each method that adds errors re-sorts the whole list afterwards. The error list is
 * created on first access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ObjectUI.Validation
{
    public class LxValidationResult : IResult
    {
        #region Constructors

        public LxValidationResult()
        {
            this._Errors = null;
            this._IsCompleted = false;
        }

        /// <summary>
        /// The given errors are copied into this result's own list and sorted, and IsCompleted
        /// starts false.
        /// </summary>
        public LxValidationResult(IEnumerable<LxErrorInfo> Errors)
            : this()
        {
            this.Errors.AddRange(Errors);
            this.SortErrors();
        }

        /// <summary>
        /// Copies only the errors of the given result; its IsCompleted flag is not carried over.
        /// </summary>
        public LxValidationResult(LxValidationResult LxValidationResult)
            : this(LxValidationResult.Errors)
        {
        }

        #endregion

        #region Properties

        public static LxValidationResult Empty
        {
            get
            {
                return new LxValidationResult();
            }
        }

        /// <summary>
        /// Gets the maximum severity level reference by all detail items.
        /// </summary>
        public ValidationState Severity
        {
            get
            {
                // An empty list yields None; otherwise this is the greatest severity of any error,
                // compared by the enum's order.
                return !Errors.Any() ? ValidationState.None :
                    Errors.Max(vf => vf.Severity);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the validation was
        /// completed successfully or aborted with failure.
        /// </summary>
        public bool IsCompleted
        {
            get
            {
                return _IsCompleted;
            }
            set
            {
                if (value != _IsCompleted)
                {
                    _IsCompleted = value;
                }
            }
        }

        public List<LxErrorInfo> Errors
        {
            get
            {
                if (_Errors == null)
                {
                    _Errors = new List<LxErrorInfo>();
                }
                return _Errors;
            }
        }

        IEnumerable<IResult> IResult.Errors
        {
            get 
            { 
                return Errors;
            }
        }

        #endregion

        #region Methods (Members)

        public void SortErrors()
        {
            if (_Errors != null)
            {
                // Sorts descending by severity using the difference of the two enum values.
                // List.Sort is not stable, so errors of equal severity may change relative order
                // on each re-sort.
                _Errors.Sort(delegate(LxErrorInfo e1, LxErrorInfo e2)
                {
                    return e2.Severity - e1.Severity;
                });
            }
        }

        /// <summary>
        /// Matches names exactly and case-sensitively; passing null returns the errors that have no
        /// property name.
        /// </summary>
        public IEnumerable<LxErrorInfo> GetErrors(string propertyName)
        {
            return from e in Errors
                   where e.PropertyName == propertyName
                   select e;
        }

        /// <summary>
        /// Determines whether all provided validation items are OK.
        /// </summary>
        /// <param name="MaxSeverity">Severity &lt;= MaxSeverity</param>
        /// <returns>True if all provided validation items are OK</returns>
        public bool IsOk(ValidationState MaxSeverity = ValidationState.Info)
        {
            // Example: with one Warning error and the default Info limit, Severity is Warning,
            // which ranks above Info, so the result is not OK. With only Info errors, or none, it
            // is OK.
            return Severity <= MaxSeverity;
        }

        /// <summary>
        /// Gets a value indicating whether the provided validation result is empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return Severity == ValidationState.None;
            }
        }

        public bool IsSuccess
        {
            get
            {
                // IsCompleted starts false and changes only through its setter, so a result with
                // no errors is still not a success until a caller marks it completed.
                return IsCompleted && IsEmpty;
            }
        }

        /// <summary>
        /// Gets the error message preformatted in standard constructor format.
        /// </summary>
        public string Message
        {
            get
            {
                return GetMessages("L", "\n");
            }
        }

        /// <summary>
        /// Gets a list of detail messages formatted via separator and format.
        /// </summary>
        /// <param name="format">Default: "L"</param>
        /// <param name="separator">Default: "\n"</param>
        /// <returns>0..N messages</returns>
        public string GetMessages(string format = "L", string separator = "\n")
        {
            if (Errors == null)
            {
                return String.Empty;
            }
            // Joins one text per error, in the current sorted order, with the separator; no errors
            // gives an empty string.
            return String.Join(separator, Errors.Select(vf => vf.ToString("L")));
        }

        /// <summary>
        /// Converts the result to an information message string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Message;
        }

        public void AddError(LxErrorInfo errorInfo)
        {
            Errors.Add(errorInfo);
            SortErrors();
        }

        public void AddErrors(IEnumerable<IResult> results)
        {
            // Flattens the Errors of each given result and keeps only LxErrorInfo items.
            Errors.AddRange(from r in results from e in r.Errors.OfType<LxErrorInfo>() select e);
            SortErrors();
        }

        public void Append(LxValidationResult other)
        {
            Errors.AddRange(other.Errors);
            this.SortErrors();
        }

        #endregion

        #region Public Operators

        public static bool Identical(LxValidationResult a, LxValidationResult b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if ((a == null) || (b == null))
            {
                return false;
            }

            // Flags are compared before the lists. Errors are then compared pairwise by position,
            // so the same errors in a different order are not identical.
            if ((a.IsEmpty != b.IsEmpty) || (a.IsCompleted != b.IsCompleted) || (a.IsSuccess != b.IsSuccess))
            {
                return false;
            }

            if (a.Errors.Count != b.Errors.Count)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < a.Errors.Count; i++)
                {
                    LxErrorInfo ei = a.Errors[i];
                    LxErrorInfo oi = b.Errors[i];
                    if (!LxErrorInfo.Identical(ei, oi))
                    {
                        return false;     
                    }
                }
                return true;
            }
        }

        public static LxValidationResult operator +(LxValidationResult a, LxValidationResult b)
        {
            // Builds a new result and leaves both operands' errors unchanged; the sum starts with
            // IsCompleted false whatever the operands' flags.
            LxValidationResult combinedResult = new LxValidationResult(a);
            combinedResult.Append(b);
            return combinedResult;
        }

        #endregion

        #region Implementation of IResult

        public IResult Combine(IResult other)
        {
            this.AddErrors(other.Errors);
            return this;
        }

        /// <summary>
        /// Overwrites the tag on every error currently held; errors added later keep their own
        /// tags.
        /// </summary>
        public void SetTag(object tag)
        {
            foreach (LxErrorInfo e in this.Errors)
            {
                e.SetTag(tag);
            }
        }

        #endregion

        #region Private Fields

        private bool _IsCompleted;
        private List<LxErrorInfo> _Errors;

        #endregion
    }
}
