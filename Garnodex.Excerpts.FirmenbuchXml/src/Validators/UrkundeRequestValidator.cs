/*
 * Validates an Urkunde request by requiring that Key is non-blank when that property is validated.
 * All other names get only the inherited checks.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;

namespace Garnodex.Excerpts.FirmenbuchXml.Validators
{
    using System;

    using Resources;

    public class UrkundeRequestValidator : FirmenbuchXmlRequestValidator<FirmenbuchXml.Entities.Urkunde>
    {
        #region Konstruktoren

        public UrkundeRequestValidator(Garnodex.Excerpts.FirmenbuchXml.Entities.Urkunde obj)
            : base(obj)
        { }

        #endregion

        #region Überschriebene Methoden

        protected override void checkValidity(string propertyName)
        {
            base.checkValidity(propertyName);

            if (string.IsNullOrWhiteSpace(propertyName) || Object == null) return;

            switch (propertyName)
            {
                case "Key":
                    // IsNullOrWhiteSpace treats null, empty and spaces-only keys alike, so a key
                    // of three spaces fails.
                    Check(!string.IsNullOrWhiteSpace(Object.Key), FirmenbuchXmlRes.ValidatorDokumentIdLocation, FirmenbuchXmlRes.ValidatorDokumentIdEmptyMessage);
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
