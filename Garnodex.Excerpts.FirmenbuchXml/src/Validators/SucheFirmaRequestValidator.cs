/*
 * Validates a SucheFirma request. Only the Firmenwortlaut property has a rule of its own; every
 * other property name gets just the inherited checks.
 */
using System;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;

namespace Garnodex.Excerpts.FirmenbuchXml.Validators
{
    public class SucheFirmaRequestValidator : FirmenbuchXmlRequestValidator<SucheFirma>
    {
        #region Constructor

        public SucheFirmaRequestValidator(SucheFirma obj)
            : base(obj)
        { }

        #endregion Constructor

        #region Overrides of LxValidator

        protected override void checkValidity(string propertyName)
        {
            base.checkValidity(propertyName);

            if (string.IsNullOrWhiteSpace(propertyName) || Object == null) return;

            if (propertyName == "Firmenwortlaut")
            {
                Check(!string.IsNullOrWhiteSpace(Object.Firmenwortlaut), FirmenbuchXmlRes.ValidatorLocationFirmenwortlaut, FirmenbuchXmlRes.ValidatorLocationFirmenwortlautNotEmpty);
                // The length counts every character, leading and trailing spaces included, so 50
                // characters pass and 51 fail. Blank values skip this check, so only the emptiness
                // check reports for them.
                if (!string.IsNullOrWhiteSpace(Object.Firmenwortlaut))
                    Check(Object.Firmenwortlaut.Length <= 50, FirmenbuchXmlRes.ValidatorLocationFirmenwortlaut, FirmenbuchXmlRes.ValidatorLocationFirmenwortlautShorterThan50);
            }
        }

        #endregion Overrides of LxValidator
    }
}
