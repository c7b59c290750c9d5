/*
 * Builds the field set for one Zweigniederlassung of a VIVA application: Bezeichnung,
 * Geschaeftszweige, a foreign-branch flag, a domestic Sitz picker and three foreign-seat text
 * fields. Each field object is created on first get and cached in its backing field, so the UI
 * always gets the same instance. The AuslaendischeZweigniederlassung flag acts as a switch. The
 * domestic Sitz is collapsed while the flag is true, and the three foreign fields are collapsed
 * unless it is true. Each of these four fields registers a dependency on the flag. The flag itself
 * is collapsed when VivaApp reports version V3_1.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using Garnodex.ERV.Firmenbuch.Logic;
    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ERV.Firmenbuch.Models.Viva;
    using Garnodex.ObjectUI.ViewModels;
    using System;

    using Garnodex.Controls;
    using Garnodex.Infrastructure;
    using Garnodex.ObjectUI.Validation;

    /// <summary>
    /// Edits a VivaZweigniederlassung that the base class receives through the subObject delegate,
    /// so the object is read at access time rather than captured at construction.
    /// </summary>
    public class VivaZweigniederlassungDatenViewModel : SubObjectViewModel<VivaZweigniederlassung>
    {
        #region protected, private fields and variables

        private StringProperty _Bezeichnung = null;
        private StringProperty _Geschaeftszweige;

        private BooleanProperty _AuslaendischeZweigniederlassung;
        private ObjectPickerController<Garnodex.BaseEntities.PolitischeGemeinde> _PgPickerController = null;
        private ObjectReferenceProperty<Garnodex.BaseEntities.PolitischeGemeinde> _Sitz;
        private StringProperty _AuslaendischerSitz;
        private StringProperty _AuslaendischeFirmenbuchnummer;
        private StringProperty _AuslaendischerSitzRegistriert;

        #endregion

        #region constructors and destructors

        /// <summary>
        /// position defaults to 100, and VivaZweigniederlassungViewModel passes 1 so that this data
        /// group is its first child.
        /// </summary>
        public VivaZweigniederlassungDatenViewModel(GroupViewModel parentVm, Func<VivaZweigniederlassung> subObject, NameInfo nameInfo, int position = 100)
            : base(parentVm, subObject, nameInfo, position)
        {

        }
        #endregion

        #region Overrides

        /// <summary>
        /// This data group belongs to its Zweigniederlassung and cannot be removed on its own;
        /// removing the entry is left to the owning VivaZweigniederlassungViewModel.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        #endregion

        #region public properties

        /// <summary>
        /// An as-cast of Object, so it yields null when the edited object is not a VivaFbAntrag;
        /// only the Geschaeftszweige edit command reads it.
        /// </summary>
        private VivaFbAntrag Antrag => this.Object as VivaFbAntrag;

        public StringProperty Bezeichnung
        {
            get
            {
                // The property is built once on the first access and the cached instance is
                // returned afterwards; every other field in this class follows the same pattern.
                if (this._Bezeichnung == null)
                {
                    // Mandatory multi-line text. The label is taken directly from
                    // ErvFirmenbuchRes, while the help text and help link are named as resource
                    // keys resolved against ResourceType.
                    this._Bezeichnung = new StringProperty(this, "Bezeichnung")
                    {
                        IsMandatory = true,
                        PreferredInputKind = InputKind.MultiLineTextBox,
                        LabelContent = Resources.ErvFirmenbuchRes.VivaZweigniederlassungBezeichnungLabel,
                        ResourceNameText = "VivaZweigniederlassungBezeichnungHelp",
                        ResourceNameUri = "VivaZweigniederlassungBezeichnungHelpUri",
                        ResourceType = typeof(Resources.ErvFirmenbuchRes),
                    };
                }

                return this._Bezeichnung;
            }
        }

        public StringProperty Geschaeftszweige
        {
            get
            {
                if (this._Geschaeftszweige == null)
                {
                    this._Geschaeftszweige = new StringProperty(this, "Geschaeftszweige")
                    {
                        PreferredInputKind = InputKind.MultiLineTextBox,
                        LabelContent = Resources.ErvFirmenbuchRes.VivaZweigniederlassungGeschaeftszweigeLabel,
                        ResourceNameText = "VivaZweigniederlassungGeschaeftszweigeHelp",
                        ResourceNameUri = "VivaZweigniederlassungGeschaeftszweigeHelpUri",
                        ResourceType = typeof(Resources.ErvFirmenbuchRes),
                    };
                    // The lambda is not run here but whenever the command asks for it, so it reads
                    // the application's FirmenArt current at that moment, paired with the fixed
                    // label "Geschäftszweig".
                    _Geschaeftszweige.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(_Geschaeftszweige, () => (Antrag.FirmenArt, "Geschäftszweig"));
                }

                return this._Geschaeftszweige;
            }
        }

        public BooleanProperty AuslaendischeZweigniederlassung
        {
            get
            {
                if (this._AuslaendischeZweigniederlassung == null)
                {
                    // Mandatory flag that decides between the domestic and the foreign seat
                    // fields. Under V3_1 the flag is collapsed, but the foreign fields still
                    // follow its value, so they stay hidden there unless the value is already
                    // true.
                    this._AuslaendischeZweigniederlassung = new BooleanProperty(this, "AuslaendischeZweigniederlassung")
                    {
                        IsMandatory = true,
                        LabelContent = Resources.ErvFirmenbuchRes.VivaZweigniederlassungAuslaendischeZweigniederlassungLabel,
                        ResourceNameText = "VivaZweigniederlassungAuslaendischeZweigniederlassungHelp",
                        ResourceNameUri = "VivaZweigniederlassungAuslaendischeZweigniederlassungHelpUri",
                        ResourceType = typeof(Resources.ErvFirmenbuchRes),
                        GetIsCollapsed = () => VivaApp.GetVivaApp.GetVivaVersion() == VivaApp.VivaVersion.V3_1
                    };
                }

                return this._AuslaendischeZweigniederlassung;
            }
        }

        public ObjectPickerController<Garnodex.BaseEntities.PolitischeGemeinde> PgPickerController
        {
            get
            {
                // Created through the shared helper on first use and then reused; Sitz passes this
                // same controller to its picker.
                return this._PgPickerController ?? (this._PgPickerController = FirmenbuchViewModelSharedMethods.GetObjectPickerController());
            }
        }

        public ObjectReferenceProperty<Garnodex.BaseEntities.PolitischeGemeinde> Sitz
        {
            get
            {
                if (this._Sitz == null)
                {
                    // Mandatory reference to a PolitischeGemeinde that can be searched and
                    // modified. It is collapsed only when the flag is true; a false value or a
                    // null result leaves it visible.
                    this._Sitz = new ObjectReferenceProperty<Garnodex.BaseEntities.PolitischeGemeinde>(this, "Sitz")
                    {
                        IsMandatory = true,
                        ObjectPickerController = this.PgPickerController,
                        LabelContent = Resources.ErvFirmenbuchRes.AntragFirmenDatenSitzLabel,
                        ResourceNameText = "AntragFirmenDatenSitzHelp",
                        ResourceNameUri = "AntragFirmenDatenSitzHelpUri",
                        ResourceType = typeof(Resources.ErvFirmenbuchRes),
                        Options = ObjectReferencePropertyOptions.Modifiable | ObjectReferencePropertyOptions.Searchable,
                        GetIsCollapsed = () => AuslaendischeZweigniederlassung?.Value ?? false
                    };
                    // Registered as dependent on the flag, because its collapsed state is computed
                    // from the flag's value.
                    this._Sitz.DependsOn(AuslaendischeZweigniederlassung);
                }

                return this._Sitz;
            }
        }

        public StringProperty AuslaendischerSitz
        {
            get
            {
                if (this._AuslaendischerSitz == null)
                {
                    // GetIsCollapsed traced: with the flag true, !true gives false, so the field
                    // is shown. With the flag false it gives true, so the field is collapsed. A
                    // null result falls through ?? to true, which also collapses it. The next two
                    // fields use the same expression.
                    this._AuslaendischerSitz = new StringProperty(this, "AuslaendischerSitz")
                    {
                        LabelContent = Resources.ErvFirmenbuchRes.VivaZweigniederlassungAuslaendischerSitzLabel,
                        ResourceNameText = "VivaZweigniederlassungAuslaendischerSitzHelp",
                        ResourceNameUri = "VivaZweigniederlassungAuslaendischerSitzHelpUri",
                        ResourceType = typeof(Resources.ErvFirmenbuchRes),
                        GetIsCollapsed = () => !this.AuslaendischeZweigniederlassung?.Value ?? true,

                    };
                    // Same dependency as Sitz, but with the opposite outcome: this field is
                    // visible only for a foreign Zweigniederlassung.
                    _AuslaendischerSitz.DependsOn(AuslaendischeZweigniederlassung);
                }

                return this._AuslaendischerSitz;
            }
        }


        public StringProperty AuslaendischeFirmenbuchnummer
        {
            get
            {
                if (this._AuslaendischeFirmenbuchnummer == null)
                {
                    // Not marked mandatory, unlike Sitz, although it is shown under the same
                    // condition as AuslaendischerSitz.
                    this._AuslaendischeFirmenbuchnummer = new StringProperty(this, "AuslaendischeFirmenbuchnummer")
                    {
                        LabelContent = Resources.ErvFirmenbuchRes.VivaZweigniederlassungAuslaendischeFirmenbuchnummerLabel,
                        ResourceNameText = "VivaZweigniederlassungAuslaendischeFirmenbuchnummerHelp",
                        ResourceNameUri = "VivaZweigniederlassungAuslaendischeFirmenbuchnummerHelpUri",
                        ResourceType = typeof(Resources.ErvFirmenbuchRes),
                        GetIsCollapsed = () => !this.AuslaendischeZweigniederlassung?.Value ?? true,
                    };
                    _AuslaendischeFirmenbuchnummer.DependsOn(AuslaendischeZweigniederlassung);
                }

                return this._AuslaendischeFirmenbuchnummer;
            }
        }


        public StringProperty AuslaendischerSitzRegistriert
        {
            get
            {
                if (this._AuslaendischerSitzRegistriert == null)
                {
                    // Multi-line input, visible under the same condition as the other foreign
                    // fields.
                    this._AuslaendischerSitzRegistriert = new StringProperty(this, "AuslaendischerSitzRegistriert")
                    {
                        LabelContent = Resources.ErvFirmenbuchRes.VivaZweigniederlassungAuslaendischerSitzRegistriertLabel,
                        ResourceNameText = "VivaZweigniederlassungAuslaendischerSitzRegistriertHelp",
                        ResourceNameUri = "VivaZweigniederlassungAuslaendischerSitzRegistriertHelpUri",
                        ResourceType = typeof(Resources.ErvFirmenbuchRes),
                        PreferredInputKind = InputKind.MultiLineTextBox,
                        GetIsCollapsed = () => !this.AuslaendischeZweigniederlassung?.Value ?? true,
                    };
                    _AuslaendischerSitzRegistriert.DependsOn(AuslaendischeZweigniederlassung);
                }

                return this._AuslaendischerSitzRegistriert;
            }
        }

        #endregion

    }
}
