/*
 * Builds the edit fields for one role entry of a register filing, each as a lazily created
 * property object over the sub-object reached through TypedSubObject and, for the company kind and
 * person list, the filing reached through Antrag. The selected role's short code
 * (Funktion.Value.Kurz) drives everything else: other fields decide visibility, required state and
 * choice lists from it through their GetIsCollapsed, GetIsMandatory and GetDomain lambdas, and
 * register with DependsOn so they are re-evaluated. Some fields chain further, as Von also follows
 * MitEintragung and Person follows UnternehmensAnteile. Choice lists and text-module commands come
 * from VivaFunktionLogic and VivaFbAntragLogic.
 */
using System;
using System.Linq;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ERV.Firmenbuch.Logic;
using Res = Garnodex.ERV.Firmenbuch.Resources.ErvFirmenbuchRes;

// ReSharper disable InconsistentNaming

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// View model for one role entry of a register filing; every field's visibility, required state
    /// and choices hang off the selected role (Funktion), so each dependent property calls
    /// DependsOn(Funktion) to be re-evaluated when the role changes.
    /// </summary>
    public class VivaFunktionViewModel : SubObjectViewModel<VivaFunktion>
    {
        /// <summary>
        /// Passes everything to the base view model, which uses subObject as the accessor for the
        /// role entry being edited; position defaults to 100.
        /// </summary>
        public VivaFunktionViewModel(GroupViewModel parentVm, Func<VivaFunktion> subObject, NameInfo nameInfo, int position = 100)
            : base(parentVm, subObject, nameInfo, position)
        {
        }

        /// <summary>
        /// Cast with "as", so this is null when Object is not a VivaFbAntrag; the lambdas below
        /// dereference it and rely on the parent always being a filing.
        /// </summary>
        protected VivaFbAntrag Antrag => Object as VivaFbAntrag;

        #region Eigenschaften

        /// <summary>
        /// Backing field for Funktion; stays null until the property is first read.
        /// </summary>
        ExtendedProperty<VivaFunktionLogic.VivaEnumValue> _Funktion;

        /// <summary>
        /// Required role selector; it can only be changed while the entry is new
        /// (TypedSubObject.New), so the role of an existing entry is fixed.
        /// </summary>
        public ExtendedProperty<VivaFunktionLogic.VivaEnumValue> Funktion
        {
            get
            {
                // Created lazily on first access; the getter maps the stored short code back to
                // the entry of the list valid for the company kind, so a code not in that list
                // reads as null.
                return _Funktion ?? (_Funktion = new ExtendedProperty<VivaFunktionLogic.VivaEnumValue>(this, nameof(Funktion))
                {
                    IsMandatory = true,
                    GetIsEnabled = () => TypedSubObject.New,
                    LabelContent = Res.VivaAntragFunktionLabel,
                    ResourceNameText = "VivaAntragFunktionHelp",
                    ResourceNameUri = "VivaAntragFunktionHelpUri",
                    ResourceType = typeof(ErvFirmenbuchRes),
                    Getter = () => VivaFunktionLogic.GetFunktions(Antrag.FirmenArt).FirstOrDefault(a => a.Kurz == TypedSubObject.Funktion),
                    Setter = v => TypedSubObject.Funktion = v?.Kurz,
                    GetDomain = () => VivaFunktionLogic.GetFunktions(Antrag.FirmenArt)
                });
            }
        }

        /// <summary>
        /// Backing field for UnternehmensAnteile, built on first access.
        /// </summary>
        BooleanProperty _UnternehmensAnteile;

        /// <summary>
        /// Checkbox shown only for the role code "GS" when the filing's company kind is
        /// VivaFirmenArt.FKG; for example role "GS" in an FKG filing shows it, while role "GS" in
        /// any other company kind, or role "GF" in FKG, hides it.
        /// </summary>
        public BooleanProperty UnternehmensAnteile
        {
            get
            {
                if (_UnternehmensAnteile == null)
                {
                    _UnternehmensAnteile = new BooleanProperty(this, nameof(UnternehmensAnteile))
                    {
                        LabelContent = Res.VivaFunktionUnternehmensAnteileLabel,
                        ResourceNameText = "VivaFunktionUnternehmensAnteileHelp",
                        ResourceNameUri = "VivaFunktionUnternehmensAnteileHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        IsVisibleInText = true,
                        GetIsCollapsed = () => Funktion.Value == null || !Funktion.Value.Kurz.IsAny("GS") || Antrag.FirmenArt != VivaFirmenArt.FKG
                    };
                    // Registered once, inside the null check, so it runs only when the property is
                    // first built; reading Funktion here also creates Funktion if it does not yet
                    // exist.
                    _UnternehmensAnteile.DependsOn(Funktion);
                }
                return _UnternehmensAnteile;
            }
        }

        /// <summary>
        /// Backing field for Person, built on first access.
        /// </summary>
        SubObjectReferenceProperty<VivaPerson> _Person;

        /// <summary>
        /// Required reference to one of the filing's persons; like Funktion it is editable only
        /// while the entry is new.
        /// </summary>
        public SubObjectReferenceProperty<VivaPerson> Person
        {
            get
            {
                if (_Person == null)
                {
                    // Domain is assigned once from Antrag.Personen when the property is first
                    // built, unlike the lambda-based GetDomain used by the enum fields. The field
                    // is hidden when UnternehmensAnteile is both checked and visible: with role
                    // "GS" in FKG and the box ticked, Person disappears, but after switching to
                    // role "GF" the checkbox is collapsed, so the same ticked value no longer
                    // hides Person.
                    _Person = new SubObjectReferenceProperty<VivaPerson>(this, nameof(Person))
                    {
                        IsMandatory = true,
                        Domain = Antrag.Personen,
                        GetIsEnabled = () => TypedSubObject.New,
                        LabelContent = Res.VivaFunktionPersonLabel,
                        ResourceNameText = "VivaFunktionPersonHelp",
                        ResourceNameUri = "VivaFunktionPersonHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => UnternehmensAnteile.Value == true && UnternehmensAnteile.IsVisible
                    };
                    // Registered on UnternehmensAnteile rather than on Funktion, since the
                    // collapse test reads only UnternehmensAnteile's value and visibility.
                    _Person.DependsOn(UnternehmensAnteile);
                }
                return _Person;
            }
        }

        /// <summary>
        /// Backing field for Vertretungsart, built on first access.
        /// </summary>
        ExtendedProperty<VivaFunktionLogic.VivaEnumValue> _Vertretungsart;

        /// <summary>
        /// Optional representation kind; the stored value is the entry's short code (Kurz), written
        /// through the Setter, and null is stored when no entry is selected.
        /// </summary>
        public ExtendedProperty<VivaFunktionLogic.VivaEnumValue> Vertretungsart
        {
            get
            {
                if (_Vertretungsart == null)
                {
                    // UpdateDomainOnDependedChange makes the choice list be fetched again for the
                    // new role whenever Funktion changes, because GetDomain passes the current
                    // role code.
                    _Vertretungsart = new ExtendedProperty<VivaFunktionLogic.VivaEnumValue>(this, nameof(Vertretungsart))
                    {
                        LabelContent = Res.VivaFunktionVertretungsartLabel,
                        ResourceNameText = "VivaFunktionVertretungsartHelp",
                        ResourceNameUri = "VivaFunktionVertretungsartHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetDomain = () => VivaFunktionLogic.GetVertretungsarten(Funktion.Value?.Kurz),
                        UpdateDomainOnDependedChange = true,
                        Setter = v => TypedSubObject.Vertretungsart = v?.Kurz,
                        Getter = () =>
                        {
                            // Passing null asks for all representation kinds, not those of the
                            // current role; the role-specific list is only used for the domain and
                            // for collapsing.
                            var a = VivaFunktionLogic.GetVertretungsarten(null);
                            // Reads from the unfiltered list (null role) rather than the role's
                            // own list, so a stored code is still found even if the current role
                            // does not offer it; when no code matches, the first entry is
                            // returned, so the field never shows empty while any choice exists.
                            return a != null && a.Any() ? a.FirstOrDefault(a2 => a2.Kurz == TypedSubObject.Vertretungsart) ?? a.FirstOrDefault() : null;
                        },
                        GetIsCollapsed = () =>
                        {
                            // With no role selected the field stays hidden; with a role it is
                            // hidden when that role offers no representation kinds.
                            if (Funktion.Value != null)
                            {
                                // The same role-specific list that feeds the domain decides
                                // visibility, so the field is shown exactly when it would have at
                                // least one choice.
                                var a = VivaFunktionLogic.GetVertretungsarten(Funktion.Value.Kurz);
                                return a == null || !a.Any();
                            }

                            return true;
                        }
                    };
                    // Both the domain refresh and the collapse test hinge on this registration
                    // with Funktion.
                    _Vertretungsart.DependsOn(Funktion);
                }
                return _Vertretungsart;
            }
        }

        /// <summary>
        /// Backing field for ZusatzVertretung, built on first access.
        /// </summary>
        ExtendedProperty<VivaFunktionLogic.VivaEnumValue> _ZusatzVertretung;

        /// <summary>
        /// Optional additional representation kind, built the same way as Vertretungsart but from
        /// GetZusatzVertretungen; it stores the chosen entry's Kurz, or null when cleared.
        /// </summary>
        public ExtendedProperty<VivaFunktionLogic.VivaEnumValue> ZusatzVertretung
        {
            get
            {
                if (_ZusatzVertretung == null)
                {
                    // The domain is refreshed per role through UpdateDomainOnDependedChange, while
                    // the Getter searches the unfiltered list.
                    _ZusatzVertretung = new ExtendedProperty<VivaFunktionLogic.VivaEnumValue>(this, nameof(ZusatzVertretung))
                    {
                        LabelContent = Res.VivaFunktionZusatzVertretungLabel,
                        ResourceNameText = "VivaFunktionZusatzVertretungHelp",
                        ResourceNameUri = "VivaFunktionZusatzVertretungHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetDomain = () => VivaFunktionLogic.GetZusatzVertretungen(Funktion.Value?.Kurz),
                        UpdateDomainOnDependedChange = true,
                        Setter = v => TypedSubObject.ZusatzVertretung = v?.Kurz,
                        Getter = () =>
                        {
                            // Null here requests the unfiltered list, the same call pattern
                            // Vertretungsart uses.
                            var a = VivaFunktionLogic.GetZusatzVertretungen(null);
                            // Same lookup as for Vertretungsart: stored code first, otherwise the
                            // first entry of the full list, and null only when the list is null or
                            // empty.
                            return a != null && a.Any() ? a.FirstOrDefault(a2 => a2.Kurz == TypedSubObject.ZusatzVertretung) ?? a.FirstOrDefault() : null;
                        },
                        GetIsCollapsed = () =>
                        {
                            // Hidden without a role, and also when the role has no additional
                            // representation kinds.
                            if (Funktion.Value != null)
                            {
                                // Visibility follows whether the role-specific list returns any
                                // entries, as for Vertretungsart.
                                var a = VivaFunktionLogic.GetZusatzVertretungen(Funktion.Value.Kurz);
                                return a == null || !a.Any();
                            }

                            return true;
                        }
                    };
                    // Registered on Funktion so the domain and visibility follow the role.
                    _ZusatzVertretung.DependsOn(Funktion);
                }
                return _ZusatzVertretung;
            }
        }

        /// <summary>
        /// Backing field for MitEintragung, built on first access.
        /// </summary>
        BooleanProperty _MitEintragung;

        /// <summary>
        /// Required checkbox offered only for role codes AB, GF, PR, SW, IN, PA and KP; its checked
        /// state also hides Von.
        /// </summary>
        public BooleanProperty MitEintragung
        {
            get
            {
                if (_MitEintragung == null)
                {
                    // With no role selected the collapse test returns true before reading Kurz.
                    _MitEintragung = new BooleanProperty(this, nameof(MitEintragung))
                    {
                        IsMandatory = true,
                        LabelContent = Res.VivaFunktionMitEintragungLabel,
                        ResourceNameText = "VivaFunktionMitEintragungHelp",
                        ResourceNameUri = "VivaFunktionMitEintragungHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => Funktion.Value == null || !Funktion.Value.Kurz.IsAny("AB", "GF", "PR", "SW", "IN", "PA", "KP")
                    };
                    // Von depends on this property as well, so a role change reaches Von both
                    // directly and through MitEintragung.
                    _MitEintragung.DependsOn(Funktion);
                }
                return _MitEintragung;
            }
        }

        /// <summary>
        /// Backing field for Von, built on first access.
        /// </summary>
        ExtendedProperty<DateTime?> _Von;

        /// <summary>
        /// Start date of the role, nullable so it can stay empty while hidden or optional.
        /// </summary>
        public ExtendedProperty<DateTime?> Von
        {
            get
            {
                if (_Von == null)
                {
                    // Required unless the role code is "EW". Traced: role "EW" gives IsAny true,
                    // and true != true is false, so optional; no role gives Kurz null, the
                    // null-conditional yields null, and null != true is true, so required while
                    // the field is collapsed anyway.
                    _Von = new ExtendedProperty<DateTime?>(this, nameof(Von))
                    {
                        GetIsMandatory = () => Funktion.Value?.Kurz?.IsAny("EW") != true,
                        LabelContent = Res.VivaFunktionVonLabel,
                        ResourceNameText = "VivaFunktionVonHelp",
                        ResourceNameUri = "VivaFunktionVonHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () =>
                        {
                            // Checked first so the later tests never dereference a null role.
                            if (Funktion.Value == null)
                                return true;
                            // A visible and checked MitEintragung hides the start date, so the
                            // date is only asked for when the entry is not marked for
                            // registration; this is why Von also depends on MitEintragung.
                            if (MitEintragung.IsCollapsed == false && MitEintragung == true)
                                return true;
                            // These role codes never take a period, matching the codes for which
                            // Bis is hidden.
                            return Funktion.Value.Kurz.IsAny("AU", "AM", "GS", "KO");
                        }
                    };
                    // Both dependencies are needed because the collapse test reads Funktion and
                    // MitEintragung.
                    _Von.DependsOn(Funktion, MitEintragung);
                }
                return _Von;
            }
        }

        /// <summary>
        /// Backing field for Bis, built on first access.
        /// </summary>
        ExtendedProperty<DateTime?> _Bis;

        /// <summary>
        /// End date of the role; never mandatory, unlike Von.
        /// </summary>
        public ExtendedProperty<DateTime?> Bis
        {
            get
            {
                if (_Bis == null)
                {
                    // Hidden with no role or for the codes AU, AM, GS and KO, the same set that
                    // hides Von, but MitEintragung does not affect it, so Bis can show while Von
                    // is hidden.
                    _Bis = new ExtendedProperty<DateTime?>(this, nameof(Bis))
                    {
                        LabelContent = Res.VivaFunktionBisLabel,
                        ResourceNameText = "VivaFunktionBisHelp",
                        ResourceNameUri = "VivaFunktionBisHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => Funktion.Value == null || Funktion.Value.Kurz.IsAny("AU", "AM", "GS", "KO")
                    };
                    // Registered only on Funktion, since MitEintragung plays no part here.
                    _Bis.DependsOn(Funktion);
                }
                return _Bis;
            }
        }

        /// <summary>
        /// Backing field for Vertretung, built on first access.
        /// </summary>
        StringProperty _Vertretung;

        /// <summary>
        /// Free-text description of the representation, edited in a text editor and filled from
        /// text modules.
        /// </summary>
        public StringProperty Vertretung
        {
            get
            {
                // Hidden with no role or for the codes GS, IW, MW, SR, TR and ZW.
                if (_Vertretung == null)
                {
                    // Bound to the model member "Vertretungstext", not to a member named after the
                    // property.
                    _Vertretung = new StringProperty(this, "Vertretungstext", true)
                    {
                        LabelContent = Res.VivaFunktionVertretungLabel,
                        ResourceNameText = "VivaFunktionVertretungHelp",
                        ResourceNameUri = "VivaFunktionVertretungHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        PreferredInputKind = InputKind.TextEditor,
                        GetIsCollapsed = () => Funktion.Value == null || Funktion.Value.Kurz.IsAny("GS", "IW", "MW", "SR", "TR", "ZW")
                    };
                    // The text-module command is keyed by the company kind and the fixed section
                    // "Funktion", both read when the command runs, so a later change of company
                    // kind is picked up.
                    _Vertretung.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(_Vertretung, () => (Antrag.FirmenArt, "Funktion"));
                    // Registered after EditCommand is set.
                    _Vertretung.DependsOn(Funktion);
                }
                return _Vertretung;
            }
        }

        /// <summary>
        /// Backing field for BezugPerson, built on first access.
        /// </summary>
        SubObjectReferenceProperty<VivaPerson> _BezugPerson;

        /// <summary>
        /// Required reference to a second person of the filing, shown only for role codes EV, GV,
        /// VN and KK.
        /// </summary>
        public SubObjectReferenceProperty<VivaPerson> BezugPerson
        {
            get
            {
                if (_BezugPerson == null)
                {
                    // Domain, like Person's, is assigned once from Antrag.Personen when first
                    // built; unlike Person it stays editable on existing entries.
                    _BezugPerson = new SubObjectReferenceProperty<VivaPerson>(this, nameof(BezugPerson))
                    {
                        IsMandatory = true,
                        Domain = Antrag.Personen,
                        LabelContent = Res.VivaFunktionBezugPersonLabel,
                        ResourceNameText = "VivaFunktionBezugPersonHelp",
                        ResourceNameUri = "VivaFunktionBezugPersonHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => Funktion.Value == null || !Funktion.Value.Kurz.IsAny("EV", "GV", "VN", "KK")
                    };
                    // Registered on Funktion so the field appears or hides as the role changes.
                    _BezugPerson.DependsOn(Funktion);
                }
                return _BezugPerson;
            }
        }

        /// <summary>
        /// Backing field for KapitalWaehrung, built on first access.
        /// </summary>
        ExtendedProperty<string> _KapitalWaehrung;

        /// <summary>
        /// Required currency for the capital amount, chosen from VivaFbAntragLogic.GetWaehrungen.
        /// </summary>
        public ExtendedProperty<string> KapitalWaehrung
        {
            get
            {
                if (_KapitalWaehrung == null)
                {
                    // Shown for role codes GS and KO, the same condition as Kapital, so amount and
                    // currency always appear together.
                    _KapitalWaehrung = new ExtendedProperty<string>(this, nameof(KapitalWaehrung))
                    {
                        IsMandatory = true,
                        LabelContent = Res.VivaFunktionKapitalWaehrungLabel,
                        ResourceNameText = "VivaFunktionKapitalWaehrungHelp",
                        ResourceNameUri = "VivaFunktionKapitalWaehrungHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetDomain = () => VivaFbAntragLogic.GetWaehrungen(),
                        GetIsCollapsed = () => Funktion.Value == null || !Funktion.Value.Kurz.IsAny("GS", "KO")
                    };
                    // Registered on Funktion so visibility follows the role.
                    _KapitalWaehrung.DependsOn(Funktion);
                }
                return _KapitalWaehrung;
            }
        }

        /// <summary>
        /// Backing field for Kapital, built on first access.
        /// </summary>
        NumericProperty<decimal?> _Kapital;

        /// <summary>
        /// Required capital amount; a nullable decimal so it can stay empty until entered.
        /// </summary>
        public NumericProperty<decimal?> Kapital
        {
            get
            {
                if (_Kapital == null)
                {
                    // Visibility matches KapitalWaehrung, so both capital fields show only for
                    // codes GS and KO.
                    _Kapital = new NumericProperty<decimal?>(this, nameof(Kapital))
                    {
                        IsMandatory = true,
                        LabelContent = Res.VivaFunktionKapitalLabel,
                        ResourceNameText = "VivaFunktionKapitalHelp",
                        ResourceNameUri = "VivaFunktionKapitalHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => Funktion.Value == null || !Funktion.Value.Kurz.IsAny("GS", "KO")
                    };
                    // Registered on Funktion so visibility follows the role.
                    _Kapital.DependsOn(Funktion);
                }
                return _Kapital;
            }
        }

        /// <summary>
        /// Backing field for Einbezahlt, built on first access.
        /// </summary>
        NumericProperty<decimal?> _Einbezahlt;

        /// <summary>
        /// Required paid-in amount, shown only for role code "GS", so role "KO" gets capital and
        /// currency but no paid-in amount.
        /// </summary>
        public NumericProperty<decimal?> Einbezahlt
        {
            get
            {
                if (_Einbezahlt == null)
                {
                    // Compares the code with != "GS" directly instead of IsAny, since there is
                    // only one code to test.
                    _Einbezahlt = new NumericProperty<decimal?>(this, nameof(Einbezahlt))
                    {
                        IsMandatory = true,
                        LabelContent = Res.VivaFunktionEinbezahltLabel,
                        ResourceNameText = "VivaFunktionEinbezahltHelp",
                        ResourceNameUri = "VivaFunktionEinbezahltHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => Funktion.Value == null || Funktion.Value.Kurz != "GS"
                    };
                    // Registered on Funktion so visibility follows the role.
                    _Einbezahlt.DependsOn(Funktion);
                }
                return _Einbezahlt;
            }
        }

        /// <summary>
        /// Backing field for Gruendungsprivileg, built on first access.
        /// </summary>
        NumericProperty<decimal?> _Gruendungsprivileg;

        /// <summary>
        /// Optional amount shown under the same "GS"-only condition as Einbezahlt, but not
        /// mandatory.
        /// </summary>
        public NumericProperty<decimal?> Gruendungsprivileg
        {
            get
            {
                if (_Gruendungsprivileg == null)
                {
                    // With no role the null test short-circuits before Kurz is read.
                    _Gruendungsprivileg = new NumericProperty<decimal?>(this, nameof(Gruendungsprivileg))
                    {
                        LabelContent = Res.VivaFunktionGruendungsprivilegLabel,
                        ResourceNameText = "VivaFunktionGruendungsprivilegHelp",
                        ResourceNameUri = "VivaFunktionGruendungsprivilegHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => Funktion.Value == null || Funktion.Value.Kurz != "GS"
                    };
                    // Registered on Funktion so visibility follows the role.
                    _Gruendungsprivileg.DependsOn(Funktion);
                }
                return _Gruendungsprivileg;
            }
        }

        /// <summary>
        /// Backing field for FunktionsText, created with ?? on first access and never re-created.
        /// </summary>
        StringProperty _FunktionsText;

        public StringProperty FunktionsText
        {
            get
            {
                // Bound to the model member "Text"; read-only and shown only when that text is not
                // blank, so it displays a value produced elsewhere.
                return _FunktionsText ?? (_FunktionsText = new StringProperty(this, "Text", true)
                {
                    IsMandatory = false,
                    IsEnabled = false,
                    LabelContent = Res.VivaFunktionFunktionsTextLabel,
                    ResourceNameText = "VivaFunktionFunktionsTextHelp",
                    ResourceNameUri = "VivaFunktionFunktionsTextHelpUri",
                    ResourceType = typeof(ErvFirmenbuchRes),
                    GetIsCollapsed = () => string.IsNullOrWhiteSpace(TypedSubObject.Text)
                });
            }
        }

        #endregion
    }
}
