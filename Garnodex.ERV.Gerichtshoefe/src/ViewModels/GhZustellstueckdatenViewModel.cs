using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels;

/// <summary>
/// Modelliert ein Zustellforumlar eines Gerichtshofes.
/// </summary>
public class GhZustellstueckdatenViewModel<T> : GhRueckverkehrViewModel<T> where T : GhZustellstueckdaten
{
    /// <summary>
    /// Konstruiert ein ViewModel bestehend aus Default-Templates.
    /// </summary>
    /// <param name="schriftsatz">Der Schriftsatz, der dargestellt werden soll.</param>
    public GhZustellstueckdatenViewModel(T schriftsatz)
        : base(schriftsatz)
    {
    }
}
