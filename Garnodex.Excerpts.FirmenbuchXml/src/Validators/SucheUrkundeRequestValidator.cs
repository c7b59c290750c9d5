/*
 * Validates a SucheUrkunde request according to its SucheUeber mode. The Aktenzeichen is checked
 * only when searching by Aktenzeichen, and the Nummer only when searching by Nummer, so the field
 * the chosen mode does not use is never validated. Each field gets an emptiness check first, then
 * a format check.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Infrastructure.Logic;
using System;
using System.Text.RegularExpressions;

namespace Garnodex.Excerpts.FirmenbuchXml.Validators
{
    public class SucheUrkundeRequestValidator : FirmenbuchXmlRequestValidator<SucheUrkunde>
    {
        /// <summary>
        /// The pattern expects three digits, a space, three digits, a space, the literal Fr, a
        /// space, one to five digits, a slash, one to three digits, a space and one ASCII letter,
        /// for example 123 456 Fr 12/345 a. It is anchored at both ends.
        /// </summary>
        private const string _AZRegex = "^[0-9]{3,3} [0-9]{3,3} Fr [0-9]{1,5}/[0-9]{1,3} [a-zA-Z]{1,1}$";

        #region Constructor

        public SucheUrkundeRequestValidator(SucheUrkunde obj)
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
                case "Aktenzeichen":
                    if (Object.SucheUeber != SucheUeber.Aktenzeichen)
                        break;
                    Check(!string.IsNullOrWhiteSpace(Object.Aktenzeichen), FirmenbuchXmlRes.ValidatorLocationAktenzeichen, FirmenbuchXmlRes.ValidatorAktenzeichenValidMessage);
                    if (string.IsNullOrWhiteSpace(Object.Aktenzeichen))
                        break;
                    // ValidateFBAktenzeichen is consulted only for strings that already match the
                    // pattern. A mismatch is reported through Check(false, ...) with the same
                    // message.
                    if (!Regex.IsMatch(Object.Aktenzeichen, _AZRegex))
                        Check(false, FirmenbuchXmlRes.ValidatorLocationAktenzeichen, FirmenbuchXmlRes.ValidatorAktenzeichenValidMessage);
                    else
                        Check(ObjectLogic.ValidateFBAktenzeichen(Object.Aktenzeichen), FirmenbuchXmlRes.ValidatorLocationAktenzeichen, FirmenbuchXmlRes.ValidatorAktenzeichenValidMessage);
                    break;

                case "Nummer":
                    // The Nummer rules mirror those of AuszugRequestValidator, but apply only in
                    // Nummer search mode.
                    if (Object.SucheUeber == SucheUeber.Nummer)
                    {
                        Check(!string.IsNullOrWhiteSpace(Object.Nummer), FirmenbuchXmlRes.ValidatorFirmenbuchnummerLocation, FirmenbuchXmlRes.ValidatorFirmenbuchnummerValidMessage);
                        if (!string.IsNullOrWhiteSpace(Object.Nummer))
                            Check(FirmenbuchMethods.CheckFirmenBuchnummer(Object.Nummer), FirmenbuchXmlRes.ValidatorFirmenbuchnummerLocation, FirmenbuchXmlRes.ValidatorFirmenbuchnummerValidMessage);
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion Overrides of LxValidator
    }
}
