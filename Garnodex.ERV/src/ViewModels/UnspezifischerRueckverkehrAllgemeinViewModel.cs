/*
 * Group view model titled "Daten" for UnspezifischerRueckverkehr objects. Its text shows the
 * ErvApp value, for example "Applikation: X", or "Applikation: unbekannt" when ErvApp is null.
 */
using Garnodex.ERV.Models;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.ViewModels
{
    public class UnspezifischerRueckverkehrAllgemeinViewModel : GroupViewModel
    {
        public UnspezifischerRueckverkehrAllgemeinViewModel()
            : base("Daten", null, 100)
        {
            }

        UnspezifischerRueckverkehr UnspezifischerRueckverkehr
        {
            get
            {
                return Object as UnspezifischerRueckverkehr;
            }
        }

        protected override string GetText()
        {
            return $"Applikation: {UnspezifischerRueckverkehr.ErvApp ?? "unbekannt"}";
        }
    }
}
