/*
 * Builds the editing view models for a GhAntrag document: a generic top-level view model hands the
 * document to its GhHinverkehrViewModel base and then attaches three fixed groups, Bezug,
 * Antragsdaten and Anfechtung, under the "Allgemein" heading. Each group exposes its fields as
 * property objects created lazily on first read and cached in a private backing field. Every
 * property gets its label and help resource names from ErvGerichtshoefeRes. Several properties
 * carry GetIsCollapsed and GetIsMandatory lambdas that test the runtime type of Object
 * (VfghAntrag, VwghAntrag or BvwgAntrag), so one set of groups serves all of these application
 * types.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using System;
using System.Linq;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    /// <summary>
    /// The constraint T : GhAntrag lets this view model be reused for every application subtype;
    /// the groups decide per field what applies by checking Object's type rather than T.
    /// </summary>
    public class GhAntragViewModel<T> : GhHinverkehrViewModel<T> where T : GhAntrag
    {
        public GhAntragViewModel(T schriftsatz) : base(schriftsatz)
        {
            // The base constructor runs first with the document, so these groups are added after
            // base setup; the array order fixes the order in which the three groups are passed to
            // AddChildren.
            AddChildren("Allgemein", new GroupViewModel[]
            {
                new GhAntragBezugViewModel(),
                new GhAntragAntragsdatenViewModel(),
                new GhAntragAnfechtungViewModel()
            });
        }
    }

    /// <summary>
    /// Holds the reference data of the application, the Kanzlei-Aktenzeichen and the list of
    /// Bezugszahlen, which are shown for every application type because neither property sets a
    /// collapse rule.
    /// </summary>
    public class GhAntragBezugViewModel : GroupViewModel
    {
        #region local fields

        private StringProperty _EinbringerZeichen;
        private ListProperty<string> _Bezugszahlen;

        #endregion

        #region public properties

        /// <summary>
        /// Created on the first read and stored in _EinbringerZeichen, so the initializer settings
        /// apply once and later reads return the same instance.
        /// </summary>
        public StringProperty EinbringerZeichen =>
            _EinbringerZeichen ?? (_EinbringerZeichen = new StringProperty(this, nameof(EinbringerZeichen), true)
            {
                LabelContent = "Kanzlei-Aktenzeichen",
                ResourceNameText = nameof(ErvGerichtshoefeRes.EinbringerZeichenHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.EinbringerZeichenHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Same lazy pattern as EinbringerZeichen; the ",;" argument is the same one Normen passes
        /// to its ListProperty.
        /// </summary>
        public ListProperty<string> Bezugszahlen =>
            _Bezugszahlen ?? (_Bezugszahlen = new ListProperty<string>(this, nameof(Bezugszahlen), ",;")
            {
                LabelContent = "Bezugszahlen",
                ResourceNameText = nameof(ErvGerichtshoefeRes.BezugszahlenHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.BezugszahlenHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        #endregion

        #region construction

        /// <summary>
        /// The group title and help resources are set here, so they are in place before any
        /// property is read.
        /// </summary>
        public GhAntragBezugViewModel() : base("Bezug", null, 200)
        {
            ResourceNameText = nameof(ErvGerichtshoefeRes.BezugHelp);
            ResourceNameUri = nameof(ErvGerichtshoefeRes.BezugHelpUri);
            ResourceType = typeof(ErvGerichtshoefeRes);
        }

        #endregion

        #region overrides

        /// <summary>
        /// Returning false reports the group as not deletable for every instance, regardless of its
        /// content.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        /// <summary>
        /// Keeps the base text unchanged, so this group shows whatever GroupViewModel produces.
        /// </summary>
        protected override string GetText()
        {
            return base.GetText();
        }

        #endregion
    }

    /// <summary>
    /// Collects the procedural details of the application; most fields are tied to one application
    /// type, so the visible set depends on which GhAntrag subtype Object is.
    /// </summary>
    public class GhAntragAntragsdatenViewModel : GroupViewModel
    {
        #region local fields

        private ExtendedProperty<VfghVerfahrensart> _Verfahrensart;
        private ExtendedProperty<VfghSachgebiet> _Sachgebiet;
        private ExtendedProperty<Eingabengebuehr> _Eingabengebuehr;
        private ExtendedProperty<VfghVerfahrenshilfe> _Verfahrenshilfe;
        private StringProperty _Anmerkung;
        private BooleanProperty _Abtretung;
        private StringProperty _Ifa;

        #endregion

        #region public properties

        /// <summary>
        /// Mandatory and visible only when Object is a VfghAntrag; for any other type it is
        /// collapsed and not required. Both lambdas are evaluated each time they are called, so
        /// they follow the Object current at that moment.
        /// </summary>
        public ExtendedProperty<VfghVerfahrensart> Verfahrensart =>
            _Verfahrensart ?? (_Verfahrensart = new ExtendedProperty<VfghVerfahrensart>(this, nameof(Verfahrensart))
            {
                LabelContent = "Verfahrensart",
                PrepareDomain = dom => dom.OrderBy(va => BaseLogic.GetEnumDescription(va)),
                GetIsMandatory = () => Object is VfghAntrag,
                GetIsCollapsed = () => !(Object is VfghAntrag),
                ResourceNameText = nameof(ErvGerichtshoefeRes.VfghVerfahrensartHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.VfghVerfahrensartHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Follows the same VfghAntrag rules and description-based ordering as Verfahrensart.
        /// </summary>
        public ExtendedProperty<VfghSachgebiet> Sachgebiet =>
            _Sachgebiet ?? (_Sachgebiet = new ExtendedProperty<VfghSachgebiet>(this, nameof(Sachgebiet))
            {
                LabelContent = "Sachgebiet",
                PrepareDomain = dom => dom.OrderBy(sg => BaseLogic.GetEnumDescription(sg)),
                GetIsMandatory = () => Object is VfghAntrag,
                GetIsCollapsed = () => !(Object is VfghAntrag),
                ResourceNameText = nameof(ErvGerichtshoefeRes.VfghSachgebietHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.VfghSachgebietHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Has no collapse or mandatory rule, so it is shown for every application type.
        /// </summary>
        public ExtendedProperty<Eingabengebuehr> Eingabengebuehr =>
            _Eingabengebuehr ?? (_Eingabengebuehr = new ExtendedProperty<Eingabengebuehr>(this, nameof(Eingabengebuehr))
            {
                LabelContent = "Eingabengebühr",
                ResourceNameText = nameof(ErvGerichtshoefeRes.EingabengebuehrHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.EingabengebuehrHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Required and visible only for a VfghAntrag; unlike the two properties above it leaves
        /// the domain in its default order.
        /// </summary>
        public ExtendedProperty<VfghVerfahrenshilfe> Verfahrenshilfe =>
            _Verfahrenshilfe ?? (_Verfahrenshilfe = new ExtendedProperty<VfghVerfahrenshilfe>(this, nameof(Verfahrenshilfe))
            {
                LabelContent = "Verfahrenshilfe",
                GetIsMandatory = () => Object is VfghAntrag,
                GetIsCollapsed = () => !(Object is VfghAntrag),
                ResourceNameText = nameof(ErvGerichtshoefeRes.VfghVerfahrenshilfeHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.VfghVerfahrenshilfeHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Inverse of the Vfgh rules: collapsed only for a VwghAntrag and shown for any other type,
        /// for example a VfghAntrag or a BvwgAntrag.
        /// </summary>
        public StringProperty Anmerkung =>
            _Anmerkung ?? (_Anmerkung = new StringProperty(this, nameof(Anmerkung), true)
            {
                LabelContent = "Anmerkung",
                GetIsCollapsed = () => Object is VwghAntrag,
                ResourceNameText = nameof(ErvGerichtshoefeRes.AnmerkungHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.AnmerkungHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Visible only for a VfghAntrag but, unlike Verfahrensart, never marked mandatory.
        /// </summary>
        public BooleanProperty Abtretung =>
           _Abtretung ?? (_Abtretung = new BooleanProperty(this, nameof(Abtretung), false)
           {
               LabelContent = "Abtretung wird beantragt",
               GetIsCollapsed = () => !(Object is VfghAntrag),
               ResourceNameText = nameof(ErvGerichtshoefeRes.VfghAbtretungHelp),
               ResourceNameUri = nameof(ErvGerichtshoefeRes.VfghAbtretungHelpUri),
               ResourceType = typeof(ErvGerichtshoefeRes),
           }
        );

        /// <summary>
        /// Shown only when Object is a BvwgAntrag and collapsed for every other type.
        /// </summary>
        public StringProperty Ifa =>
            _Ifa ?? (_Ifa = new StringProperty(this, nameof(Ifa), true)
            {
                LabelContent = "IFA-Zahl",
                GetIsCollapsed = () => !(Object is BvwgAntrag),
                ResourceNameText = nameof(ErvGerichtshoefeRes.IfaHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.IfaHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        #endregion

        #region construction

        /// <summary>
        /// The title and help resources are set on construction, as in the other two groups.
        /// </summary>
        public GhAntragAntragsdatenViewModel() : base("Antragsdaten", null, 300)
        {
            ResourceNameText = nameof(ErvGerichtshoefeRes.AntragsdatenHelp);
            ResourceNameUri = nameof(ErvGerichtshoefeRes.AntragsdatenHelpUri);
            ResourceType = typeof(ErvGerichtshoefeRes);
        }

        #endregion

        #region overrides

        /// <summary>
        /// Like the other groups, this one is never deletable.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        /// <summary>
        /// Keeps the base text unchanged, as in the other two groups.
        /// </summary>
        protected override string GetText()
        {
            return base.GetText();
        }

        #endregion
    }

    /// <summary>
    /// Describes the contested act (what it is, when it was issued and served) plus the
    /// type-specific request for suspensive effect and the contested norms.
    /// </summary>
    public class GhAntragAnfechtungViewModel : GroupViewModel
    {
        #region local fields

        private StringProperty _AngefochtenerRechtsakt;
        /// <summary>
        /// DateTime? lets each date stay empty until the user enters one.
        /// </summary>
        private ExtendedProperty<DateTime?> _DatumAngefochtenerRechtsakt;
        private ExtendedProperty<DateTime?> _ZustelldatumAngefochtenerRechtsakt;
        private BooleanProperty _AufschiebendeWirkung;
        private ListProperty<string> _Normen;

        #endregion

        #region public properties

        /// <summary>
        /// Shown for every application type because no collapse rule is set.
        /// </summary>
        public StringProperty AngefochtenerRechtsakt =>
            _AngefochtenerRechtsakt ?? (_AngefochtenerRechtsakt = new StringProperty(this, nameof(AngefochtenerRechtsakt), true)
            {
                LabelContent = "Angefochtener Rechtsakt",
                ResourceNameText = nameof(ErvGerichtshoefeRes.AngefochtenerRechtsaktHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.AngefochtenerRechtsaktHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Nullable date with no collapse rule, so the issue date can be left blank for any type.
        /// </summary>
        public ExtendedProperty<DateTime?> DatumAngefochtenerRechtsakt =>
            _DatumAngefochtenerRechtsakt ?? (_DatumAngefochtenerRechtsakt = new ExtendedProperty<DateTime?>(this, nameof(DatumAngefochtenerRechtsakt))
            {
                LabelContent = "erlassen am",
                ResourceNameText = nameof(ErvGerichtshoefeRes.DatumAngefochtenerRechtsaktHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.DatumAngefochtenerRechtsaktHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Same pattern as the issue date, for the date of service.
        /// </summary>
        public ExtendedProperty<DateTime?> ZustelldatumAngefochtenerRechtsakt =>
            _ZustelldatumAngefochtenerRechtsakt ?? (_ZustelldatumAngefochtenerRechtsakt = new ExtendedProperty<DateTime?>(this, nameof(ZustelldatumAngefochtenerRechtsakt))
            {
                LabelContent = "zugestellt am",
                ResourceNameText = nameof(ErvGerichtshoefeRes.ZustelldatumAngefochtenerRechtsaktHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.ZustelldatumAngefochtenerRechtsaktHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Collapsed only for a VwghAntrag, so it is offered for a VfghAntrag, a BvwgAntrag and any
        /// other type.
        /// </summary>
        public BooleanProperty AufschiebendeWirkung =>
            _AufschiebendeWirkung ?? (_AufschiebendeWirkung = new BooleanProperty(this, nameof(AufschiebendeWirkung), false)
            {
                LabelContent = "Aufschiebende Wirkung wird beantragt",
                GetIsCollapsed = () => Object is VwghAntrag,
                ResourceNameText = nameof(ErvGerichtshoefeRes.AufschiebendeWirkungHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.AufschiebendeWirkungHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        /// <summary>
        /// Shown only for a VfghAntrag; it uses the same ",;" argument as Bezugszahlen.
        /// </summary>
        public ListProperty<string> Normen =>
            _Normen ?? (_Normen = new ListProperty<string>(this, nameof(Normen), ",;")
            {
                LabelContent = "Angefochtene Rechtsnormen",
                GetIsCollapsed = () => !(Object is VfghAntrag),
                ResourceNameText = nameof(ErvGerichtshoefeRes.VfghNormenHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.VfghNormenHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes),
            }
        );

        #endregion

        #region construction

        /// <summary>
        /// The help resources are assigned after the base constructor has set up the group.
        /// </summary>
        public GhAntragAnfechtungViewModel() : base("Anfechtung", null, 400)
        {
            ResourceNameText = nameof(ErvGerichtshoefeRes.AnfechtungHelp);
            ResourceNameUri = nameof(ErvGerichtshoefeRes.AnfechtungHelpUri);
            ResourceType = typeof(ErvGerichtshoefeRes);
        }

        #endregion

        #region overrides

        /// <summary>
        /// Returning false keeps this group from being reported as deletable.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        /// <summary>
        /// Defers to the base text unchanged, like the other groups.
        /// </summary>
        protected override string GetText()
        {
            return base.GetText();
        }

        #endregion
    }
}
