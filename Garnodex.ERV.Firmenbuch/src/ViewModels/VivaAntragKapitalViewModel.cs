/*
 * Builds the "Kapital" group with the capital amount, currency and a capital-privilege flag, none
 * of which can be deleted. Each field is created lazily and then looks up the "Allgemein" view
 * model to read its FirmenArt. That lookup happens once, at creation; if no such neighbour is
 * found, the field keeps its default visibility for as long as the cached instance lives. When the
 * neighbour exists, all three fields share one rule: they are collapsed unless the company form is
 * GmbH or FKG, and they are re-evaluated when FirmenArt changes.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Helpers.Extensions;
using Garnodex.ObjectUI.Extensions;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
	public class VivaAntragKapitalViewModel : GroupViewModel
	{
		private NumericProperty<decimal?> _Kapital;
		private ExtendedProperty<string> _Waehrung;
		private BooleanProperty _KapitalPrivileg;

		/// <summary>
		/// Names the group "Kapital" and binds its help text and link to ErvFirmenbuchRes.
		/// </summary>
		public VivaAntragKapitalViewModel() : base("Kapital")
		{
			this.ResourceNameText = "VivaAntragKapitalHelp";
			this.ResourceNameUri = "VivaAntragKapitalHelpUri";
			this.ResourceType = typeof(ErvFirmenbuchRes);
		}

		/// <summary>
		/// Returns false for every instance, so the capital group reports itself as not deletable.
		/// </summary>
		protected override bool GetIsDeletable()
		{
			return false;
		}

		public NumericProperty<decimal?> Kapital
		{
			get
			{
				if (_Kapital == null)
				{
					// Nullable decimal, so an empty entry is held as null; IsMandatory marks it as
					// required.
					_Kapital = new NumericProperty<decimal?>(this, "Kapital")
					{
						IsMandatory = true,
						LabelContent = ErvFirmenbuchRes.VivaAntragKapitalLabel,
						ResourceNameText = $"VivaAntragKapitalBetragHelp",
						ResourceNameUri = $"VivaAntragKapitalBetragHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes)
					};

					// Searches beyond direct siblings for the view model named "Allgemein"; a null
					// result skips the visibility rule entirely.
					var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
					if (dependVm != null)
					{
						// Example: a FirmenArt of GmbH gives false, so the field is shown; any
						// other form gives true, so it is collapsed; a null FirmenArt also
						// collapses it.
						_Kapital.GetIsCollapsed = () =>
						{
							var firmenArt = dependVm.FirmenArt;
							if (firmenArt == null) return true;
							return !firmenArt.Value.EqualsAnyOf(VivaFirmenArt.GmbH, VivaFirmenArt.FKG);
						};
						// Registers FirmenArt as a dependency so the collapse state follows later
						// changes to the company form.
						_Kapital.DependsOn(dependVm.FirmenArt);
					}
				}
				return _Kapital;
			}
		}

		public ExtendedProperty<string> Waehrung
		{
			get
			{
				if (_Waehrung == null)
				{
					// Its allowed values come from a lambda, so VivaFbAntragLogic.GetWaehrungen is
					// called each time the domain is requested rather than once.
					_Waehrung = new ExtendedProperty<string>(this, "Waehrung")
					{
						IsMandatory = true,
						LabelContent = ErvFirmenbuchRes.VivaAntragKapitalWaehrungLabel,
						ResourceNameText = $"VivaAntragKapitalWaehrungHelp",
						ResourceNameUri = $"VivaAntragKapitalWaehrungHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),

						GetDomain = () =>
						{
							return VivaFbAntragLogic.GetWaehrungen();
						}
					};


					// Repeats the same neighbour lookup and GmbH/FKG rule as Kapital, so amount
					// and currency appear and disappear together.
					var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
					if (dependVm != null)
					{
						_Waehrung.GetIsCollapsed = () =>
						{
							var firmenArt = dependVm.FirmenArt;
							if (firmenArt == null) return true;
							return !firmenArt.Value.EqualsAnyOf(VivaFirmenArt.GmbH, VivaFirmenArt.FKG);
						};
						_Waehrung.DependsOn(dependVm.FirmenArt);
					}
				}
				return _Waehrung;
			}
		}

		public BooleanProperty KapitalPrivileg
		{
			get
			{
				if (_KapitalPrivileg == null)
				{
					// Marked mandatory like the other two fields, and hidden by the same
					// company-form rule below.
					_KapitalPrivileg = new BooleanProperty(this, "KapitalPrivileg")
					{
						IsMandatory = true,
						LabelContent = ErvFirmenbuchRes.VivaAntragKapitalPrivilegLabel,
						ResourceNameText = $"VivaAntragKapitalPrivilegHelp",
						ResourceNameUri = $"VivaAntragKapitalPrivilegHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes)
					};

					var dependVm = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
					if (dependVm != null)
					{
						_KapitalPrivileg.GetIsCollapsed = () =>
						{
							var firmenArt = dependVm.FirmenArt;
							if (firmenArt == null) return true;
							return !firmenArt.Value.EqualsAnyOf(VivaFirmenArt.GmbH, VivaFirmenArt.FKG);
						};
						_KapitalPrivileg.DependsOn(dependVm.FirmenArt);
					}
				}
				return _KapitalPrivileg;
			}
		}
	}
}
