/*
 * Declares the validation rules for a VivaRechtstatsache: a reference target and a known code are
 * required, and a document date or a Zeichen becomes mandatory when the code's definition marks it
 * Verpflichted.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.Validation
{
  public class VivaRechtstatsacheValidator : LxGenericValidator<VivaRechtstatsache>
  {
    /// <summary>
    /// Every rule sits in a set that applies when the entry is not deleted, or when it is deleted
    /// but its code resolves to a definition whose Invalid is false. For a deleted entry with an
    /// unknown code, ?.Invalid is null, which is not equal to false, so that entry is skipped. A
    /// Bezug target is required only for the kind Bezug names: Bezug Person with BezugPerson null
    /// fails, while BezugZweigniederlassung may stay null. The lookups that dereference the
    /// definition without a null check are nested under the rule requiring the code to resolve.
    /// </summary>
    public VivaRechtstatsacheValidator() => AddRules(new[] {
      RuleSet(a => a.Deleted == false || VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(a.Code)?.Invalid == false,
        ErrorRule(nameof(VivaRechtstatsache.Bezug), a => a.Bezug != BezugAuf.None, ErvFirmenbuchRes.RechtstatsacheBezugRequiredRule,
          ErrorRule(nameof(VivaRechtstatsache.BezugPerson), a => a.Bezug != BezugAuf.Person || a.BezugPerson != null, ErvFirmenbuchRes.RechtstatsacheBezugPersonRequiredRule),
          ErrorRule(nameof(VivaRechtstatsache.BezugZweigniederlassung), a => a.Bezug != BezugAuf.Zweigniederlassung || a.BezugZweigniederlassung != null, ErvFirmenbuchRes.RechtstatsacheBezugZweigniederlassungRequiredRule),
          ErrorRule(nameof(VivaRechtstatsache.BezugFunktion), a => a.Bezug != BezugAuf.Funktion || a.BezugFunktion != null, ErvFirmenbuchRes.RechtstatsacheBezugFunktionnRequiredRule)),
        ErrorRule(nameof(VivaRechtstatsache.Code), a => !string.IsNullOrWhiteSpace(a.Code), ErvFirmenbuchRes.RechtstatsacheCodeRequiredRule,
          ErrorRule(nameof(VivaRechtstatsache.Code), a => VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(a.Code) != null, ErvFirmenbuchRes.RechtstatsacheCodeUnknownRule,
            RuleSet(a => VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(a.Code).UrkundeDatum == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
              ErrorRule(nameof(VivaRechtstatsache.DatumUrkunde), a => a.DatumUrkunde != null, ErvFirmenbuchRes.RechtstatsacheDatumUrkundetRequiredRule)),
            RuleSet(a => VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(a.Code).Zeichen == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
              ErrorRule(nameof(VivaRechtstatsache.Zeichen), a => !string.IsNullOrWhiteSpace(a.Zeichen), ErvFirmenbuchRes.RechtstatsacheZeichenRequiredRule)))))
    });
  }
}
