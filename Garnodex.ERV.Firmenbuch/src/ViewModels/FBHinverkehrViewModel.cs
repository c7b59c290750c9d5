using System.Linq;
using System.Net.Http.Headers;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Logic;
using Garnodex.ERV.ViewModels;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.BaseEntities;
using Garnodex.ERV.Interfaces;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Extensions;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    // ReSharper disable once ClassWithVirtualMembersNeverInherited.Global
    /// <summary>
    /// Logische Gruppe für alle Eingaben einer Einstiegsseite
    /// Instanzierung erfolgt in Schriftsatz.InitVmClasses
    /// </summary> 
    public class FBHinverkehrViewModel<T>: FBSchriftsatzViewModel<T> where T: FbHinverkehr
    {
        public FBHinverkehrViewModel(T schriftsatz): base(schriftsatz)
        {
            // Filings in BraleMexCompat mode get no bank-details group, so the Sender handler
            // below only writes into the model and no KontoViewModel shows it.
            if (schriftsatz.BraleMexCompat)
            {
                return;
            }
            AddChildren("Allgemein", new KontoViewModel());
        }
        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);
            // Each change of sender reloads BIC and IBAN; a sender without a platform bank
            // connection leaves the previous values in place.
            if (PropName == "Sender")
            {
                SetBankConnection(SchriftsatzLogic.GetSender(TypedObject));
            }
        }
        private void SetBankConnection(Person p)
        {
            // Only the first connection of kind Other counts; a null sender or no match passes
            // null and changes nothing.
            SetBankConnection(p?.BankConnections.FirstOrDefault(c => c.Kind == BankConnectionKind.Other));
        }
        private void SetBankConnection(BankConnection bc)
        {
            if (bc != null)
            {
                TypedObject.Bic = bc.Bic;
                TypedObject.Iban = bc.Iban;
                // "Text" is raised so the summary line of this view reflects the new bank details.
                NotifyPropertyChanged(this, "Text");
            }
        }
    }
}
