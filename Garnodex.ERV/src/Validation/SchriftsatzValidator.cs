/*
 * Validates filings. A folder must be found for the filing, and the sender code must be present
 * and be a valid ERV code. Only when the filing has a receiver must the receiver code be present
 * and at least three characters long. The format checks are passed as nested rules of the presence
 * checks on the same property.
 */
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Validation
{
    public class SchriftsatzValidator<T> : LxGenericValidator<T> where T : Schriftsatz
    {
        public SchriftsatzValidator()
        {
            AddRules(
                ErrorRule("Owner", s => Logic.SchriftsatzLogic.GetFolder(s) != null, "Bitte geben Sie einen Akt an!"),
                ErrorRule(nameof(Schriftsatz.SenderCode), s => !string.IsNullOrEmpty(s.SenderCode), "Es muss ein Absender-Code angegeben werden", ErrorRule(s => Logic.SchriftsatzLogic.IsErvCode(s.SenderCode, true), "Der ERV-Code des Absenders ist nicht korrekt")),
                RuleSet(s => Logic.SchriftsatzLogic.GetHasReceiver(s),
                    ErrorRule(nameof(Schriftsatz.ReceiverCode), s => !string.IsNullOrEmpty(s.ReceiverCode), "Es muss ein Empfänger-Code angegeben werden", ErrorRule(s => s.ReceiverCode.Length >= 3, "Der Empfänger-Code muss mind. 3 Zeichen lang sein")))
                );
        }
    }
}
