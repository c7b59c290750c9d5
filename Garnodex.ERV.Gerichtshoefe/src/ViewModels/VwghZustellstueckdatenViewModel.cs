using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.Validation;


namespace Garnodex.ERV.Gerichtshoefe.ViewModels;

/// <summary>
/// Modelliert ein Zustellstueck des Verwaltungsgerichtshofes.
/// </summary>
public class VwghZustellstueckdatenViewModel : GhZustellstueckdatenViewModel<VwghZustellstueckdaten>
{
    /// <summary>
    /// Konstruiert ein ViewModel bestehend aus Default-Templates.
    /// </summary>
    /// <param name="schriftsatz">Der Schriftsatz, der dargestellt werden soll.</param>
    public VwghZustellstueckdatenViewModel(VwghZustellstueckdaten schriftsatz)
        : base(schriftsatz)
    {
    }
}
