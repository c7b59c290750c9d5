using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.ViewModels;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels;

/// <summary>
/// Modelliert einen Antrag am Verwaltungsgerichtshof.
/// </summary>
public class VwghAntragViewModel : GhAntragViewModel<VwghAntrag>
{
    /// <summary>
    /// Konstruiert ein ViewModel bestehend aus Default-Templates.
    /// </summary>
    /// <param name="schriftsatz">
    /// Der Antrag an den Verwaltungsgerichtshof, der dargestellt werden soll.
    /// </param>
    public VwghAntragViewModel(VwghAntrag schriftsatz)
        : base(schriftsatz)
    {
    }
}
