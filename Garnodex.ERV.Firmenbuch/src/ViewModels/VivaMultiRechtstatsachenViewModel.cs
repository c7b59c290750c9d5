/*
 * Edits the free-text fields of one detail record of a legal fact, such as an additional text, a
 * description and an authority. Each field is created on first access as a StringProperty bound to
 * a model member. Its mandatory and collapsed state come from the definition selected by the Code
 * of the enclosing VivaRechtstatsacheViewModel. Every field calls DependsOn on that Code, so
 * picking another code refreshes these states. The enclosing view model is found by walking up the
 * parent chain and then cached, so the fields rely on the parents being in place when first read.
 */
using System;

using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
	public class VivaMultiRechtstatsachenViewModel : SubObjectViewModel<VivaMultiRechtstatsache>
	{
		private VivaRechtstatsacheViewModel _ParentRechtstatsacheVieModel;

		private StringProperty _ZusatzText;
		private StringProperty _Beschreibung;
		private StringProperty _Behoerde;
		private StringProperty _AuslaendischeFirmenbuchnummer;
		private StringProperty _AuslaendischesGericht;




		#region Constructors
		/// <summary>
		/// Position defaults to 100; the item view model passes 1 so the detail panel comes before
		/// name and address.
		/// </summary>
		public VivaMultiRechtstatsachenViewModel(GroupViewModel parentVm, Func<VivaMultiRechtstatsache> subObject, NameInfo nameInfo, int position = 100)
			: base(parentVm, subObject, nameInfo, position)
		{
		}
		#endregion

		#region Properties
		private VivaRechtstatsache BaseObject => SubObject.BaseObject as VivaRechtstatsache;

		private VivaRechtstatsacheViewModel ParentRechtstatsacheVieModel
		{
			get
			{
				// The checks run in order and a later match overwrites an earlier one, so an item
				// view model three levels up takes precedence. Once found, the result is kept and
				// is not resolved again if the parents change.
				if (_ParentRechtstatsacheVieModel == null)
				{
					if (ParentVm is VivaRechtstatsacheItemViewModel viewModel)
					{
						_ParentRechtstatsacheVieModel = viewModel.RechtstatsacheViewModel;
					}
					if (ParentVm.ParentVm is VivaRechtstatsacheViewModel parentViewModel)
					{
						_ParentRechtstatsacheVieModel = parentViewModel;
					}
					if (ParentVm.ParentVm.ParentVm is VivaRechtstatsacheItemViewModel parentParentViewModel)
					{
						_ParentRechtstatsacheVieModel = parentParentViewModel.RechtstatsacheViewModel;
					}
				}

				return _ParentRechtstatsacheVieModel;
			}
		}
		#endregion

		#region Overrides

		protected override bool GetIsDeletable()
		{
			// Container kann nicht gelöscht werden
			return false;
		}

		public override string ToString()
		{
			return BaseLogic.GetName(Object);
		}
		#endregion




		/// <summary>
		/// Object cast to VivaFbAntrag, or null if Object is of another type.
		/// </summary>
		protected VivaFbAntrag Antrag => Object as VivaFbAntrag;


		#region Public Properties
		public StringProperty ZusatzText
		{
			get
			{
				if (_ZusatzText == null)
				{
					// The member name is a literal rather than nameof, so it must be kept in step
					// with the model by hand. The field is mandatory only when the definition
					// marks ZusatzText as Verpflichted. It is collapsed when no code is chosen or
					// the definition says Verboten, so Optional shows the field without requiring
					// it.
					_ZusatzText = new StringProperty(this, "Zusatztext", true)
					{
						GetIsMandatory = () => ParentRechtstatsacheVieModel.Code.Value?.ZusatzText == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheZusatzTextLabel,
						ResourceNameText = nameof(ErvFirmenbuchRes.VivaRechtstatsacheZusatzTextHelp),
						ResourceNameUri = nameof(ErvFirmenbuchRes.VivaRechtstatsacheZusatzTextHelpUri),
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => string.IsNullOrEmpty(ParentRechtstatsacheVieModel.Code.Value?.Code) || ParentRechtstatsacheVieModel.Code.Value?.ZusatzText == VivaRechtstatsacheLogic.Benoetigt.Verboten,
					};

					// Tied to Code so that a new code selection refreshes the mandatory and
					// collapsed state.
					_ZusatzText.DependsOn(ParentRechtstatsacheVieModel.Code);
				}
				return _ZusatzText;
			}
		}

		public StringProperty Beschreibung
		{
			get
			{
				if (_Beschreibung == null)
				{
					// Uses a multi-line text box, unlike the other fields; the mandatory and
					// collapse rules follow the same pattern as ZusatzText.
					_Beschreibung = new StringProperty(this, nameof(VivaMultiRechtstatsache.Beschreibung), true)
					{
						GetIsMandatory = () => ParentRechtstatsacheVieModel.Code.Value?.Beschreibung == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheBeschreibungLabel,
						PreferredInputKind = InputKind.MultiLineTextBox,
						ResourceNameText = nameof(ErvFirmenbuchRes.VivaRechtstatsacheBeschreibungHelp),
						ResourceNameUri = nameof(ErvFirmenbuchRes.VivaRechtstatsacheBeschreibungHelpUri),
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => string.IsNullOrEmpty(ParentRechtstatsacheVieModel.Code.Value?.Code) || ParentRechtstatsacheVieModel.Code.Value?.Beschreibung == VivaRechtstatsacheLogic.Benoetigt.Verboten
					};

					// The command is built from the application's FirmenArt and the key
					// Rechtstatsache, supplied through a lambda so that both are read when the
					// command needs them, not at creation.
					_Beschreibung.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(_Beschreibung, () => (Antrag.FirmenArt, "Rechtstatsache"));
					_Beschreibung.DependsOn(ParentRechtstatsacheVieModel.Code);
				}
				return _Beschreibung;
			}
		}

		public StringProperty Behoerde
		{
			get
			{
				if (null == _Behoerde)
				{
					_Behoerde = new StringProperty(this, nameof(VivaMultiRechtstatsache.Behoerde), true)
					{
						GetIsMandatory = () => ParentRechtstatsacheVieModel.Code.Value?.Behoerde == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheBehoerdeLabel,
						ResourceNameText = nameof(ErvFirmenbuchRes.VivaRechtstatsacheBehoerdeHelp),
						ResourceNameUri = nameof(ErvFirmenbuchRes.VivaRechtstatsacheBehoerdeHelpUri),
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => string.IsNullOrEmpty(ParentRechtstatsacheVieModel.Code.Value?.Code) || ParentRechtstatsacheVieModel.Code?.Value?.Behoerde == VivaRechtstatsacheLogic.Benoetigt.Verboten
					};

					// Same text-module command as Beschreibung, with the same FirmenArt and key.
					_Behoerde.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(_Behoerde, () => (Antrag.FirmenArt, "Rechtstatsache"));
					_Behoerde.DependsOn(ParentRechtstatsacheVieModel.Code);
				}

				return _Behoerde;
			}
		}

		public StringProperty AuslaendischeFirmenbuchnummer
		{
			get
			{
				if (null == _AuslaendischeFirmenbuchnummer)
				{
					// No GetIsMandatory is set here or for AuslaendischesGericht, so the code
					// definition never makes these two fields mandatory; it only collapses them.
					_AuslaendischeFirmenbuchnummer = new StringProperty(this, nameof(VivaMultiRechtstatsache.AuslaendischeFirmenbuchnummer), true)
					{
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheAuslaendischeFirmenbuchnummerLabel,
						ResourceNameText = nameof(ErvFirmenbuchRes.VivaRechtstatsacheAuslaendischeFirmenbuchnummerHelp),
						ResourceNameUri = nameof(ErvFirmenbuchRes.VivaRechtstatsacheAuslaendischeFirmenbuchnummerHelpUri),
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => string.IsNullOrEmpty(ParentRechtstatsacheVieModel.Code.Value?.Code) || ParentRechtstatsacheVieModel.Code.Value?.AuslaendischeFirmenbuchnummer == VivaRechtstatsacheLogic.Benoetigt.Verboten
					};

					_AuslaendischeFirmenbuchnummer.DependsOn(ParentRechtstatsacheVieModel.Code);
				}

				return _AuslaendischeFirmenbuchnummer;
			}
		}

		public StringProperty AuslaendischesGericht
		{
			get
			{
				if (null == _AuslaendischesGericht)
				{
					_AuslaendischesGericht = new StringProperty(this, nameof(VivaMultiRechtstatsache.AuslaendischesGericht), true)
					{
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheAuslaendischesGerichtLabel,
						ResourceNameText = nameof(ErvFirmenbuchRes.VivaRechtstatsacheAuslaendischesGerichtHelp),
						ResourceNameUri = nameof(ErvFirmenbuchRes.VivaRechtstatsacheAuslaendischesGerichtHelpUri),
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => string.IsNullOrEmpty(ParentRechtstatsacheVieModel.Code.Value?.Code) || ParentRechtstatsacheVieModel.Code.Value?.AuslaendischeGericht == VivaRechtstatsacheLogic.Benoetigt.Verboten
					};

					_AuslaendischesGericht.DependsOn(ParentRechtstatsacheVieModel.Code);
				}

				return _AuslaendischesGericht;
			}
		}
		#endregion
	}
}
