using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Models;

namespace Garnodex.ERV.Gerichtshoefe.Validation;

/// <summary>
/// Validiert die Eingaben zu einem Antrag auf einen
/// Rechtsschutz.
/// </summary>
public class GhAntragValidator<T> : GhHinverkehrValidator<T> where T : GhAntrag
{
}
