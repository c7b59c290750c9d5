/*
 * Checks the bank details of a FbHinverkehr filing on top of the general filing rules. BIC and
 * IBAN each get a rule that requires the value, with a format rule passed inside it. Before the
 * rules run, a non-empty BIC or IBAN is replaced by its normalized form, so the format checks see
 * the normalized values.
 */
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class FBHinverkehrValidator<T> : FBSchriftsatzValidator<T> where T : FbHinverkehr
    {
        public FBHinverkehrValidator()
        {
            AddRules(
                ErrorRule(nameof(FbHinverkehr.Bic), 
                    (T a) => !string.IsNullOrEmpty(a.Bic), 
                    "Bitte geben Sie den BIC an!",
                    ErrorRule((T a) => ObjectLogic.CheckBIC(a.Bic), "Der BIC ist nicht korrekt.")),

                ErrorRule(nameof(FbHinverkehr.Iban), 
                    (T a) => !string.IsNullOrEmpty(a.Iban), 
                    "Bitte geben Sie die IBAN an!",
                    ErrorRule((T a) => ObjectLogic.CheckIBAN(a.Iban), "Die IBAN ist nicht korrekt.")));
        }


        protected override void PrepareForValidation(T fbs)
        {
            base.PrepareForValidation(fbs);
            // Empty values are left as they are, so the required-value rules still report them.
            if(fbs.Bic.NotEmpty())
                fbs.Bic = ObjectLogic.NormalizeBic(fbs.Bic, false);
            if (fbs.Iban.NotEmpty())
                fbs.Iban = ObjectLogic.NormalizeIban(fbs.Iban, false);
        }
    }
}
