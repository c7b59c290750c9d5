/*
 * Applies to a VeraenderungenUrkunde request the same period rules as for firm changes. Von and
 * Bis are required, and a complete pair needs Von strictly before Bis and no more than seven days
 * between them.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using System;

namespace Garnodex.Excerpts.FirmenbuchXml.Validators
{
    public class VeraenderungUrkundeRequestValidator : FirmenbuchXmlRequestValidator<VeraenderungenUrkunde>
    {
        #region Constructor

        public VeraenderungUrkundeRequestValidator(VeraenderungenUrkunde obj)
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
                    // These checks run only under the Von property name and need both ends set. A
                    // change to Bis alone triggers just the presence check below.
                    if (Object.Von != null && Object.Bis != null)
                    {
                        Check(Object.Von < Object.Bis, FirmenbuchXmlRes.ValidatorFromTillLocation, FirmenbuchXmlRes.ValidatorTillBeforeFromMessage);
                        // The difference is measured in fractional days: Von on the 1st at 08:00
                        // and Bis on the 8th at 08:00 gives exactly 7.0 and passes, and one hour
                        // later fails. Abs keeps reversed pairs positive.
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
