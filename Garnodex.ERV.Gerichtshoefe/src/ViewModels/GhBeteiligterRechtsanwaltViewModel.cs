/*
 * Defines the group of extra lawyer fields for a participant: a code, a Vollmacht flag, an account
 * type, BIC and IBAN. The group holds no data of its own. It finds its nearest
 * GhBeteiligterViewModel ancestor and takes both its validation object and its visibility from
 * that participant. It is shown only when the participant's Art is Rechtsanwalt or
 * Rechtsanwaltsgesellschaft, and that visibility is tied to the parent's Art so it follows changes
 * of kind. Each field is a property object created on first access and then cached.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhBeteiligterRechtsanwaltViewModel : GroupViewModel
    {
		public GhBeteiligterRechtsanwaltViewModel() : base("Weitere Rechtsanwaltsdaten", null, 230)
		{
		}
		
        #region Mandatory methods

        /// <summary>
        /// Returns the ancestor participant's Validatable, so these fields check the same model
        /// object as the participant's other groups; yields null when no GhBeteiligterViewModel
        /// sits above this group.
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
			// Reads the participant through the ancestor lookup on each call, so the answer
			// follows the current item; for example, Art Rechtsanwalt shows the group and
			// NatuerlichePerson hides it.
			Models.GhBeteiligter btg = BtgVm.TypedItem;
			
			return btg != null && (btg.Art == GhArt.Rechtsanwalt || btg.Art == GhArt.Rechtsanwaltsgesellschaft);
        }

        protected override void AfterParentChange()
        {
            // Base handling runs first, then the dependency on the new parent's Art is set up, so
            // changing Art re-evaluates GetIsVisible.
            base.AfterParentChange();

			VisibilityDependsOn(ParentVm, "Art");
        }

        #endregion
		
		/// <summary>
		/// Looked up on every access rather than stored, so it reflects the parent chain after a
		/// reparent.
		/// </summary>
		private GhBeteiligterViewModel BtgVm
		{
			get { return GetAncestor<GhBeteiligterViewModel>(); }
		}

		protected override string GetText ()
		{
			return base.GetText();
		}

		#region Properties

		private StringProperty _Rechtsanwaltcode;
		public StringProperty Rechtsanwaltcode
		{
			get
			{
				// Created once and kept in the backing field, so later reads return the same
				// instance; the help keys are strings resolved through ErvGerichtshoefeRes.
				return _Rechtsanwaltcode ?? (_Rechtsanwaltcode = new StringProperty(this, "Rechtsanwaltcode")
                {
                    LabelContent = "Rechtsanwaltcode",
                    ResourceNameText = "GhBeteiligterRechtsanwaltcodeHelp", 
                    ResourceNameUri = "GhBeteiligterRechtsanwaltcodeHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}

		private BooleanProperty _Vollmacht;
		public BooleanProperty Vollmacht
		{
			get
			{
				return _Vollmacht ?? (_Vollmacht = new BooleanProperty(this, "Vollmacht", false)
                {
                    LabelContent = "Vollmacht",
                    ResourceNameText = "GhBeteiligterVollmachtHelp", 
                    ResourceNameUri = "GhBeteiligterVollmachtHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}
		
		private ExtendedProperty<GhKontoTyp> _KontoTyp;
		public ExtendedProperty<GhKontoTyp> KontoTyp
		{
			get
			{
				return _KontoTyp ?? (_KontoTyp = new ExtendedProperty <GhKontoTyp> (this, "KontoTyp")
                {
                    LabelContent = "Kontotyp",
                    ResourceNameText = "GhBeteiligterKontotypHelp", 
                    ResourceNameUri = "GhBeteiligterKontotypHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}
	
        private StringProperty _Bic;
        public StringProperty Bic
        {
			get
			{
				return _Bic ?? (_Bic = new StringProperty(this, "Bic")
                {
                    LabelContent = "BIC",
                    ResourceNameText = "GhBeteiligterBicHelp", 
                    ResourceNameUri = "GhBeteiligterBicHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
        }

        private StringProperty _Iban;
        public StringProperty Iban
        {
			get
			{
				return _Iban ?? (_Iban = new StringProperty(this, "Iban")
                {
                    LabelContent = "IBAN",
                    ResourceNameText = "GhBeteiligterIbanHelp", 
                    ResourceNameUri = "GhBeteiligterIbanHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
        }

		#endregion
    }
}
