/*
 * View model base for Firmenbuch filings of type FbSchriftsatz. Its constructor adds two child
 * collections to the page: signatories bound to FbBeteiligte and attachments bound to FbAnhaenge.
 * The signatory list is shown only when FbSchriftsatzLogic.AreSignatoriesAllowed accepts the
 * collection's object. In BraleMexCompat mode neither collection is added.
 */
using System;
using System.Net.Http.Headers;
using Garnodex.ERV.Firmenbuch.Logic;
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
    public class FBSchriftsatzViewModel<T> : SchriftsatzViewModel<T> where T : FbSchriftsatz
    {
        /// <summary>
        /// In BraleMexCompat mode neither the signatory nor the attachment collections are added,
        /// so those lists are not edited in this view.
        /// </summary>
        public FBSchriftsatzViewModel(T schriftsatz) : base(schriftsatz)
        {
            // The early return skips both AddChildren calls, so derived constructors still run but
            // find no signatory or attachment children.
            if (schriftsatz.BraleMexCompat)
            {
                return;
            }
            // The lambda reads TypedObject.FbBeteiligte each time it runs, so a replaced list on
            // the model is still picked up.
            AddChildren(new CollectionViewModel<FbBeteiligterViewModel>(this, () => TypedObject.FbBeteiligte, "Unterzeichnend//a")
                        {
                            GetIsVisiblePredicate = AreSignatoriesAllowed,
                            ResourceNameText = "UnterzeichnendeHelp",
                            ResourceNameUri = "UnterzeichnendeHelpUri",
                            ResourceType = typeof(ErvFirmenbuchRes)
                        });
            // Unlike the signatory list, this collection has no visibility predicate.
            AddChildren(new CollectionViewModel<FbAnhangViewModel>(this, () => TypedObject.FbAnhaenge, "Anhang/Anhänge/m", 100, "FbAnhaenge")
            {
                ResourceNameText = "FbAnhaengeHelp",
                ResourceNameUri = "FbAnhaengeHelpUri",
                ResourceType = typeof(ErvFirmenbuchRes)
            });
        }
        private bool AreSignatoriesAllowed(IGroupVm collectionVm)
        {
            // A collection object that is not an FbSchriftsatz passes null to the logic method.
            return FbSchriftsatzLogic.AreSignatoriesAllowed(collectionVm.Object as FbSchriftsatz);
        }
    }
}
