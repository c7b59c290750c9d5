using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Logische Gruppe für alle Eingaben einer Einstiegsseite
    /// Instanzierung erfolgt in Schriftsatz.InitVmClasses
    /// </summary> 
    // ReSharper disable once ClassWithVirtualMembersNeverInherited.Global
    public class FbRueckverkehrViewModel<T> : FBSchriftsatzViewModel<T> where T : FbRueckverkehr
    {
        /// <summary>
        /// Received decisions only get the general-data summary, with no attachment or bank groups
        /// of their own.
        /// </summary>
        public FbRueckverkehrViewModel(T schriftsatz) : base(schriftsatz)
        {
            AddChildren("Allgemein", new FbRueckverkehrAllgemeinViewModel());
        }
        /// <summary>
        /// Read-only and undeletable because the content comes from the court, not from the user.
        /// </summary>
        protected override bool GetIsEditable()
        {
            return false;
        }
        protected override bool GetIsDeletable()
        {
            return false;
        }
    }
}
