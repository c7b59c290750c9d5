/*
 * Object view model for UnspezifischerRueckverkehr filings. On top of the SchriftsatzViewModel
 * base, it adds an "Allgemein" group and a collection of attachment view models bound to the
 * filing's Anhaenge list, with help text and a help link taken from ErvRes.
 */
using Garnodex.ERV.Models;
using System.Collections;
using Garnodex.ERV.Resources;

namespace Garnodex.ERV.ViewModels
{
    public class UnspezifischerRueckverkehrViewModel : SchriftsatzViewModel<UnspezifischerRueckverkehr>
    {
        public UnspezifischerRueckverkehrViewModel(UnspezifischerRueckverkehr schriftsatz) : base(schriftsatz)
        {
            AddChildren("Allgemein", new UnspezifischerRueckverkehrAllgemeinViewModel());

            AddChildren(new ObjectUI.ViewModels.CollectionViewModel<AnhangViewModel<Anhang>>(this, () => TypedObject.Anhaenge, "Anhang/Anhänge/m")
            { ResourceNameText = nameof(ErvRes.RvAnhaengeHelp), ResourceNameUri = nameof(ErvRes.RvAnhaengeHelpUri), ResourceType = typeof(ErvRes) });
        }

        IList Anhaenge()
        {
            return TypedObject.Anhaenge;
        }
    }
}
