/*
 * Validates a GhKontakt in stages: a kind must be chosen, a value must be given, and CheckValue
 * then tests the value against the chosen kind. Telefon and Fax values are limited to 40
 * characters drawn from a small set. Mail values are limited to 254 characters and a dotted
 * local-part@domain shape, and Web values to 254 characters only.
 */
using System.Text.RegularExpressions;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Validation
{
    public class GhKontaktValidator : LxGenericValidator<GhKontakt>
    {
        private static Regex TelFaxPattern = new Regex(@"^[0-9+-/()]*$");
        /// <summary>
        /// The local part and the domain are each runs of allowed characters joined by single dots.
        /// A leading, trailing or doubled dot fails, and so does a second @.
        /// </summary>
        private static Regex MailPattern = new Regex(@"^[A-Za-z0-9!#-'\*\+\-/=\?\^_`\{-~]+(\.[A-Za-z0-9!#-'\*\+\-/=\?\^_`\{-~]+)*@[A-Za-z0-9!#-'\*\+\-/=\?\^_`\{-~]+(\.[A-Za-z0-9!#-'\*\+\-/=\?\^_`\{-~]+)*$");

        public GhKontaktValidator()
        {
            AddRules(
                 ErrorRule(nameof(GhKontakt.Art), ktk => ktk.Art != KontaktArt.None, "Bitte wählen Sie eine Kontaktart!",
                    ErrorRule(nameof(GhKontakt.Wert), ktk => !string.IsNullOrEmpty(ktk.Wert), "Bitte geben Sie eine Nummer/Adresse an!",
                        Check(CheckValue, nameof(GhKontakt.Wert)))));
        }

        /// <summary>
        /// Returns null when the value passes or when the kind has no check of its own. The length
        /// test runs before the pattern, so an overlong value reports the length error. For
        /// example, "+43 1 2345" fails the phone pattern because a space is not allowed.
        /// </summary>
        protected virtual IResult CheckValue(GhKontakt k)
        {
            switch (k.Art)
            {
                case KontaktArt.Telefon:
                case KontaktArt.Fax:
                    if (k.Wert.Length > 40)
                        return new LxErrorInfo(ValidationState.Error, nameof(GhKontakt.Wert), "Die Telefonnummer darf höchstens 40 Zeichen lang sein.");
                    if (!TelFaxPattern.IsMatch(k.Wert))
                        return new LxErrorInfo(ValidationState.Error, nameof(GhKontakt.Wert), "Keine gültige Telefonnummer (darf nur Ziffern und folgende Zeichen enthalten: \"+-/()\").");
                    break;
                case KontaktArt.Mail:
                    if (k.Wert.Length > 254)
                        return new LxErrorInfo(ValidationState.Error, nameof(GhKontakt.Wert), "Die E-Mail-Adresse darf höchstens 254 Zeichen lang sein.");
                    if (!MailPattern.IsMatch(k.Wert))
                        return new LxErrorInfo(ValidationState.Error, nameof(GhKontakt.Wert), "Keine gültige E-Mail-Adresse.");
                    break;
                case KontaktArt.Web:
                    if (k.Wert.Length > 254)
                        return new LxErrorInfo(ValidationState.Error, nameof(GhKontakt.Wert), "Die Internet-Adresse darf höchstens 254 Zeichen lang sein.");
                    break;
            }
            return null;
        }
    }
}
