/*
 * Makes a missing register number an error. For commercial-register entries it also checks the
 * number through ObjectLogic.CheckFnr.
 */
using Garnodex.ObjectUI.Validation;
using Garnodex.Infrastructure.Logic;
using Garnodex.Helpers.Extensions;

namespace Garnodex.BaseEntities.Validation
{
    public class RegisterEntryValidator : LxGenericValidator<RegisterEntry>
    {
        public RegisterEntryValidator()
        {
            // A failing CheckFnr result is reported only as a warning, at lower severity than an
            // empty number.
            AddRules(
                ErrorRule("Number",
                    e => !string.IsNullOrEmpty(e.Number),
                    "Bitte geben Sie eine Registernummer an!",

                    WarningRule("Number",
                        e =>
                            (e.Kind == RegisterKind.CommercialRegister).Implies(() => ObjectLogic.CheckFnr(e.Number)),

                        "Die Firmenbuchnummer {Number} ist möglicherweise nicht korrekt.")
                )
            );            
        }



    }
}
