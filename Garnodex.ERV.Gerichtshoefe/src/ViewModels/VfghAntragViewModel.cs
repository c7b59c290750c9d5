using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.ViewModels;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels;

/// <summary>
/// Modelliert einen Antrag am Verfassungsgerichtshof.
/// </summary>
public class VfghAntragViewModel : GhAntragViewModel<VfghAntrag>
{
    /// <summary>
    /// Konstruiert ein ViewModel bestehend aus Default-Templates.
    /// </summary>
    /// <param name="schriftsatz">
    /// Der Antrag an den Verfassungsgerichtshof, der dargestellt werden soll.
    /// </param>
    public VfghAntragViewModel(VfghAntrag schriftsatz)
        : base(schriftsatz)
    {
    }
}
