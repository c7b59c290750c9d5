/*
 * Presents one entry of a legal fact's list of detail records as a list item with three child
 * panels: the detail fields, a person name and an address. The item finds the enclosing legal-fact
 * view model by walking up its parent chain. It uses the selected code's definition to decide
 * whether name and address appear in the summary text and whether their panels are shown.
 * Visibility rules are attached in AfterParentChange, once a parent exists. The first entry of the
 * list cannot be deleted.
 */
using System.Text;

using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
	public class VivaMultiRechtstatsachenItemViewModel : CollectionItemViewModel<VivaMultiRechtstatsache>
	{
		private VivaNameViewModel _NameViewModel;
		private VivaAdresseViewModel _AdresseViewModel;
		private VivaMultiRechtstatsachenViewModel _VivaMultiRechtstatsachenViewModel;
		private VivaRechtstatsacheViewModel _RechtstatsacheViewModel;

		public VivaAdresseViewModel AdresseViewModel => _AdresseViewModel;

		public VivaMultiRechtstatsachenItemViewModel()
		{
			// The lambdas read TypedItem on each call, so the children follow whatever item this
			// view model currently holds; the numbers 1, 2 and 3 order the detail panel, name and
			// address.
			_VivaMultiRechtstatsachenViewModel = new VivaMultiRechtstatsachenViewModel(this, () => TypedItem, "Detail/Details/n", 1);

			_NameViewModel = new VivaNameViewModel(this, () => TypedItem.Name.SubObject, "Person/Personen/f", 2);

			_AdresseViewModel = new VivaAdresseViewModel(this, () => TypedItem.Adresse.SubObject, "Adresse/Adressen/f", 3);

			AddChildren(_VivaMultiRechtstatsachenViewModel, _NameViewModel, _AdresseViewModel);
		}

		#region Properties
		private VivaRechtstatsacheViewModel RechtstatsacheViewModel
		{
			get
			{
				// Resolved once and cached. The checks run in sequence and a later match
				// overwrites an earlier one, so an item view model three levels up beats one two
				// levels up, which beats a direct parent.
				if (_RechtstatsacheViewModel == null)
				{
					if (ParentVm is VivaRechtstatsacheViewModel viewModel)
					{
						_RechtstatsacheViewModel = viewModel;
					}
					if (ParentVm.ParentVm is VivaRechtstatsacheItemViewModel parentViewModel)
					{
						_RechtstatsacheViewModel = parentViewModel.RechtstatsacheViewModel;
					}
					if (ParentVm.ParentVm.ParentVm is VivaRechtstatsacheItemViewModel parentParentViewModel)
					{
						_RechtstatsacheViewModel = parentParentViewModel.RechtstatsacheViewModel;
					}
				}
				return _RechtstatsacheViewModel;
			}
		}
		#endregion

		protected override string GetText()
		{
			StringBuilder builder = new StringBuilder(_VivaMultiRechtstatsachenViewModel.Text);


			VivaRechtstatsacheLogic.RechtstatsachenDefinition rechtstatsachenDefinition = RechtstatsacheViewModel?.Code?.Value;
			// Name text is added when the definition marks the name Verpflichted, or Optional with
			// a non-empty name; for example, an Optional name left empty adds nothing.
			if ((null != rechtstatsachenDefinition && (rechtstatsachenDefinition.Name is VivaRechtstatsacheLogic.Benoetigt.Verpflichted))
				|| (RechtstatsacheViewModel?.Code?.Value?.Name is VivaRechtstatsacheLogic.Benoetigt.Optional && VivaNameLogic.IsNotEmpty(TypedItem.Name.SubObject)))
			{
				builder.AppendLine();
				builder.Append(_NameViewModel.Text);
			}

			if (null != rechtstatsachenDefinition && (rechtstatsachenDefinition.Adresse is VivaRechtstatsacheLogic.Benoetigt.Verpflichted)
				|| (RechtstatsacheViewModel?.Code?.Value?.Adresse is VivaRechtstatsacheLogic.Benoetigt.Optional && VivaAdresseLogic.IsNotEmpty(TypedItem.Adresse.SubObject)))
			{
				builder.AppendLine();
				builder.Append(_AdresseViewModel.Text);
			}

			// Trim removes the leading line break when the detail text is empty, so the summary
			// never starts with a blank line.
			return builder.ToString().Trim();
		}

		protected override void AfterParentChange()
		{
			base.AfterParentChange();

			// The Rechtstatsache lookup walks the parent chain, so the visibility wiring waits
			// until a parent is set.
			if(null == ParentVm)
			{
				return;
			}

			_NameViewModel.VisibilityDependsOn(RechtstatsacheViewModel, nameof(RechtstatsacheViewModel.Code));
			_NameViewModel.GetIsVisiblePredicate = t =>
				{
					// wenn kein Code ausgewählt ist, soll kein Name angezeigt werden
					if(null == RechtstatsacheViewModel.Code.Value?.Code)
					{
						return false;
					}


					VivaRechtstatsacheLogic.RechtstatsachenDefinition rechtstatsachenDefinition = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(RechtstatsacheViewModel.Code.Value?.Code);


					// A code without a definition yields null, which differs from Verboten, so the
					// name stays visible; only Verboten hides it.
					return rechtstatsachenDefinition?.Name != VivaRechtstatsacheLogic.Benoetigt.Verboten;
				};

			_AdresseViewModel.VisibilityDependsOn(RechtstatsacheViewModel, nameof(RechtstatsacheViewModel.Code));
			_AdresseViewModel.GetIsVisiblePredicate = t =>
				{
					// wenn kein Code ausgewählt ist, soll keine Adresse angezeigt werden
					if (null == RechtstatsacheViewModel.Code.Value?.Code)
					{
						return false;
					}


					var rechtstatsachenDefinition = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(RechtstatsacheViewModel.Code.Value?.Code);


					return rechtstatsachenDefinition?.Adresse != VivaRechtstatsacheLogic.Benoetigt.Verboten;
				};
		}

		protected override bool GetIsDeletable()
		{
			if (!base.GetIsDeletable())
			{
				return false;
			}


			// prüfen, ob das nicht der erste Eintrag ist
			var parentRechtstatsache = TypedItem.BaseObject as VivaRechtstatsache;
			// An item whose base object is not a VivaRechtstatsache cannot be deleted either.
			return parentRechtstatsache != null && parentRechtstatsache.MultiRechtstatsachen[0] != TypedItem;
		}

		#region Public Properties

		public override bool ForceGroupListView => true;

		#endregion
	}
}
