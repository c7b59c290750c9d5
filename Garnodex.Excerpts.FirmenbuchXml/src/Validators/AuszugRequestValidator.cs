/*
 * Validates an Auszug request one property at a time. After the inherited checks run, StichTag
 * must be set and not later than today, and Nummer must be non-blank and pass
 * FirmenbuchMethods.CheckFirmenBuchnummer.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using System;

namespace Garnodex.Excerpts.FirmenbuchXml.Validators
{
    public class AuszugRequestValidator : FirmenbuchXmlRequestValidator<Auszug>
    {
        #region Constructor

        public AuszugRequestValidator(Auszug obj)
            : base(obj)
        { }

        #endregion Constructor

        #region Overrides of ExcerptRequestValidator<Auszug>

        protected override void checkValidity(string propertyName)
        {
            base.checkValidity(propertyName);

            // A blank property name or a missing object ends validation here, after the base
            // checks have already run.
            if (string.IsNullOrWhiteSpace(propertyName) || Object == null) return;

            switch (propertyName)
            {
                case "StichTag":
                    // Only the date part is compared, so a StichTag of today at 23:59 passes and
                    // tomorrow at 00:00 fails. The future check is skipped when no value is set.
                    Check(Object.StichTag.HasValue, FirmenbuchXmlRes.ValidatorStichTagLocation, FirmenbuchXmlRes.ValidatorStichTagEmptyMessage);
                    if (Object.StichTag.HasValue)
                        Check(Object.StichTag.Value.Date <= DateTime.Today, FirmenbuchXmlRes.ValidatorStichTagLocation, FirmenbuchXmlRes.ValidatorStichTagFutureMessage);
                    break;

                case "Nummer":
                    Check(!string.IsNullOrWhiteSpace(Object.Nummer), FirmenbuchXmlRes.ValidatorFirmenbuchnummerLocation, FirmenbuchXmlRes.ValidatorFirmenbuchnummerValidMessage);
                    // The format check runs only for a non-blank number, so a blank value gets
                    // only the first check, which uses the same message.
                    if (!string.IsNullOrWhiteSpace(Object.Nummer))
                        Check(FirmenbuchMethods.CheckFirmenBuchnummer(Object.Nummer), FirmenbuchXmlRes.ValidatorFirmenbuchnummerLocation, FirmenbuchXmlRes.ValidatorFirmenbuchnummerValidMessage);
                    break;

                default:
                    break;
            }
        }

        #endregion Overrides of ExcerptRequestValidator<Auszug>
    }
}
