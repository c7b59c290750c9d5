using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Excerpts.WiEReG.Logic;
using Garnodex.Excerpts.WiEReG.Resources;

namespace Garnodex.Excerpts.WiEReG.Validators
{
    /// <summary>
    /// Validator for AuszugRequest, checks only a valid Stammzahl
    /// </summary>
    public class AuszugRequestValidator : WiEReGRequestValidator<WiEReGAuszug>
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="wiEReGAuszug">Request to be validated</param>
        public AuszugRequestValidator(WiEReGAuszug wiEReGAuszug) : base(wiEReGAuszug)
        {
        }

       
        /// <summary>
        /// Only the Stammzahl is checked here; the other fields rely on the base validator.
        /// </summary>
        protected override void checkValidity(string propertyName)
        {
            // The base checks run first, so their results come before the Stammzahl result.
            base.checkValidity(propertyName);

            // A null propertyName or a missing object ends the check after the base checks, with
            // no Stammzahl check.
            if (propertyName == null || Object == null) return; //nothing to do 

            //Check stammzahl
            if (propertyName == nameof(WiEReGAuszug.Stammzahl) && Check(!string.IsNullOrWhiteSpace(Object.Stammzahl), propertyName, WiEReGRes.ValidatorStammzahlMessage))
            {
                // The format check runs only when the Stammzahl is not blank, so an empty value
                // reports just the "must be given" message.
                Check(WiEReGLogic.CheckStammzahl(Object.Stammzahl), propertyName, WiEReGRes.ValidatorStammzahlInvalidMessage);
            }
        }
    }
}
