using System;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure.Validators;

namespace Garnodex.Excerpts.Validators
{
    /// <summary>
    /// Basis-Klasse für Validatoren die im Request und im Run prüfen
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class ExcerptRequestValidator<T>: LxGenericValidator<T> where T : Excerpt
    {
        #region [ -- Members -- ]

        /// <summary>
        /// Validator Type
        /// </summary>
        public static readonly string RequestValidatorType = "Request";

        #endregion

        #region [ -- Construktor -- ]

        /// <summary>
        /// Every subclass is tagged with RequestValidatorType, so it runs wherever validators of
        /// type "Request" are selected.
        /// </summary>
        public ExcerptRequestValidator(T obj)
            : base(obj, RequestValidatorType)
        {

        }

        #endregion
    }
}
