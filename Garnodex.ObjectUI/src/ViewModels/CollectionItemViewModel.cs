/*
 * Base view model for one element of a collection view model. It wraps the element as Item,
 * creates new T elements and validates with the validator for T. Editing and deleting are handed
 * to the parent collection found through ParentVm. Moving is refused and does nothing unless a
 * subclass overrides CanMoveItem and MoveItem.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using System;
using System.Linq;

namespace Garnodex.ObjectUI.ViewModels
{
	public abstract class CollectionItemViewModel<T> : GroupViewModel, ICollectionItemVm where T : LxSubObject, new()
	{
		public CollectionItemViewModel()
			: base(null, 100)
		{
		}

		/// <summary>
		/// When this item leaves edit mode and no sibling is still editing, the whole collection
		/// leaves edit mode too.
		/// </summary>
		protected override void OnPropertyChanged(string propName)
		{
			if (propName == nameof(IsEditMode) && !IsEditMode)
			{
				if (CollectionVm.GetChildren().Any((vm) => vm.IsEditMode) == false)
				{
					CollectionVm.IsEditMode = false;
				}
			}


			base.OnPropertyChanged(propName);
		}

		public ICollectionVm CollectionVm
		{
			get
			{
				return ParentVm as ICollectionVm;
			}
		}

		NameInfo NameInfo
		{
			get
			{
				if (CollectionVm == null) return null;
				return CollectionVm.NameInfo;
			}
		}

		public object Item { get; set; }
		public T TypedItem { get { return Item as T; } }

		public object CreateItem()
		{
			return CreateCollectionItem();
		}

		protected virtual object CreateCollectionItem()
		{
			return new T();
		}

		public override string ToString()
		{
			return Item.ToString();
		}

		/// <summary>
		/// Index is zero-based, so the first item reads "1." followed by the singular name. It adds
		/// ": " and ToString() when that is not empty.
		/// </summary>
		protected override string GetDefaultName()
		{
			var text = $"{Index + 1}.{NameInfo:1sg}";

			var toStringResult = ToString();
			if (!string.IsNullOrEmpty(toStringResult))
            {
				text += ": " + toStringResult;
			}

			return text;
		}

		protected override object GetValidatable()
		{
			return Item;
		}

		protected override LxValidator GetValidator()
		{
			return LxValidator.Get(typeof(T));
		}
		public void Edit(GroupViewModel vm)
		{
			CollectionVm.CurrentItemVm = this;
			CollectionVm.IsEditMode = true;
		}

		protected override void Delete()
		{
			CollectionVm.Delete(this);
		}
		protected override LxBaseObject GetConnectedBaseObject()
		{
			return TypedItem;
		}
		public void Move(ICollectionItemVm target)
		{
			MoveItem(target);
		}
		protected virtual void MoveItem(ICollectionItemVm target)
		{
		}

		public bool CanMove(ICollectionItemVm target)
		{
			return CanMoveItem(target);
		}

		public virtual bool CanMoveItem(ICollectionItemVm target)
		{
			return false;
		}
	}
}
