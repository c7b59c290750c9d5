/*
 * Validates bank connections by requiring a BIC and an IBAN and checking their format with
 * ObjectLogic.CheckBIC and CheckIBAN.
 */
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.BaseEntities.Validation
{
    public class BankConnectionValidator : LxGenericValidator<BankConnection>

    {
        public BankConnectionValidator()
        {
            AddRules(
                ErrorRule("Bic", a => !string.IsNullOrEmpty(a.Bic), "Bitte geben Sie den BIC an!", ErrorRule(a => ObjectLogic.CheckBIC(a.Bic), "Der BIC ist nicht korrekt.")),
                ErrorRule("Iban", a => !string.IsNullOrEmpty(a.Iban), "Bitte geben Sie die IBAN an!", ErrorRule(a => ObjectLogic.CheckIBAN(a.Iban), "Die IBAN ist nicht korrekt."))
            );
        }
    }
}
