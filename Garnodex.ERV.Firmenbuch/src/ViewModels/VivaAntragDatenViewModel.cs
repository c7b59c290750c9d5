/*
 * Builds the "Daten" group of the Viva application form: two date fields and two text fields for
 * the annual and group financial statements. Each field is created on first access and cached in
 * its backing field. At creation, each field looks up the neighbouring
 * VivaAntragAllgemeineDatenViewModel named "Allgemein". If that neighbour is found, the field
 * collapses while the neighbour's FirmenArt is EU or OG, and FirmenArt is registered as a
 * dependency. The lookup runs only once per field, so a neighbour missing at first access leaves
 * that field with no collapse rule for the life of this instance.
 */
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ObjectUI.Extensions;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Helpers.Extensions;
using ResErv = Garnodex.ERV.Firmenbuch.Resources.ErvFirmenbuchRes;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class VivaAntragDatenViewModel : GroupViewModel
    {
        /// <summary>
        /// Passes "Daten" to the GroupViewModel base and points the group's help text and help link
        /// at keys in the ErvFirmenbuchRes resources.
        /// </summary>
        public VivaAntragDatenViewModel() 
            : base("Daten")
        {
			ResourceNameText = "VivaAntragnHelp";
	        ResourceNameUri = "VivaAntragnHelpUri";
	        ResourceType = typeof(ResErv);
        }

                /// <summary>
                /// The group reports itself as not deletable, whatever its fields hold.
                /// </summary>
                protected override bool GetIsDeletable() => false;

        private ExtendedProperty<System.DateTime?> _JahresAbschluss;
        public ExtendedProperty<System.DateTime?> JahresAbschluss
        {
            get
            {
                // The null check makes creation lazy. Later reads return the same instance, with
                // its label, help keys and any collapse rule already attached.
                if (_JahresAbschluss == null)
                {
                    _JahresAbschluss = new ExtendedProperty<System.DateTime?>(this, "JahresAbschluss");
                    _JahresAbschluss.LabelContent = ResErv.VivaAntragDatenJahresAbschlussLabel;
                    _JahresAbschluss.ResourceNameText = "AntragDatenJahresAbschlussHelp";
                    _JahresAbschluss.ResourceNameUri = "AntragDatenJahresAbschlussHelpUri";
                    _JahresAbschluss.ResourceType = typeof(ResErv);
                    // The neighbour is looked up here rather than in the constructor, so it only
                    // has to exist when the property is first read. A null result skips the
                    // collapse rule, and the field then always shows.
                    var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                    if (dependVm != null)
                    {
                        // Comparing with true turns a null chain into false. A missing FirmenArt
                        // shows the field, EU or OG collapses it, and any other company kind shows
                        // it.
                        _JahresAbschluss.GetIsCollapsed = () =>
                            dependVm.FirmenArt?.Value.EqualsAnyOf(VivaFirmenArt.EU, VivaFirmenArt.OG) == true;
                        // Registers FirmenArt, the value the collapse rule above reads, as a
                        // dependency of this property.
                        _JahresAbschluss.DependsOn(dependVm.FirmenArt);
                    }
                }
                return _JahresAbschluss;
            }
        }


        private StringProperty _BilanzStichtag;
        public StringProperty BilanzStichtag
        {
            get
            {
                if (_BilanzStichtag == null)
                {
                    _BilanzStichtag = new StringProperty(this, "BilanzStichtag")
                     {
                        LabelContent = ResErv.AntragDatenBilanzStichtagLabel,
                        ResourceNameText = "AntragDatenBilanzStichtagHelp",
                        ResourceNameUri = "AntragDatenBilanzStichtagHelpUri",
                        ResourceType = typeof(ResErv)
                    };
                    // Same lookup and rule as JahresAbschluss: collapsed only for EU or OG,
                    // visible if FirmenArt is missing or the neighbour is not found.
                    var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                    if (dependVm != null)
                    {
                        _BilanzStichtag.GetIsCollapsed = () =>
                            dependVm.FirmenArt?.Value.EqualsAnyOf(VivaFirmenArt.EU, VivaFirmenArt.OG) == true;
                        _BilanzStichtag.DependsOn(dependVm.FirmenArt);
                    }
                }
                return _BilanzStichtag;
            }
        }


        private ExtendedProperty<System.DateTime?> _KonzernAbschluss;
        public ExtendedProperty<System.DateTime?> KonzernAbschluss
        {
            get
            {
                if (_KonzernAbschluss == null)
                {
                    _KonzernAbschluss = new ExtendedProperty<System.DateTime?>(this, "KonzernAbschluss");
                    _KonzernAbschluss.LabelContent = ResErv.VivaAntragDatenKonzernAbschlussLabel;
                    _KonzernAbschluss.ResourceNameText = "AntragDatenKonzernAbschlussHelp";
                    _KonzernAbschluss.ResourceNameUri = "AntragDatenKonzernAbschlussHelpUri";
                    _KonzernAbschluss.ResourceType = typeof(ResErv);
                    var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                    if (dependVm != null)
                    {
                        // The EU/OG rule is repeated in each of the four fields of this group, so
                        // a change to the set of company kinds has to be made in all four.
                        _KonzernAbschluss.GetIsCollapsed = () =>
                            dependVm.FirmenArt?.Value.EqualsAnyOf(VivaFirmenArt.EU, VivaFirmenArt.OG) == true;
                        _KonzernAbschluss.DependsOn(dependVm.FirmenArt);
                    }
                }
                return _KonzernAbschluss;
            }
        }


        private StringProperty _Konzernstichtag;
        public StringProperty Konzernstichtag
        {
            get
            {
                if (_Konzernstichtag == null)
                {
                    _Konzernstichtag = new StringProperty(this, "KonzernStichtag")
                    {
                        LabelContent = ResErv.AntragDatenKonzernstichtagLabel,
                        ResourceNameText = "AntragDatenKonzernstichtagHelp",
                        ResourceNameUri = "AntragDatenKonzernstichtagHelpUri",
                        ResourceType = typeof(ResErv)
                     };
                    var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                    if (dependVm != null)
                    {
                        // A missing FirmenArt gives null == true, which is false, so this field
                        // stays visible just like the other three.
                        _Konzernstichtag.GetIsCollapsed = () => 
                            dependVm.FirmenArt?.Value.EqualsAnyOf(VivaFirmenArt.EU, VivaFirmenArt.OG) == true;
                        _Konzernstichtag.DependsOn(dependVm.FirmenArt);
                    }
                }
                return _Konzernstichtag;
            }
        }



    }
}
