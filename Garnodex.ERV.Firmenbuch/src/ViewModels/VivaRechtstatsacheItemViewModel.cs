/*
 * Edits one VivaRechtstatsache entry. The selected Code's HasMulti decides which children show:
 * with it, the collection of multi records shows and the group list view is turned off. Without
 * it, name and address editors bound to the first multi record show. New entries get the next
 * Kennung and one empty multi record, so index 0 exists for those editors. Existing entries are
 * only marked Deleted, never removed, and reordering is limited to swapping two new entries.
 */
using System.Text;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.ViewModels;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
	public class VivaRechtstatsacheItemViewModel : CollectionItemViewModel<VivaRechtstatsache>
	{
		private CollectionViewModel<VivaMultiRechtstatsachenItemViewModel> _MultiRechtstatsachen;
		private VivaNameViewModel _NameViewModel;
		private VivaAdresseViewModel _AdresseViewModel;
		private VivaFbAntrag Antrag => Object as VivaFbAntrag;
		internal VivaRechtstatsacheViewModel RechtstatsacheViewModel { get; private set; }
		private bool _ForceGroupListView;

		public VivaRechtstatsacheItemViewModel()
		{
			RechtstatsacheViewModel = new VivaRechtstatsacheViewModel(this, () => TypedItem, new NameInfo("Detail/Details/n"), 1);

			_MultiRechtstatsachen = new CollectionViewModel<VivaMultiRechtstatsachenItemViewModel>(this, () => TypedItem.MultiRechtstatsachen, new NameInfo("Datensatz/Datensätze/m"), 2)
			{
				ResourceNameText = nameof(ErvFirmenbuchRes.VivaAntragMultiRechtstatsacheHelp),
				ResourceNameUri = nameof(ErvFirmenbuchRes.VivaAntragMultiRechtstatsacheHelpUri),
				ResourceType = typeof(ErvFirmenbuchRes)
			};
			_MultiRechtstatsachen.VisibilityDependsOn(RechtstatsacheViewModel, nameof(RechtstatsacheViewModel.Code));
			// Besides deciding visibility, keeps _ForceGroupListView equal to the inverse of
			// HasMulti and raises ForceGroupListView only when that value flips. For example, with
			// HasMulti true and the field true, the field becomes false and a change is raised.
			_MultiRechtstatsachen.GetIsVisiblePredicate = a =>
			{
				var result = RechtstatsacheViewModel?.Code?.Value?.HasMulti ?? false;
				if (_ForceGroupListView == result)
				{
					_ForceGroupListView = !result;
					OnPropertyChanged(nameof(ForceGroupListView));
				}
				return result;
			};

			// Binds to MultiRechtstatsachen[0], which CreateCollectionItem always adds.
			_NameViewModel = new VivaNameViewModel(this, () => TypedItem.MultiRechtstatsachen[0].Name.SubObject, new NameInfo("Person/Personen/f"), 4);
			_NameViewModel.VisibilityDependsOn(RechtstatsacheViewModel, nameof(RechtstatsacheViewModel.Code));
			_NameViewModel.GetIsVisiblePredicate = IsSingleRts;

			_AdresseViewModel = new VivaAdresseViewModel(this, () => TypedItem.MultiRechtstatsachen[0].Adresse.SubObject, new NameInfo("Adresse/Adressen/f"), 5);
			_AdresseViewModel.VisibilityDependsOn(RechtstatsacheViewModel, nameof(RechtstatsacheViewModel.Code));
			_AdresseViewModel.GetIsVisiblePredicate = IsSingleRts;
			
			AddChildren(RechtstatsacheViewModel, _MultiRechtstatsachen, _NameViewModel, _AdresseViewModel);
		}

		public override bool ForceGroupListView => _ForceGroupListView;

		private bool IsSingleRts(IGroupVm vm)
		{
			return !(RechtstatsacheViewModel?.Code?.Value?.HasMulti ?? false);
		}

		protected override object CreateCollectionItem()
		{
			var result = new VivaRechtstatsache { Kennung = VivaRechtstatsacheLogic.GetNextRechtstatsacheKennung(Antrag) };
			// A new entry in a Löschung application refers to the company.
			if (Antrag.AntragArt == VivaAntragArt.Loeschung)
				result.Bezug = BezugAuf.Firma;
			
			result.MultiRechtstatsachen.Add(new VivaMultiRechtstatsache());
            return result;
		}

		/// <summary>
		/// Checks run in this order: base rule, new entries always editable, a Code marked invalid
		/// blocks editing, then Löschung applications and deleted entries are read-only.
		/// </summary>
		protected override bool GetIsEditable()
		{
			if (!base.GetIsEditable())
				return false;
			if (VivaRechtstatsacheLogic.IsListEntryNew(TypedItem))
				return true;

			if (!string.IsNullOrEmpty(TypedItem.Code))
			{
				if (RechtstatsacheViewModel?.Code?.Value?.Invalid ?? false)
					return false;
			}

			if (Antrag.AntragArt != VivaAntragArt.Loeschung && !TypedItem.Deleted)
				return true;

			return false; // Loeschungsantrag existiert schon
		}

		protected override bool GetIsDeletable()
		{
			if (!base.GetIsDeletable())
				return false;
			// Uses the same rule as editing but without the invalid-code check.
			return VivaRechtstatsacheLogic.IsListEntryNew(TypedItem) || (Antrag.AntragArt != VivaAntragArt.Loeschung && !TypedItem.Deleted);
		}

		protected override void Delete()
		{
			if (VivaRechtstatsacheLogic.IsListEntryNew(TypedItem))
			{
                base.Delete();
            }
			else
			{
				// bei bestehenden Rechtsstatsachen wird eine Löschungszeile eingefügt (CR 47 v1.6)
				TypedItem.Deleted = true;
				// Deleted changes the displayed text and name, so both are raised before Update.
				OnPropertyChanged(nameof(Text));
				OnPropertyChanged(nameof(Name));
				Update();
			}
		}

		protected override string GetText()
		{
			// Starts from the detail view model's text; the record parts below are added only when
			// a Code value is selected.
			var result = new StringBuilder(RechtstatsacheViewModel.Text);
			var rd = RechtstatsacheViewModel?.Code?.Value;
			if (rd != null)
			{
				if (rd.HasMulti)
				{
					// Each non-empty multi record is appended after a blank line.
					foreach (var item in _MultiRechtstatsachen.Children.OfType<VivaMultiRechtstatsachenItemViewModel>())
					{
						if (VivaMultiRechtstatsacheLogic.IsNotEmpty(item.TypedItem))
						{
							result.AppendLine();
							result.AppendLine();
							result.Append(item.Text);
						}
					}
				}
				else
				{
					var multi = TypedItem.MultiRechtstatsachen[0];
					// The name part is added when it is required, or when it is optional and
					// filled in; the address part below follows the same rule.
					if (rd == null || rd.Name == VivaRechtstatsacheLogic.Benoetigt.Verpflichted || (rd?.Name == VivaRechtstatsacheLogic.Benoetigt.Optional && VivaNameLogic.IsNotEmpty(multi.Name.SubObject)))
					{
						result.AppendLine();
						result.Append(_NameViewModel.Text);
					}
					if (rd == null || rd.Adresse == VivaRechtstatsacheLogic.Benoetigt.Verpflichted || (rd?.Adresse == VivaRechtstatsacheLogic.Benoetigt.Optional && VivaAdresseLogic.IsNotEmpty(multi.Adresse.SubObject)))
					{
						result.AppendLine();
						result.Append(_AdresseViewModel.Text);
					}
				}
			}
			// Trim removes the leading line breaks when the detail text is empty.
			return result.ToString().Trim();
		}

		public override bool CanMoveItem(ICollectionItemVm target)
		{
			// Only two entries that are both new may swap places.
			return VivaRechtstatsacheLogic.IsListEntryNew((target as VivaRechtstatsacheItemViewModel)?.TypedItem) && VivaRechtstatsacheLogic.IsListEntryNew(TypedItem);
		}

		protected override void MoveItem(ICollectionItemVm target)
		{
            if (target is VivaRechtstatsacheItemViewModel targetItem)
            {
                // Swapping Kennung as well as list positions keeps each position's Kennung
                // unchanged. For example, entry X at index 0 with Kennung A and Y at index 1 with
                // Kennung B end as Y at index 0 with A and X at index 1 with B.
                var saveKenn = targetItem.TypedItem.Kennung;
                targetItem.TypedItem.Kennung = TypedItem.Kennung;
                TypedItem.Kennung = saveKenn;

                int index1 = Antrag.Rechtstatsache.IndexOf(TypedItem);
                int index2 = Antrag.Rechtstatsache.IndexOf(targetItem.TypedItem);
                var save = Antrag.Rechtstatsache[index1];
                Antrag.Rechtstatsache[index1] = Antrag.Rechtstatsache[index2];
                Antrag.Rechtstatsache[index2] = save;
                // Both entries are updated and their texts raised, since each now shows different
                // data.
                Update();
                OnPropertyChanged(nameof(Text));
                targetItem.Update();
                targetItem.OnPropertyChanged(nameof(Text));
            }
        }
	}
}
