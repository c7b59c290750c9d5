/*
 * Checks that an address is complete by registering five error rules in the constructor, each tied
 * to one property and a message.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Validation;

/// <summary>
/// Validiert Adressen.
/// </summary>
public class GhAdresseValidator : LxGenericValidator<GhAdresse>
{
    /// <summary>
    /// Konstruiert einen <see cref="GhAdresseValidator"/>.
    /// </summary>
    public GhAdresseValidator()
    {
        // Staat only has to be non-null. The four text fields reject null and "" but accept
        // whitespace-only input such as " ", because IsNullOrEmpty is used here.
        AddRules(
            ErrorRule(nameof(GhAdresse.Staat), (GhAdresse adr) => adr.Staat != null, "Bitte wählen Sie einen Staat!"),
            ErrorRule(nameof(GhAdresse.Postleitzahl), (GhAdresse adr) => !string.IsNullOrEmpty(adr.Postleitzahl), "Bitte geben Sie eine Postleitzahl an!"),
            ErrorRule(nameof(GhAdresse.Ort), (GhAdresse adr) => !string.IsNullOrEmpty(adr.Ort), "Bitte geben Sie einen Ort an!"),
            ErrorRule(nameof(GhAdresse.Strasse), (GhAdresse adr) => !string.IsNullOrEmpty(adr.Strasse), "Bitte geben Sie eine Straße an!"),
            ErrorRule(nameof(GhAdresse.Nummer), (GhAdresse adr) => !string.IsNullOrEmpty(adr.Nummer), "Bitte geben Sie eine Hausnummer!"));
    }
}
