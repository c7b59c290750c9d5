/*
 * Validates a multi-entry legal-fact object by requiring its Zusatztext and Beschreibung fields
 * only when the definition looked up from the underlying fact's code marks that field as
 * mandatory.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.Validation
{
    public class VivaMultiRechtstatsacheValidator : LxGenericValidator<VivaMultiRechtstatsache>
    {
        public VivaMultiRechtstatsacheValidator()
        {
            AddRules(
                RuleSet(a => VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(((VivaRechtstatsache)a.BaseObject).Code).ZusatzText == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
                    ErrorRule("Zusatztext",
                    a => !string.IsNullOrWhiteSpace(a.Zusatztext),
                    ErvFirmenbuchRes.RechtstatsacheZusatzTextRequiredRule)),

                RuleSet(a => VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(((VivaRechtstatsache)a.BaseObject).Code).Beschreibung == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
                    ErrorRule("Beschreibung",
                    a => !string.IsNullOrWhiteSpace(a.Beschreibung),
                    ErvFirmenbuchRes.RechtstatsacheBeschreibungRequiredRule))
                );
        }
    }
}
