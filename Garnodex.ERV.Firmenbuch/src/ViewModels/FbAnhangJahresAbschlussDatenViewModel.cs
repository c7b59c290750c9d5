/*
 * Builds view models for FbAnhangJahresabschlussdaten and FbAnhangKonzernabschlussdaten in the
 * annex. FbAnhangJahresAbschlussDatenViewModel acts as a container. Its constructor creates a
 * general child over the same data delegate and two FbAnhangBasisBerichtViewModel children, one
 * for Nachhaltigkeitsbericht and one for BerichtZahlungStaatlicheStellen. It fills in their help
 * keys through nested initializers and then adds all three as children. The two Allgemein classes
 * expose lazily created properties, each with its own label and help keys.
 */
using System;
using Garnodex.ERV.Firmenbuch.Models.AnhangMetadata;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// General part of the annual statement data, holding a single flag. It receives its data
    /// delegate from the container below.
    /// </summary>
    public class FbAnhangJahresAbschlussDatenAllgemeinViewModel : SubObjectViewModel<FbAnhangJahresabschlussdaten>
    {
        private BooleanProperty _CorpGovBerichtNotwendig;

        public FbAnhangJahresAbschlussDatenAllgemeinViewModel(GroupViewModel parentVM,
                                Func<FbAnhangJahresabschlussdaten> jahresabschlussdaten,
                                NameInfo nameInfo,
                                int position = 100)
            : base(parentVM, jahresabschlussdaten, nameInfo, position)
        {
            // Help keys are resource key names, not text; ResourceType names the resource class
            // they belong to.
            ResourceNameText = "JahresAbschlussDatenHelp";
            ResourceNameUri = "JahresAbschlussDatenHelpUri";
            ResourceType = typeof(ErvFirmenbuchRes);
        }

        /// <summary>
        /// The as-cast gives null when the parent is of another type.
        /// </summary>
        public FbAnhangViewModel FbAnhangVm => ParentVm as FbAnhangViewModel;

        protected override bool GetIsDeletable() => false;

        public BooleanProperty CorpGovBerichtNotwendig
        {
            get
            {
                // Created on first read and returned unchanged on every later read.
                if (_CorpGovBerichtNotwendig == null)
                {
                    _CorpGovBerichtNotwendig = new BooleanProperty(this, "CorpGovBerichtNotwendig")
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangCorpGovBerichtNotwendigLabel,
                        ResourceNameText = "FbAnhangCorpGovBerichtNotwendigHelp",
                        ResourceNameUri = "FbAnhangCorpGovBerichtNotwendigUri",
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                }
                return _CorpGovBerichtNotwendig;
            }
        }

    }

    /// <summary>
    /// Defines no properties of its own; its content is the three children built in the
    /// constructor.
    /// </summary>
    public class FbAnhangJahresAbschlussDatenViewModel : SubObjectViewModel<FbAnhangJahresabschlussdaten>
    {
        public FbAnhangJahresAbschlussDatenViewModel(GroupViewModel parentVM, 
                                    Func<FbAnhangJahresabschlussdaten> jahresabschlussdaten, 
                                    NameInfo nameInfo, 
                                    int position = 100) : base(parentVM, jahresabschlussdaten, nameInfo, position)
        {
            ResourceNameText = "JahresAbschlussDatenHelp";
            ResourceNameUri = "JahresAbschlussDatenHelpUri";
            ResourceType = typeof(ErvFirmenbuchRes);

            // Receives the container's own jahresabschlussdaten delegate, so both view models call
            // the same delegate to reach their data.
            var jVM = new FbAnhangJahresAbschlussDatenAllgemeinViewModel(this, jahresabschlussdaten, "Allgemein/Allgemeine/f");

            // The lambda reads TypedSubObject only when it is invoked, so the child reaches the
            // Nachhaltigkeitsbericht of the current sub-object, not one captured at construction.
            // The nested initializers assign no new property objects. Each one calls the lazy
            // getter, which creates the property, and then sets help keys on that instance. These
            // fill in keys that FbAnhangBasisBerichtViewModel leaves unset. Reading Begruendung
            // also creates Befreiung through its collapse rule and dependency.
            var aVM = new FbAnhangBasisBerichtViewModel(this, () => TypedSubObject.Nachhaltigkeitsbericht.SubObject,
                                                            "Nachhaltigkeitsbericht/Nachhaltigkeitsberichte/f")
            {
                Anwendbar =
                    {
                        ResourceNameText = "FbAnhangNachhaltingkeitsBerichtAnwendbarHelp",
                        ResourceNameUri = "FbAnhangNachhaltingkeitsBerichtAnwendbarUrl",
                    },
                Befreiung =
                {
                    ResourceNameText = "FbAnhangNachhaltingkeitsBerichtBefreiungHelp",
                    ResourceNameUri = "FbAnhangNachhaltingkeitsBerichtBefreiungUrl"
                },
                Begruendung =
                {
                    ResourceNameText = "FbAnhangNachhaltingkeitsBerichtBegruendungHelp",
                    ResourceNameUri = "FbAnhangNachhaltingkeitsBerichtBegruendungUrl"
                }
            };

            // Same pattern as the previous child, for BerichtZahlungStaatlicheStellen; only the
            // sub-object path and the help key names differ.
            var bVM = new FbAnhangBasisBerichtViewModel(this, () => TypedSubObject.BerichtZahlungStaatlicheStellen.SubObject,
                                                           "Berichts über Zahlungen an staatliche Stellen/Berichts überZahlungen an staatliche Stellen/f")
            {
                Anwendbar =
                {
                    ResourceNameText = "FbAnhangBerichtZahlungStaatlicheStellenAnwendbarHelp",
                    ResourceNameUri = "FbAnhangBerichtZahlungStaatlicheStellenAnwendbarUrl",
                },
                Befreiung =
                {
                    ResourceNameText = "FbAnhangBerichtZahlungStaatlicheStellenBefreiungHelp",
                    ResourceNameUri = "FbAnhangBerichtZahlungStaatlicheStellenBefreiungUrl"
                },
                Begruendung =
                {
                    ResourceNameText = "FbAnhangBerichtZahlungStaatlicheStellenBegruendungHelp",
                    ResourceNameUri = "FbAnhangBerichtZahlungStaatlicheStellenBegruendungUrl"
                }
            };


            // Passes the children in this order: the general data first, then the two report view
            // models.
            AddChildren(jVM, aVM, bVM);
        }

        public FbAnhangViewModel FbAnhangVm => ParentVm as FbAnhangViewModel;

        /// <summary>
        /// Always false, so this container is reported as not deletable.
        /// </summary>
        protected override bool GetIsDeletable() => false;
    }

    /// <summary>
    /// Counterpart of the annual general view model for FbAnhangKonzernabschlussdaten, with one
    /// text field and one flag.
    /// </summary>
    public class FbAnhangKonzernAbschlussDatenAllgemeinViewModel : SubObjectViewModel<FbAnhangKonzernabschlussdaten>
    {
        private StringProperty _Mutterunternehmen;
        private BooleanProperty _KonsolCorpGovBerichtNotwendig;

        public FbAnhangKonzernAbschlussDatenAllgemeinViewModel(GroupViewModel parentVM,
                        Func<FbAnhangKonzernabschlussdaten> konzernbschlussdaten,
                        NameInfo nameInfo,
                        int position = 100)
            : base(parentVM, konzernbschlussdaten, nameInfo, position)
        {
            ResourceNameText = "KonzernAbschlussDatenHelp";
            ResourceNameUri = "KonzernAbschlussDatenHelpUri";
            ResourceType = typeof(ErvFirmenbuchRes);
        }

        public FbAnhangViewModel FbAnhangVm => ParentVm as FbAnhangViewModel;

        /// <summary>
        /// Always false, so this sub-object is reported as not deletable.
        /// </summary>
        protected override bool GetIsDeletable() => false;

        public StringProperty Mutterunternehmen
        {
            get
            {
                if (_Mutterunternehmen == null)
                {
                    // Created once on first read. Neither property in this class sets
                    // GetIsCollapsed or DependsOn, unlike the reason fields of the report view
                    // models.
                    _Mutterunternehmen = new StringProperty(this, "Mutterunternehmen", true)
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangKonzernabschlussDatenMutterunternehmenLabel,
                        ResourceNameText = "FbAnhangKonzernabschlussDatenMutterunternehmenHelp",
                        ResourceNameUri = "FbAnhangKonzernabschlussDatenMutterunternehmenUri",
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                }
                return _Mutterunternehmen;
            }
        }

        public BooleanProperty KonsolCorpGovBerichtNotwendig
        {
            get
            {
                if (_KonsolCorpGovBerichtNotwendig == null)
                {
                    // Created on first read and cached; its label and help keys come from
                    // ErvFirmenbuchRes like the others.
                    _KonsolCorpGovBerichtNotwendig = new BooleanProperty(this, "KonsolCorpGovBerichtNotwendig")
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigLabel,
                        ResourceNameText = "FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigHelp",
                        ResourceNameUri = "FbAnhangKonzernabschlussDatenKonsolCorpGovBerichtNotwendigUri",
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                }
                return _KonsolCorpGovBerichtNotwendig;
            }
        }
    }
}
