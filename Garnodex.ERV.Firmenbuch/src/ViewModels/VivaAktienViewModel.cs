/*
 * Editing view model for a VivaAktien sub-object. Each model property gets a wrapper that is
 * created on first access, cached in a field and bound by a property name string. Each wrapper
 * takes its label and help text from ErvFirmenbuchRes, and none is mandatory. AktienAnzahl depends
 * on AktienArt and is collapsed unless the kind is StueckAktien. The sub-object reports itself as
 * not deletable.
 */
using System;
using Garnodex.Infrastructure;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class VivaAktienViewModel : SubObjectViewModel<VivaAktien>
    {
        #region Valids

        /// <summary>
        /// All four wrappers stay null until their getter first runs; later reads return the same
        /// instance.
        /// </summary>
        private ExtendedProperty<OrganisationsForm> _OrganisationsForm;
		private ExtendedProperty<AktienArt> _AktienArt;
		private ExtendedProperty<decimal?> _AktienAnzahl;
		private BooleanProperty _BoersenNotiert;

		#endregion

        /// <summary>
        /// The model is reached through the subObject delegate; position defaults to 100 and goes
        /// straight to the base.
        /// </summary>
        public VivaAktienViewModel(GroupViewModel parentVm, Func<VivaAktien> subObject, NameInfo nameInfo, int position = 100)
            : base(parentVm, subObject, nameInfo, position) { }

        #region SubObjectViewModel implementation

        protected override void InitChildren()
        {
            base.InitChildren();
        }

        protected override bool GetIsDeletable()
        {
            // Returns false for every instance, so this sub-object is never reported as deletable.
            return false;
        }

        protected override string GetText()
        {
            return base.GetText();
        }

        #endregion

	    public ExtendedProperty<OrganisationsForm> OrganisationsForm
	    {
		    get
		    {
			    if (_OrganisationsForm == null)
			    {
				    // The name passed here matches the VivaAktien property of the same name.
				    _OrganisationsForm = new ExtendedProperty<OrganisationsForm>(this, "OrganisationsForm")
				    {
					    IsMandatory = false,
					    LabelContent = ErvFirmenbuchRes.VivaAntragOrganisationsFormLabel,
					    ResourceNameText = nameof(ErvFirmenbuchRes.AntragOrganisationsFormHelp),
					    ResourceNameUri = nameof(ErvFirmenbuchRes.AntragOrganisationsFormHelpUri),
					    ResourceType = typeof (ErvFirmenbuchRes),
				    };
			    }
			    return _OrganisationsForm;
		    }
	    }

	    public ExtendedProperty<AktienArt> AktienArt
	    {
		    get
		    {
			    if (_AktienArt == null)
			    {
				    _AktienArt = new ExtendedProperty<AktienArt>(this, "AktienArt")
				    {
					    IsMandatory = false,
					    LabelContent = ErvFirmenbuchRes.VivaAntragAktienArtLabel,
					    ResourceNameText = nameof(ErvFirmenbuchRes.AntragAktienArtHelp),
					    ResourceNameUri = nameof(ErvFirmenbuchRes.AntragAktienArtHelpUri),
					    ResourceType = typeof (ErvFirmenbuchRes),
				    };
			    }
			    return _AktienArt;
		    }
	    }

	    public ExtendedProperty<decimal?> AktienAnzahl
	    {
		    get
		    {
			    if (_AktienAnzahl == null)
			    {
				    _AktienAnzahl = new ExtendedProperty<decimal?>(this, "AktienAnzahl")
				    {
					    IsMandatory = false,
					    LabelContent = ErvFirmenbuchRes.VivaAntragAktienAnzahlLabel,
					    ResourceNameText = nameof(ErvFirmenbuchRes.AntragAktienAnzahlHelp),
					    ResourceNameUri = nameof(ErvFirmenbuchRes.AntragAktienAnzahlHelpUri),
					    ResourceType = typeof (ErvFirmenbuchRes),
				    };
				    // Reading AktienArt here also creates that wrapper if it does not exist yet,
				    // so both wrappers are built together.
				    _AktienAnzahl.DependsOn(AktienArt);
				    // Evaluated on demand: with AktienArt.Value StueckAktien the count is shown,
				    // and any other value hides it.
				    _AktienAnzahl.GetIsCollapsed = () =>
				    {
					    if (AktienArt.Value == Models.Viva.AktienArt.StueckAktien)
						    return false;

					    return true;
				    };
			    }
			    return _AktienAnzahl;
		    }
	    }

	    public BooleanProperty BoersenNotiert
	    {
		    get
		    {
			    // Same create-once caching as the getters above, written with the null-coalescing
			    // operator.
			    return _BoersenNotiert ?? (_BoersenNotiert = new BooleanProperty(this, "BoersenNotiert")
			    {
				    IsMandatory = false,
				    LabelContent = ErvFirmenbuchRes.AntragBoersenNotiertLabel,
				    ResourceNameText = nameof(ErvFirmenbuchRes.AntragBoersenNotiertHelp),
				    ResourceNameUri = nameof(ErvFirmenbuchRes.AntragBoersenNotiertpUri),
				    ResourceType = typeof(ErvFirmenbuchRes),
			    });
		    }
	    }
    }
}
