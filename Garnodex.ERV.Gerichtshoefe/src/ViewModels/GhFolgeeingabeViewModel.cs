/*
 * Binds GhFolgeeingabe to the shared Hinverkehr view model without adding any behaviour of its
 * own.
 */
using Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhFolgeeingabeViewModel : GhHinverkehrViewModel<GhFolgeeingabe>
    {
        public GhFolgeeingabeViewModel(GhFolgeeingabe schriftsatz) : base(schriftsatz)
        {
        }
    }
}
