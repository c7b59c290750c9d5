/*
 * Defines the "Weitere Daten" group of further personal fields for a participant. Like the lawyer
 * group, it stores nothing itself: validation and visibility both come from the nearest
 * GhBeteiligterViewModel ancestor. It is visible when Art is NatuerlichePerson or Rechtsanwalt. A
 * Rechtsanwalt participant therefore shows this group and the lawyer group together, while a
 * Rechtsanwaltsgesellschaft shows only the lawyer group. Every field is created lazily on first
 * access and reused afterwards.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhBeteiligterWeiteresViewModel : GroupViewModel
    {
        /// <summary>
        /// Backing fields for the lazily created properties below; each stays null until its
        /// property is first read.
        /// </summary>
        private ExtendedProperty<GhGeschlecht> _Geschlecht;
        private StringProperty _Geburtsort;
        private StringProperty _Staatsangehoerigkeit;
        private StringProperty _Beruf;
        private ExtendedProperty<GhFamilienstand> _Familienstand;
        private ListProperty<string> _AliasNamen;
        private StringProperty _Herkunftsland;
        private StringProperty _Sozialversicherungsnummer;

		public GhBeteiligterWeiteresViewModel() : base("Weitere Daten", null, 200)
		{
		}
		
        #region Mandatory methods

        /// <summary>
        /// Hands back the ancestor participant's Validatable, or null without such an ancestor, so
        /// these fields validate against the same object as the participant's other groups.
        /// </summary>
        protected override object GetValidatable()
        {
			GhBeteiligterViewModel btgVm = GetAncestor<GhBeteiligterViewModel>();
			
			if (btgVm == null)
				return null;
			
			return btgVm.Validatable;
		}

        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override bool GetIsVisible()
        {
			// Evaluated from the current ancestor item on each call; for example, Art
			// NatuerlichePerson gives true and Art Rechtsanwaltsgesellschaft gives false.
			Models.GhBeteiligter btg = BtgVm.TypedItem;
			
			return btg != null && (btg.Art == GhArt.NatuerlichePerson || btg.Art == GhArt.Rechtsanwalt);
        }

        protected override void AfterParentChange()
        {
            // Base handling first, then the dependency on the new parent's Art, so changing Art on
            // the participant re-evaluates GetIsVisible.
            base.AfterParentChange();

			VisibilityDependsOn(ParentVm, "Art");
        }

        #endregion
		
		private GhBeteiligterViewModel BtgVm
		{
			get { return GetAncestor<GhBeteiligterViewModel>(); }
		}

		protected override string GetText ()
		{
			return base.GetText();
		}

		#region Properties

		public ExtendedProperty<GhGeschlecht> Geschlecht
		{
			get
			{
				// The property name is passed as a string literal, so renaming this member does
				// not update it; the help keys are plain strings resolved through
				// ErvGerichtshoefeRes in the same way.
				return _Geschlecht ?? (_Geschlecht = new ExtendedProperty<GhGeschlecht>(this, "Geschlecht")
                {
                    ResourceNameText = "GhBeteiligterGeschlechtHelp", 
                    ResourceNameUri = "GhBeteiligterGeschlechtHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}

		public StringProperty Geburtsort
		{
			get
			{
				return _Geburtsort ?? (_Geburtsort = new StringProperty(this, "Geburtsort")
                {
                    ResourceNameText = "GhBeteiligterGeburtsortHelp", 
                    ResourceNameUri = "GhBeteiligterGeburtsortHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}

		public StringProperty Staatsangehoerigkeit
		{
			get
			{
				return _Staatsangehoerigkeit ?? (_Staatsangehoerigkeit = new StringProperty(this, "Staatsangehoerigkeit")
                {
                    ResourceNameText = "GhBeteiligterStaatsangehoerigkeitHelp", 
                    ResourceNameUri = "GhBeteiligterStaatsangehoerigkeitHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}

		public StringProperty Beruf
		{
			get
			{
				return _Beruf ?? (_Beruf = new StringProperty(this, "Beruf")
                {
                    ResourceNameText = "GhBeteiligterBerufHelp", 
                    ResourceNameUri = "GhBeteiligterBerufHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}

		public ExtendedProperty<GhFamilienstand> Familienstand
		{
			get
			{
				return _Familienstand ?? (_Familienstand = new ExtendedProperty<GhFamilienstand>(this, "Familienstand")
                {
                    ResourceNameText = "GhBeteiligterFamilienstandHelp", 
                    ResourceNameUri = "GhBeteiligterFamilienstandHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}

		public ListProperty<string> AliasNamen
		{
			get
			{
				// Holds a list of strings instead of a single value and, unlike its neighbours,
				// sets its own label.
				return _AliasNamen ?? (_AliasNamen = new ListProperty<string>(this, "AliasNamen", ",;", null)
                {
                    LabelContent = "Aliasnamen",
                    ResourceNameText = "GhBeteiligterAliasNamenHelp", 
                    ResourceNameUri = "GhBeteiligterAliasNamenHelp", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}

		public StringProperty Herkunftsland
		{
			get
			{
				return _Herkunftsland ?? (_Herkunftsland = new StringProperty(this, "Herkunftsland")
                {
                    ResourceNameText = "GhBeteiligterHerkunftslandHelp", 
                    ResourceNameUri = "GhBeteiligterHerkunftslandHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}
		
		public StringProperty Sozialversicherungsnummer
		{
			get 	
			{ 
				return _Sozialversicherungsnummer ?? (_Sozialversicherungsnummer = new StringProperty(this, "Sozialversicherungsnummer")
				{
	                ResourceNameText = "GhBeteiligterSozialversicherungsnummerHelp", 
	                ResourceNameUri = "GhBeteiligterSozialversicherungsnummerHelpUri", 
	                ResourceType = typeof(ErvGerichtshoefeRes),
				});
			}
		}
		#endregion
    }
}
