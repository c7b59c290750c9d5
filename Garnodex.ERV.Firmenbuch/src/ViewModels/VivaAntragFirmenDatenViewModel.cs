/*
 * Builds the "Firma" input group of an application, holding the company wording, seat
 * municipality, business line and homepage fields. Each field object is created on first access of
 * its property and cached, so configuration runs only once per view model instance. The seat field
 * takes its picker controller through the PgPickerController property, so both share one cached
 * instance. The business-line field gets an edit command that asks VivaFbAntragLogic for text
 * blocks keyed by the application's company form.
 */
using System.ComponentModel.DataAnnotations;
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
	public class VivaAntragFirmenDatenViewModel : GroupViewModel
	{
		private StringProperty _Firmenwortlaut;
		private ObjectPickerController<BaseEntities.PolitischeGemeinde> _PgPickerController;
		private ObjectReferenceProperty<BaseEntities.PolitischeGemeinde> _Sitz;
		private StringProperty _Geschaeftszweig;
		private StringProperty _Homepage;

		/// <summary>
		/// Passes "Firma" as the group's name to the base class and points the group's help text
		/// and help link at ErvFirmenbuchRes.
		/// </summary>
		public VivaAntragFirmenDatenViewModel() : base("Firma")
		{
			this.ResourceNameText = "VivaAntragFirmaDatenHelp";
			this.ResourceNameUri = "VivaAntragFirmaDatenHelpUri";
			this.ResourceType = typeof(ErvFirmenbuchRes);
		}

		/// <summary>
		/// Casts with "as", so this yields null when the bound object is not a VivaFbAntrag rather
		/// than throwing.
		/// </summary>
		protected VivaFbAntrag Antrag => this.Object as VivaFbAntrag;

		/// <summary>
		/// Returns false for every instance, so this group reports itself as not deletable.
		/// </summary>
		protected override bool GetIsDeletable()
		{
			return false;
		}

		public StringProperty Firmenwortlaut
		{
			get
			{
				if (_Firmenwortlaut == null)
				{
					// Mandatory multi-line text bound to the member "Firmenwortlaut"; the help
					// keys are resolved against ErvFirmenbuchRes.
					_Firmenwortlaut = new StringProperty(this, "Firmenwortlaut")
					{
						IsMandatory = true,
						PreferredInputKind = InputKind.MultiLineTextBox,
						LabelContent = ErvFirmenbuchRes.VivaAntragFirmenDatenFirmenworklautLabel,
						ResourceNameText = $"AntragFirmenDatenFirmenwortlautHelp",
						ResourceNameUri = $"AntragFirmenDatenFirmenwortlautUri",
						ResourceType = typeof(ErvFirmenbuchRes)
					};
				}
				return _Firmenwortlaut;
			}
		}

		public ObjectPickerController<BaseEntities.PolitischeGemeinde> PgPickerController
		{
			// Created on first request and reused afterwards, so Sitz and any other caller get the
			// same controller.
			get { return _PgPickerController ?? (_PgPickerController = FirmenbuchViewModelSharedMethods.GetObjectPickerController()); }
		}

		public ObjectReferenceProperty<BaseEntities.PolitischeGemeinde> Sitz
		{
			get
			{
				if (_Sitz == null)
				{
					// Reading PgPickerController here creates the shared controller if no caller
					// has done so yet; the options allow the reference to be both changed and
					// searched.
					_Sitz = new ObjectReferenceProperty<BaseEntities.PolitischeGemeinde>(this, "Sitz")
					{
						IsMandatory = true,
						ObjectPickerController = PgPickerController,
						LabelContent = ErvFirmenbuchRes.AntragFirmenDatenSitzLabel,
						ResourceNameText = $"AntragFirmenDatenSitzHelp",
						ResourceNameUri = $"AntragFirmenDatenSitzHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
						Options = ObjectReferencePropertyOptions.Modifiable | ObjectReferencePropertyOptions.Searchable
					};
				}
				return _Sitz;
			}
		}

		public StringProperty Geschaeftszweig
		{
			get
			{
				if (_Geschaeftszweig == null)
				{
					_Geschaeftszweig = new StringProperty(this, "Geschaeftszweig")
					{
						IsMandatory = false,
						PreferredInputKind = InputKind.MultiLineTextBox,
						LabelContent = ErvFirmenbuchRes.VivaAntragFirmenDatenGeschaeftszweigLabel,
						ResourceNameText = $"AntragFirmenDatenGeschaeftszweigHelp",
						ResourceNameUri = $"AntragFirmenDatenGeschaeftszweigUri",
						ResourceType = typeof(ErvFirmenbuchRes)
					};

					// The lambda runs only when the command builds its key, so it reads
					// Antrag.FirmenArt as it is at that moment, not as it was when the field was
					// created.
					_Geschaeftszweig.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(_Geschaeftszweig,
						() => (Antrag.FirmenArt, "Geschäftszweig"));
				}
				return _Geschaeftszweig;
			}
		}

		public StringProperty Homepage
		{
			get
			{
				if (_Homepage == null)
				{
					// Optional single-line text with no edit command, unlike the other text fields
					// of this group.
					_Homepage = new StringProperty(this, "Homepage")
					{
						IsMandatory = false,
						LabelContent = ErvFirmenbuchRes.AntragFirmenDatenHomepageLabel,
						ResourceNameText = $"AntragFirmenDatenHomepageHelp",
						ResourceNameUri = $"AntragFirmenDatenHomepageHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes)
					};

				}
				return _Homepage;
			}
		}
	}
}
