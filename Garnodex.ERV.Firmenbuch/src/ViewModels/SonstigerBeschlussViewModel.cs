using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Logische Gruppe für alle Eingaben einer Einstiegsseite
    /// Instanzierung erfolgt in Schriftsatz.InitVmClasses
    /// </summary> 
    public class SonstigerBeschlussViewModel : FbRueckverkehrViewModel<SonstigerBeschluss>
    {
        /// <summary>
        /// Adds nothing to the received-decision view; the type only ties SonstigerBeschluss to it.
        /// </summary>
        public SonstigerBeschlussViewModel(SonstigerBeschluss schriftsatz) : base(schriftsatz)
        {
        }
    }
}
