/*
 * Builds the "Details" group of the Viva application form: three optional multi-line text fields
 * for representation authority, kind of publication and other provisions. Each field is created on
 * first access and cached. On creation, each field finds the "Allgemein" neighbour
 * VivaAntragAllgemeineDatenViewModel and, if it is present, attaches a collapse rule over its
 * FirmenArt and registers FirmenArt as a dependency. The first two fields show only for GmbH or
 * FKG, while SonstigeBestimmungen hides only for EU, so the two rules treat a missing FirmenArt in
 * opposite ways.
 */
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ObjectUI.Extensions;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Helpers.Extensions;
using ResErv = Garnodex.ERV.Firmenbuch.Resources.ErvFirmenbuchRes;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class VivaAntragDetailsViewModel : GroupViewModel
    {
        /// <summary>
        /// Passes "Details" to the GroupViewModel base and sets the group's help text and link keys
        /// in ErvFirmenbuchRes.
        /// </summary>
        public VivaAntragDetailsViewModel() 
            : base("Details")
        {
			ResourceNameText = "VivaAntragDetailsHelp";
	        ResourceNameUri = "VivaAntragDetailsHelpUri";
	        ResourceType = typeof(ResErv);
        }

                /// <summary>
                /// The group is never reported as deletable.
                /// </summary>
                protected override bool GetIsDeletable() => false;

        private StringProperty _Vertretungsbefugnis;
        public StringProperty Vertretungsbefugnis
        {
            get
            {
                // Lazy creation: the first read builds and configures the field, and later reads
                // reuse it unchanged.
                if (_Vertretungsbefugnis == null)
                {
                    _Vertretungsbefugnis = new StringProperty(this, "Vertretungsbefugnis")
                     {
                        IsMandatory = false,
                        PreferredInputKind = InputKind.MultiLineTextBox,
                        LabelContent = ResErv.VivaAntragVertretungsbefugnisLabel,
                        ResourceNameText = "AntragVertretungsbefugnisHelp",
                        ResourceNameUri = "AntragVertretungsbefugnisHelpUri",
                        ResourceType = typeof(ResErv),
                        ForceVisibleInText = true
                    };
                    // The neighbour is looked up once, at creation. If it is not found, no
                    // collapse rule is attached and the field always shows.
                    var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                    if (dependVm != null)
                    {
                        // The ?? false makes a missing FirmenArt count as no match, and the
                        // negation then collapses the field. For example, GmbH shows it, while OG
                        // or a null FirmenArt hides it.
                        _Vertretungsbefugnis.GetIsCollapsed = () =>
                            !(dependVm.FirmenArt?.Value.EqualsAnyOf(VivaFirmenArt.GmbH, VivaFirmenArt.FKG) ?? false);
                        // Registers FirmenArt, which the collapse rule reads, as a dependency of
                        // this field.
                        _Vertretungsbefugnis.DependsOn(dependVm.FirmenArt);
                    }
                }
                return _Vertretungsbefugnis;
            }
        }


        private StringProperty _ArtDerBekanntmachung;
        public StringProperty ArtDerBekanntmachung
        {
            get
            {
                if (_ArtDerBekanntmachung == null)
                {
                    _ArtDerBekanntmachung = new StringProperty(this, "ArtDerBekanntmachung")
                    {
                        IsMandatory = false,
                        PreferredInputKind = InputKind.MultiLineTextBox,
                        LabelContent = ResErv.VivaAntragArtDerBekanntmachungLabel,
                        ResourceNameText = "AntragArtDerBekanntmachungHelp",
                        ResourceNameUri = "AntragArtDerBekanntmachungHelpUri",
                        ResourceType = typeof(ResErv),
                        ForceVisibleInText = true
                    };
                    // Same single lookup as Vertretungsbefugnis, with the same GmbH/FKG rule
                    // below.
                    var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                    if (dependVm != null)
                    {
                        // Identical to the Vertretungsbefugnis rule: shown only for GmbH or FKG,
                        // and hidden when FirmenArt is null.
                        _ArtDerBekanntmachung.GetIsCollapsed = () =>
                            !(dependVm.FirmenArt?.Value.EqualsAnyOf(VivaFirmenArt.GmbH, VivaFirmenArt.FKG) ?? false);
                        _ArtDerBekanntmachung.DependsOn(dependVm.FirmenArt);
                    }
                }
                return _ArtDerBekanntmachung;
            }
        }


        private StringProperty _SonstigeBestimmungen;
        public StringProperty SonstigeBestimmungen
        {
            get
            {
                if (_SonstigeBestimmungen == null)
                {
                    _SonstigeBestimmungen = new StringProperty(this, "SonstigeBestimmungen")
                     {
                        IsMandatory = false,
                        PreferredInputKind = InputKind.MultiLineTextBox,
                        LabelContent = ResErv.VivaAntragSonstigeBestimmungenLabel,
                        ResourceNameText = "AntragSonstigeBestimmungenHelp",
                        ResourceNameUri = "AntragSonstigeBestimmungenHelpUri",
                        ResourceType = typeof(ResErv),
                        ForceVisibleInText = true
                    };
                    // Same neighbour lookup, but this field gets a different collapse rule.
                    var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                    if (dependVm != null)
                    {
                        // Plain equality, so only EU collapses the field. A null FirmenArt gives
                        // null == EU, which is false, so the field stays visible, unlike the two
                        // fields above.
                        _SonstigeBestimmungen.GetIsCollapsed = () =>
                            dependVm.FirmenArt?.Value ==  VivaFirmenArt.EU;
                        // Registers FirmenArt as this field's dependency, as for the other two
                        // fields.
                        _SonstigeBestimmungen.DependsOn(dependVm.FirmenArt);
                    }
                }
                return _SonstigeBestimmungen;
            }
        }



    }
}
