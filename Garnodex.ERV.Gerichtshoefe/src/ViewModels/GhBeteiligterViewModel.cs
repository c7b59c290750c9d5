/*
 * Edits one participant of a document: the constructor adds five field groups, then collection
 * editors for the participant's addresses and contact entries. The collections reach their lists
 * through lambdas, so they read the TypedItem present when invoked, not the one present at
 * construction. objectChanged reads the participant from Validatable and mirrors its linked person
 * into the Person property. When a "Person" change arrives, the participant is refilled from that
 * person, its text is refreshed, and the address and contact editors are reloaded so they show the
 * copied data.
 */
using Garnodex.BaseEntities;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhBeteiligterViewModel : CollectionItemViewModel<GhBeteiligter>
    {
		private CollectionViewModel<GhAdresseViewModel> adressenVm;
		private CollectionViewModel<GhKontaktViewModel> kontaktdatenVm;

		public GhBeteiligterViewModel()
		{
			// The later groups each decide their own visibility from the participant's Art, so
			// only those matching the current kind appear.
			AddChildren("Allgemein", 
                new GhBeteiligterArtViewModel(),				
                new GhBeteiligterNameViewModel(),				
                new GhBeteiligterJurNameViewModel(),				
                new GhBeteiligterWeiteresViewModel(),				
                new GhBeteiligterRechtsanwaltViewModel()
                );
			
			adressenVm = new CollectionViewModel<GhAdresseViewModel>(this, 
				() => TypedItem.Adressen, 
				"Adresse/Adressen/f", 200)
				{
	                ResourceNameText = "AdressenHelp", 
	                ResourceNameUri = "AdressenHelpUri", 
	                ResourceType = typeof(ErvGerichtshoefeRes),
				};
			
			kontaktdatenVm = new CollectionViewModel<GhKontaktViewModel>(this, 
				() => TypedItem.Kontaktdaten,
				"Kontakt/Kontaktdaten/m", 300)
				{
	                ResourceNameText = "KontaktdatenHelp", 
	                ResourceNameUri = "KontaktdatenHelpUri", 
	                ResourceType = typeof(ErvGerichtshoefeRes),
				};
			
			AddChildren(adressenVm, kontaktdatenVm);
		}
		
		private Garnodex.BaseEntities.Person _Person;
		public Garnodex.BaseEntities.Person Person
		{
			get { return _Person; }
			set
			{
				if (_Person != value)
				{
					_Person = value;
				}
			}
		}

        protected override void OnAccept()
        {
            base.OnAccept();
        }

        protected override void objectChanged(LxObject newObject)
        {
	        base.objectChanged(newObject);
			Models.GhBeteiligter btg = (Validatable as Models.GhBeteiligter);
	        // The null-conditionals make Person null when there is no participant, no linked
	        // person, or the linked object is not a Person.
	        Person = btg?.Person?.Object as Garnodex.BaseEntities.Person;
        }

        public override string ToString()
        {
            Models.GhBeteiligter btg = TypedItem;
            return $"{btg.GetName()}";
        }

        protected override double GetEditMaskMinHeight()
        {
            return 500;
        }

		protected override void OnPropertyChanged(string propName)
		{
			base.OnPropertyChanged(propName);
			
			if (propName == "Person")
			{
				GhBeteiligter btg = (Validatable as GhBeteiligter);
				
				if (btg != null && btg.Person != null)
				{
					Garnodex.BaseEntities.Person p = btg.Person.Object as Garnodex.BaseEntities.Person;
					// Copies the person's data into the participant, then raises "Text" because
					// the displayed name comes from the participant's GetName and may have
					// changed.
					GhBeteiligterLogic.SetFromPerson(btg, p, false);
		            NotifyPropertyChanged(this, "Text");
					
					// Reloaded after the copy so the address and contact editors rebuild from the
					// participant's updated lists.
					adressenVm.ReloadChildren();
					kontaktdatenVm.ReloadChildren();
				}
			}
		}

        protected override bool AllowDelete(out string negativeMessage)
        {
            return base.AllowDelete(out negativeMessage);
        }

        protected GhSchriftsatz GhSchriftsatz
        {
            get { return Object as GhSchriftsatz; }
        }

        #region string methods

        protected override string GetText ()
		{
            Models.GhBeteiligter btg = TypedItem;
            return $"{btg.GetName()}";
		}

        #endregion
    }
}
