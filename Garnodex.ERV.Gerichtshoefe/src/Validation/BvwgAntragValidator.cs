using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Models;

namespace Garnodex.ERV.Gerichtshoefe.Validation;

/// <summary>
/// Validiert die Eingaben zu einem Antrag am Bundesverwaltungsgericht.
/// </summary>
public class BvwgAntragValidator : GhHinverkehrValidator<BvwgAntrag>
{
}
