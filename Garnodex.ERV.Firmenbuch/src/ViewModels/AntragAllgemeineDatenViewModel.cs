/*
 * Group view model for the general data of an Antrag, shown as "Allgemeine Antragsdaten" at
 * position 100, with help text and help link taken from ErvFirmenbuchRes. Each field property is
 * built on first access and cached in its backing field, so every caller gets the same instance.
 * AntragArt drives the other fields: Sitz, Fn, Gz and Firmenwortlaut each collapse depending on
 * the chosen kind, and each is registered with DependingOn(AntragArt) so that its collapsed state
 * follows changes to that field. The private GetIsCollapsed methods at the end repeat those same
 * conditions, so a change to one condition has to be made in both places.
 */
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Provides the view model for the antraggruppe.
    /// </summary>
    [ViewModel(typeof(Antrag))]
    public class AntragAllgemeineDatenViewModel : GroupViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AntragAllgemeineDatenViewModel" /> class.
        /// </summary>
		public AntragAllgemeineDatenViewModel()
            : base("Allgemeine Antragsdaten", position: 100)
        {
            // These are resource keys, not display text; the help text and link are looked up
            // under these names in ErvFirmenbuchRes.
            ResourceNameText = "AntragAllgemeineDatenHelp";
			ResourceNameUri = "AntragAllgemeineDatenHelpUri";
			ResourceType = typeof(ErvFirmenbuchRes);
        }

        /// <summary>
        /// Called whenever some property has changed.
        /// </summary>
        /// <param name="PropName">Name of the property.</param>
        protected override void OnPropertyChanged(string PropName)
        {
            // Adds nothing to the base handling; property change reactions between fields come
            // from the DependingOn registrations below.
            base.OnPropertyChanged(PropName);
        }

        protected override void InitChildren()
        {
            base.InitChildren();
        }

        /// <summary>
        /// The general data group always belongs to the Antrag, so the user is never offered a
        /// delete action for it.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }
        protected override string GetText()
        {
            return base.GetText();
        }

        #region Art des Antrags

        /// <summary>
        /// Backing field that stays null until AntragArt is first read; mandatory, so a request
        /// without a chosen kind fails validation.
        /// </summary>
        private ExtendedProperty<AntragArt> _AntragArt;

        /// <summary>
        /// Gets the Art des Antrags
        /// </summary>
        [PublicAPI]
        public ExtendedProperty<AntragArt> AntragArt =>
            _AntragArt ??
            (_AntragArt = new ExtendedProperty<AntragArt>(this, nameof(AntragArt))
            {
                LabelContent = "Art des Antrags",
                IsMandatory = true,
				ResourceNameText = "AntragAllgemeineDatenAntragArtHelp",
				ResourceNameUri = "AntragAllgemeineDatenAntragArtHelpUri",
				ResourceType = typeof(ErvFirmenbuchRes)
            });

		#endregion

        #region PgPickerController

        private ObjectPickerController<PolitischeGemeinde> _PgPickerController;

        public ObjectPickerController<PolitischeGemeinde> PgPickerController
        {
            // The controller comes from the shared Firmenbuch helper and is created only once per
            // view model; Sitz reads this property, so the first access to Sitz also creates the
            // controller.
            get { return this._PgPickerController ?? (this._PgPickerController = FirmenbuchViewModelSharedMethods.GetObjectPickerController()); }
        }

		#endregion

        #region Firmensitz

        /// <summary>
        /// Firmensitz is visible only for a Neueintragung. For example, with AntragArt set to
        /// Neueintragung the condition is false and the picker is shown; for any other kind, None
        /// included, it stays collapsed. The user may both search for and change the referenced
        /// PolitischeGemeinde.
        /// </summary>
        private ObjectReferenceProperty<PolitischeGemeinde> _Sitz;

        /// <summary>
        /// Gets the Firmensitz
        /// </summary>
        [PublicAPI]
        public ObjectReferenceProperty<PolitischeGemeinde> Sitz =>
            _Sitz ??
            (_Sitz = new ObjectReferenceProperty<PolitischeGemeinde>(this, nameof(Sitz))
            {
                IsMandatory = true,
                GetIsCollapsed = () => AntragArt != Models.AntragArt.Neueintragung,
                ObjectPickerController = PgPickerController,
                LabelContent = "Firmensitz",
                ResourceNameText = "AntragAllgemeineDatenSitzHelp",
                ResourceNameUri = "AntragAllgemeineDatenSitzHelpUri",
                ResourceType = typeof(ErvFirmenbuchRes),
				Options = ObjectReferencePropertyOptions.Modifiable | ObjectReferencePropertyOptions.Searchable
			}).DependingOn(AntragArt);

        #endregion

        #region Firmenbuchnummer

        /// <summary>
        /// Firmenbuchnummer is the reverse of Sitz: collapsed for Neueintragung and for None,
        /// visible for every other kind, because a new entry has no number yet.
        /// </summary>
        private StringProperty _Fn;

        /// <summary>
        /// Gets the Firmenbuchnummer
        /// </summary>
        [PublicAPI]
        public StringProperty Fn =>
            _Fn ??
            (_Fn = new StringProperty(this, nameof(Fn), true)
            {
                IsMandatory = true,
                GetIsCollapsed = () => AntragArt == Models.AntragArt.Neueintragung || AntragArt == Models.AntragArt.None,
                LabelContent = "Firmenbuchnummer",
                ResourceNameText = "AntragAllgemeineDatenFnHelp",
                ResourceNameUri = "AntragAllgemeineDatenFnHelpUri",
				ResourceType = typeof(ErvFirmenbuchRes)
			}).DependingOn(AntragArt);

		#endregion

		#region Gerichtsaktenzeichen

		/// <summary>
		/// Whether the Fr-Zahl is hidden is decided by AntragLogic.IsIntroductory for the current
		/// AntragArt, not by a fixed list of kinds in this class.
		/// </summary>
		private StringProperty _Gz;

        /// <summary>
        /// Gets the Gerichtsaktenzeichen
        /// </summary>
        [PublicAPI]
        public StringProperty Gz =>
            _Gz ??
            (_Gz = new StringProperty(this, nameof(Gz), true)
            {
                IsMandatory = true,
                GetIsCollapsed = () => AntragLogic.IsIntroductory(AntragArt),
                LabelContent = "Gerichtsaktenzeichen (Fr-Zahl)",
                ResourceNameText = "AntragAllgemeineDatenGzHelp",
                ResourceNameUri = "AntragAllgemeineDatenGzHelpUri",
				ResourceType = typeof(ErvFirmenbuchRes)
            }).DependingOn(AntragArt);

		#endregion

		#region Firmenwortlaut

		/// <summary>
		/// Shares the Sitz condition: only a Neueintragung shows the company wording. No
		/// LabelContent is set for this property.
		/// </summary>
		private StringProperty _Firmenwortlaut;

        /// <summary>
        /// Gets the Firmenwortlaut
        /// </summary>
        [PublicAPI]
        public StringProperty Firmenwortlaut =>
            _Firmenwortlaut ??
            (_Firmenwortlaut = new StringProperty(this, nameof(Firmenwortlaut), true)
            {
                IsMandatory = true,
                GetIsCollapsed = () => AntragArt != Models.AntragArt.Neueintragung,
                PreferredInputKind = InputKind.NumericTextBox,
                ResourceNameText = "AntragAllgemeineDatenFirmenwortlautHelp",
                ResourceNameUri = "AntragAllgemeineDatenFirmenwortlautHelpUri",
				ResourceType = typeof(ErvFirmenbuchRes)
			}).DependingOn(AntragArt);

		#endregion

        #region For Tests

        /// <summary>
        /// Same condition as the GetIsCollapsed lambda of Sitz.
        /// </summary>
        private bool GetIsCollapsedSitz()
        {
            return AntragArt != Models.AntragArt.Neueintragung;
        }

        /// <summary>
        /// Same condition as the GetIsCollapsed lambda of Fn.
        /// </summary>
        private bool GetIsCollapsedFn()
        {
            return AntragArt == Models.AntragArt.Neueintragung || AntragArt == Models.AntragArt.None;
        }

        /// <summary>
        /// Same condition as the GetIsCollapsed lambda of Gz.
        /// </summary>
        private bool GetIsCollapsedGz()
        {
            return AntragLogic.IsIntroductory(AntragArt);
        }

        /// <summary>
        /// Same condition as the GetIsCollapsed lambda of Firmenwortlaut.
        /// </summary>
        private bool GetIsCollapsedFirmenwortlaut()
        {
            return AntragArt != Models.AntragArt.Neueintragung;
        }

        #endregion
    }
}
