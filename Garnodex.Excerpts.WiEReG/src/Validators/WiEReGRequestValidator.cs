using JetBrains.Annotations;
using Garnodex.Excerpts.Validators;
using Garnodex.Infrastructure.Validators;
using Garnodex.Excerpts.WiEReG.Entities;

namespace Garnodex.Excerpts.WiEReG.Validators
{
    /// <summary>
    /// Class with validity checks for WiEReG
    /// </summary>
    public abstract class WiEReGRequestValidator<T> : ExcerptRequestValidator<T> where T : WiEReG.Entities.WiEReG
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="obj">Abfrage to be checked</param>
        public WiEReGRequestValidator(T obj) : base(obj)
        {
        }

        /// <summary>
        /// Creates a validator chained to the given object
        /// </summary>
        /// <param name="obj">Object to create a validator</param>
        /// <returns>The created validator</returns>
        [CanBeNull]
        public static LxValidator CreateValidator([NotNull] WiEReG.Entities.WiEReG obj)
        {
            // Only WiEReGAuszug has a validator; every other WiEReG subtype yields null, which
            // callers must handle.
            switch (obj)
            {
                case WiEReGAuszug auszug: return new AuszugRequestValidator(auszug);
                default: return null;
            }
        }
    }
    
}
