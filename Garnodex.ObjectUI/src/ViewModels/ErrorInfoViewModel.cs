/*
 * Adapts one LxErrorInfo to IResult for display under a ValidationResultViewModel. Most members
 * pass straight through to the wrapped error, while the parent builds the message text.
 */
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using System;
using System.Collections.Generic;

namespace Garnodex.ObjectUI.ViewModels
{
    public class ErrorInfoViewModel : IResult
    {
        private ValidationResultViewModel ParentVm;
        LxErrorInfo Error;
        
        public ErrorInfoViewModel(ValidationResultViewModel parentVm, LxErrorInfo errorInfo)
        {
            ParentVm = parentVm;
            Error = errorInfo;
        }

        public ValidationState Severity => Error.Severity;

        public string Message => ParentVm.GetLocationAndMessage(Error,"S");

        public bool IsEmpty => Error.IsEmpty;

        public IEnumerable<IResult> Errors => Error.Errors;

        public object Tag => Error.Tag;

        /// <summary>
        /// Combining is not supported, so calling this always throws.
        /// </summary>
        public IResult Combine(IResult other)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes through to the wrapped error, so Tag reads the new value back.
        /// </summary>
        public void SetTag(object tag)
        {
            this.Error.Tag = tag;
        }
    }
}
