/*
 * Validates the Von/Bis period of a VeraenderungenFirma request. Von and Bis must each be set, and
 * when both are, Von must be strictly earlier and the span at most seven days.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using System;

namespace Garnodex.Excerpts.FirmenbuchXml.Validators
{
    public class VeraenderungFirmaRequestValidator : FirmenbuchXmlRequestValidator<VeraenderungenFirma>
    {
        #region Constructor

        public VeraenderungFirmaRequestValidator(VeraenderungenFirma obj)
            : base(obj)
        { }

        #endregion Constructor

        #region Overrides of LxValidator

        protected override void checkValidity(string propertyName)
        {
            base.checkValidity(propertyName);

            if (string.IsNullOrWhiteSpace(propertyName) || Object == null) return;
            
            switch (propertyName)
            {
                case "Von":
                    Check(Object.Von.HasValue, FirmenbuchXmlRes.ValidatorFromLocation, FirmenbuchXmlRes.ValidatorEmptyRangeMessage);
                    // The ordering and span checks are tied to the Von property name, so they run
                    // only when Von is validated, and only once both values exist. Equal values
                    // fail the strict comparison.
                    if (Object.Von != null && Object.Bis != null)
                    {
                        Check(Object.Von < Object.Bis, FirmenbuchXmlRes.ValidatorFromTillLocation, FirmenbuchXmlRes.ValidatorTillBeforeFromMessage);
                        // TotalDays includes the time of day: Monday 00:00 to the next Monday
                        // 00:00 gives 7.0 and passes, while half a day more gives 7.5 and fails.
                        // Abs measures a reversed range by its size.
                        var diff = Math.Abs((Object.Bis.Value - Object.Von.Value).TotalDays);
                        Check(diff <= 7.0, FirmenbuchXmlRes.ValidatorFromTillLocation, FirmenbuchXmlRes.ValidatorRangeBiggerThan7DaysMessage);
                    }
                    break;
                case "Bis":
                    Check(Object.Bis.HasValue, FirmenbuchXmlRes.ValidatorTillLocation, FirmenbuchXmlRes.ValidatorTillEmptyMessage);
                    break;
            }
        }

        #endregion Overrides of LxValidator
    }
}
