/*
 * View model for a filed Antrag. It builds on the FBHinverkehrViewModel base and adds a general
 * data group and a Jahresabschluss group under "Allgemein". It makes the Beteiligte collection
 * show or hide with the chosen AntragArt. When the Antrag is given an owner, it takes the
 * Firmenbuchnummer from the owning folder if the Antrag has none yet.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Firmenbuch.LxExtensions;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Viewmodel class for an Antrag.
    /// </summary>
    [ViewModel(typeof(Antrag))]
    public class AntragViewModel : FBHinverkehrViewModel<Antrag>
    {
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public AntragViewModel(Antrag schriftsatz)
            : base(schriftsatz)
        {
			// The instance is kept in a local variable because the Beteiligte visibility below
			// must watch this same group object.
			AntragAllgemeineDatenViewModel antragAllgemeineDatenViewModel = new AntragAllgemeineDatenViewModel();

            AddChildren("Allgemein", antragAllgemeineDatenViewModel, new JahresabschlussViewModel());

			//Make beteiligter visible dependent on AntragArt
			CollectionViewModel<FbBeteiligterViewModel> beteiligteViewModel = GetChild<CollectionViewModel<FbBeteiligterViewModel>>();
            // The Beteiligte collection child is looked up after the children are added; if none
            // is found, the visibility link is skipped rather than failing.
            beteiligteViewModel?.VisibilityDependsOn(antragAllgemeineDatenViewModel, nameof(Antrag.AntragArt));
        }

        protected override void OnPropertyChanged(string propName)
        {
            base.OnPropertyChanged(propName);

            // Only an owner change triggers the copy. A folder number is taken only when it is not
            // blank and the Antrag's own Fn is blank, so a number already entered is never
            // overwritten.
            if (propName == "Owner")
            {
				// Firmenbuchnummer vom Akt holen
				FolderExtension folder = TypedObject.Owner != null ? TypedObject.Owner.Object.Extension<FolderExtension>() : null;
                if (!string.IsNullOrWhiteSpace(folder?.Fn))
                {
                    if (string.IsNullOrWhiteSpace(TypedObject?.Fn))
                    {
                        TypedObject.Fn = folder.Fn;
                    }
                }
            }
        }
	}
}
