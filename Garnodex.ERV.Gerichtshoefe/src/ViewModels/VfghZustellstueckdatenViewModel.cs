using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels;

/// <summary>
/// Modelliert ein Zustellstueck des Verfassungsgerichtshofes.
/// </summary>
public class VfghZustellstueckdatenViewModel : GhZustellstueckdatenViewModel<VfghZustellstueckdaten>
{
    /// <summary>
    /// Konstruiert ein ViewModel bestehend aus Default-Templates.
    /// </summary>
    /// <param name="schriftsatz">Der Schriftsatz, der dargestellt werden soll.</param>
    public VfghZustellstueckdatenViewModel(VfghZustellstueckdaten schriftsatz)
        : base(schriftsatz)
    {
    }
}
