/*
 * Provides the shared generic base for the request validators, together with a factory that picks
 * the validator matching the runtime type of a request object.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.Validators;
using Garnodex.Infrastructure.Validators;

namespace Garnodex.Excerpts.FirmenbuchXml.Validators
{
    public class FirmenbuchXmlRequestValidator<T> : ExcerptRequestValidator<T>
        where T : FirmenbuchXml.Entities.FirmenbuchXml
    {
        #region Constructor

        public FirmenbuchXmlRequestValidator(T obj)
            : base(obj)
        { }

        #endregion Constructor

        #region static method

        /// <summary>
        /// Tests the types in a fixed order and returns the first match. A null argument fails
        /// every is test, so both null and any unlisted type return null, which callers must
        /// handle.
        /// </summary>
        public static LxValidator CreateValidator(FirmenbuchXml.Entities.FirmenbuchXml excerpt)
        {
            if (excerpt is Auszug)
                return new AuszugRequestValidator(excerpt as Auszug);

            if (excerpt is SucheFirma)
                return new SucheFirmaRequestValidator(excerpt as SucheFirma);

            if (excerpt is SucheUrkunde)
                return new SucheUrkundeRequestValidator(excerpt as SucheUrkunde);

            if (excerpt is Urkunde)
                return new UrkundeRequestValidator(excerpt as Urkunde);

            if (excerpt is VeraenderungenFirma)
                return new VeraenderungFirmaRequestValidator(excerpt as VeraenderungenFirma);

            if (excerpt is VeraenderungenUrkunde)
                return new VeraenderungUrkundeRequestValidator(excerpt as VeraenderungenUrkunde);

            return null;
        }

        #endregion static methode
    }
}
