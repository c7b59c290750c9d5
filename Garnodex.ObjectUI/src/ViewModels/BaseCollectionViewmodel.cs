/*
 * Presents an editable list of objects as a group of child view models, with add, delete, reorder,
 * filter and validation support. BaseCollectionViewmodel holds the lazily fetched list, the count
 * limits and the current item. CollectionViewModel<T> creates a T view model for each list element
 * and keeps Children and Items matched by index. It also exposes commands whose can-execute state
 * follows IsEditable and CurrentItemVm. DetailedMessageViewModel is a separate read-only group
 * that shows the errors, warnings and informations of its object as numbered text.
 */
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.Helpers;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace Garnodex.ObjectUI.ViewModels
{
	public class BaseCollectionViewmodel : GroupViewModel
	{
		/// <summary>
		/// Supplies the list on demand. Items reads it only while _Items is still null, so a
		/// delegate that returns null is called again on the next read.
		/// </summary>
		private Func<IList> GetItems;
		private IList _Items;
		private ICollectionItemVm _CurrentItemVm;

		/// <summary>
		/// The base receives nameInfo.MakeNP() as its caption. The defaults allow 0 to
		/// Int32.MaxValue items and set no options. A non-null collectionPropertyName makes
		/// Validate check that property of the validated object on every run.
		/// </summary>
		public BaseCollectionViewmodel(GroupViewModel ParentVm, Func<IList> GetCollection, NameInfo nameInfo, int position = 100, string collectionPropertyName = null)
			: base(nameInfo.MakeNP(), ParentVm, position)
		{
			NameInfo = nameInfo;
			GetItems = GetCollection;

			MinimumCount = 0;
			MaximumCount = Int32.MaxValue;

			Options = CollectionViewOptions.None;

			CollectionPropetyName = collectionPropertyName;
			
		}

		public string CollectionPropetyName { get; private set; }
		public NameInfo NameInfo { get; protected set; }
		public int MinimumCount { get; set; }
		public int MaximumCount { get; set; }
		public CollectionViewOptions Options { get; set; }
		/// <summary>
		/// Fetched from GetItems on first read and cached, so later results of the delegate are not
		/// picked up by this property. Returns null when no delegate was given.
		/// </summary>
		public IList Items
		{
			get
			{
				if(_Items == null && GetItems != null)
				{
					_Items = GetItems();
				}
				return _Items;
			}
		}

		protected override void OnPropertyChanged(string propName)
		{
			base.OnPropertyChanged(propName);
		}

		

		protected override string GetDefaultName()
		{
			return $"{NameInfo:1pl}";
		}

		/// <summary>
		/// Setting a different value raises the change notification before moving focus to the new
		/// item's EditContent. Setting null or the same value moves no focus.
		/// </summary>
		public ICollectionItemVm CurrentItemVm
		{
			get
			{
				return _CurrentItemVm;
			}
			set
			{
				if (value != _CurrentItemVm)
				{
					_CurrentItemVm = value;
					NotifyPropertyChanged(this, nameof(CurrentItemVm));

					if (CurrentItemVm != null) NavigationHelper.SetFocus(CurrentItemVm.EditContent);
				}
			}
		}

		
	}

	/// <summary>
	/// T is both the child view model and an ICollectionItemVm. The new() constraint lets
	/// InitChildren and AddNewItem create one per list element.
	/// </summary>
	public class CollectionViewModel<T> : BaseCollectionViewmodel, ICollectionVm where T : GroupViewModel, ICollectionItemVm, new()
	{
		public CollectionViewModel(GroupViewModel ParentVm, Func<IList> GetCollection, NameInfo nameInfo, int position = 100, string collectionPropertyName = null)
			: base(ParentVm, GetCollection, nameInfo, position, collectionPropertyName)
		{
		}

		public Type ItemVmType { get { return typeof(T); } }

		/// <summary>
		/// Runs CleanUp first so the children match the list before they are validated. The
		/// validated set is passed on to the children so they share it.
		/// </summary>
		public override LxValidationResult Validate(HashSet<object> validated = null)
		{
			if (validated == null) validated = new HashSet<object>();

			var result = LxValidationResult.Empty;

			CleanUp();

			if (Validator != null)
			{
				if(CollectionPropetyName != null)
				{
					// With a property name the check runs on every call and is not deduplicated
					// through validated.
					result.Append(Validator.Validate(Validatable, propertyName: CollectionPropetyName, tag: this, options: ValidationOptions.SkipBranches));
				}
				else if(!validated.Contains(Validatable))
				{
					// Without a property name, each validatable is checked once per shared set,
					// under the _NeverMatchThisProperty name with SkipBranches.
					result.Append(Validator.Validate(Validatable, propertyName: _NeverMatchThisProperty, tag: this, options: ValidationOptions.SkipBranches));
					validated.Add(Validatable);
				}
			}

			foreach (var child in Children)
			{
				result.Append(child.Validate(validated));
			}
			foreach (var localExtendedProperty in LocalExtendedProperties)
			{
				// Hidden local extended properties add nothing to the result.
				if (localExtendedProperty.IsVisible) result.Append(localExtendedProperty.Validate());
			}

			result.IsCompleted = true;

			// The stored result is replaced whenever it differs, as in GroupViewModel.Validate.
			if (!LxValidationResult.Identical(ValidationResult, result)) ValidationResult = result;

			return result;
		}

		public string CollectionCaption
		{
			get
			{
				return NameInfo.MakeNP();
			}
		}
		public string AddItemCaption
		{
			get
			{
				return NameInfo.MakeNP("", 4, true) + " hinzufügen";
			}
		}
		/// <summary>
		/// Same caption as AddItemCaption with a leading &gt;&gt; marker.
		/// </summary>
		public string AddAnotherItemCaption
		{
			get
			{
				return $">> {NameInfo.MakeNP("", 4, true)} hinzufügen";
			}
		}

		/// <summary>
		/// Rebuilds the children from the current Items. CleanUp calls it when the counts drift
		/// apart.
		/// </summary>
		public void ReloadChildren()
		{
			ClearChildren();
			InitChildren();
		}

		protected override void InitChildren()
		{
			base.InitChildren();

			foreach (var v in Items)
			{
				var vm = new T() { ParentVm = this, Item = v };
			}

			while (Children.Count < MinimumCount) AddNewItem();

			// This replaces any current item set by AddNewItem while topping up to MinimumCount.
			// An empty list leaves it null.
			CurrentItemVm = Children.FirstOrDefault() as T;

			// With EditModeIfExcactlyOneElement set, a one-element list opens in edit mode and any
			// other count turns edit mode off. Items already contains the elements added for
			// MinimumCount.
			if ((Options & CollectionViewOptions.EditModeIfExcactlyOneElement) != 0)
			{
				IsEditMode = Items.Count == 1;
			}

		}
		/// <summary>
		/// Removes at the same index from Children and Items, which relies on both being in the
		/// same order. A view model that is not in Children changes nothing. The change is
		/// committed at once only when this view model is a commit level.
		/// </summary>
		public void Delete(T cvm)
		{
			var index = Children.IndexOf(cvm);
			if (index >= 0)
			{
				Children.RemoveAt(index);
				Items.RemoveAt(index);

                if(IsCommitLevel())
                {
                    CommitChanges();
                }
			}
		}

		/// <summary>
		/// An item that is not a T is passed on as null.
		/// </summary>
		public void Delete(ICollectionItemVm item)
		{
			Delete(item as T);
		}

		private const string AddCommandIconKey = "IconAddBright";
		private const string AddCommandHoverIconKey = "IconAddDark";
		private ExtendedCommand _AddCommand;
		/// <summary>
		/// Created on first read. Executing adds only when there is no current item, the current
		/// item is not in edit mode, or its Accept() returns true. The new item is focused through
		/// DelayedActionManager. It can execute while editable and below MaximumCount, and it is
		/// collapsed when not editable.
		/// </summary>
		public ExtendedCommand AddCommand
		{
			get
			{
				if (_AddCommand == null)
				{
					_AddCommand = new ExtendedCommand(this, "Add", (o) =>
					{
						if(CurrentItemVm == null || !CurrentItemVm.IsEditMode || CurrentItemVm.Accept())
						{
							AddNewItem();
						
							DelayedActionManager.ExecuteWithDelay("FocusNewItem", () => { CurrentItemVm.Focus(recursivelyDown: true); }, 1);
						}
						
					}, (o) => IsEditable && (Children.Count < MaximumCount));

					_AddCommand.GetIsCollapsed = () => !IsEditable;

					_AddCommand.DependsOn(nameof(IsEditable));
					_AddCommand.Content = "Element hinzufügen";

					
				}


				return _AddCommand;
			}
		}

		private ToolbarCommand _TbAddCommand;
		/// <summary>
		/// Toolbar version of AddCommand with the same execute and can-execute rules, also
		/// re-evaluated when CurrentItemVm changes. Icons are set only when both resource keys
		/// exist in the application resources.
		/// </summary>
		public ToolbarCommand TbAddCommand
		{
			get
			{
				if (_TbAddCommand == null)
				{
					_TbAddCommand = new ToolbarCommand(this, "Hinzufügen", (o) =>
					{
						if (CurrentItemVm == null || !CurrentItemVm.IsEditMode || CurrentItemVm.Accept())
						{
							AddNewItem();

							DelayedActionManager.ExecuteWithDelay("FocusNewItem", () => { CurrentItemVm.Focus(recursivelyDown: true); }, 1);
						}

					}, (o) => IsEditable && (Children.Count < MaximumCount), isToolBar: true);

					_TbAddCommand.GetIsCollapsed = () => !IsEditable;

					_TbAddCommand.DependsOn(nameof(IsEditable), nameof(CurrentItemVm));

					_TbAddCommand.Content = "Element hinzufügen";
					if (Application.Current.Resources.Contains(AddCommandIconKey) && Application.Current.Resources.Contains(AddCommandHoverIconKey))
					{
						var imgSource = Application.Current.Resources[AddCommandIconKey] as ImageSource;
						_TbAddCommand.ImageSource = imgSource;
						var imgHoverSource = Application.Current.Resources[AddCommandHoverIconKey] as ImageSource;
						_TbAddCommand.HoverImageSource = imgHoverSource;
						_TbAddCommand.IsImageVisible = true;
					}
				}
				return _TbAddCommand;
			}
		}

		private const string UpCommandIconKey = "IconArrowUpBright";
		private const string UpCommandHoverIconKey = "IconArrowUpDark";
		private ToolbarCommand _TbUpCommand;
		/// <summary>
		/// Moves the current item one place up in Children, then calls CurrentItemVm.Move with the
		/// item it swapped with. For index 2, the current item moves to 1 and the former item 1
		/// moves to 2, which is Children[index]. That is the same neighbour that can-execute passed
		/// to CanMove as Children[index - 1]. Index 0 or an item that is not found does nothing,
		/// and Items is not touched here.
		/// </summary>
		public ToolbarCommand TbUpCommand
		{
			get
			{
				if (_TbUpCommand == null)
				{
					_TbUpCommand = new ToolbarCommand(this, null, (o) =>
					{
						if(IsEditable)
						{
							var grp = (CurrentItemVm as GroupViewModel);
							if (grp != null)
							{
								var index = Children.IndexOf(grp);
								if (index <= 0) return;

								Children.Move(index, index - 1);
								CurrentItemVm.Move(Children[index] as ICollectionItemVm);



								DelayedActionManager.ExecuteWithDelay("FocusNewItem", () => { CurrentItemVm.Focus(recursivelyDown: true); NotifyPropertyChanged(this, nameof(CurrentItemVm)); }, 1);
							}
						}
						
					}, (o) =>
					{
						if (IsEditable)
						{
							var grp = (CurrentItemVm as GroupViewModel);
							if (grp != null)
							{
								var index = Children.IndexOf(grp);
								if (index <= 0) return false;

								return CurrentItemVm.CanMove(Children[index - 1] as ICollectionItemVm);
							}
						}
						return false;
					}, 
						isToolBar: true);

					_TbUpCommand.DependsOn(nameof(IsEditable), nameof(CurrentItemVm));
					_TbUpCommand.Content = "Element nach oben verschieben";

					if (Application.Current.Resources.Contains(UpCommandIconKey) && Application.Current.Resources.Contains(UpCommandHoverIconKey))
					{
						var imgSource = Application.Current.Resources[UpCommandIconKey] as ImageSource;
						_TbUpCommand.ImageSource = imgSource;
						var imgHoverSource = Application.Current.Resources[UpCommandHoverIconKey] as ImageSource;
						_TbUpCommand.HoverImageSource = imgHoverSource;
						_TbUpCommand.IsImageVisible = true;
					}
				}
				return _TbUpCommand;
			}
		}


		private const string DownCommandIconKey = "IconArrowDownBright";
		private const string DownCommandHoverIconKey = "IconArrowDownDark";
		private ToolbarCommand _TbDownCommand;
		/// <summary>
		/// Mirror of TbUpCommand. For index 1 of 3, the current item moves to 2 and the former item
		/// 2 moves to 1, so Children[index] again names the neighbour that can-execute checked as
		/// Children[index + 1]. The last position does nothing.
		/// </summary>
		public ToolbarCommand TbDownCommand
		{
			get
			{
				if (_TbDownCommand == null)
				{
					_TbDownCommand = new ToolbarCommand(this, null, (o) =>
					{
						if (IsEditable)
						{
							var grp = (CurrentItemVm as GroupViewModel);
							if (grp != null)
							{
								var index = Children.IndexOf(grp);
								// Also true when the current item is not found (index -1).
								if (index < 0 || index + 1 >= Children.Count) return;

								Children.Move(index, index + 1);
								CurrentItemVm.Move(Children[index] as ICollectionItemVm);

								DelayedActionManager.ExecuteWithDelay("FocusNewItem", () => { CurrentItemVm.Focus(recursivelyDown: true); ; NotifyPropertyChanged(this, nameof(CurrentItemVm)); }, 1);
							}
						}

					}, (o) =>
					{
						if (IsEditable)
						{
							var grp = (CurrentItemVm as GroupViewModel);
							if (grp != null)
							{
								var index = Children.IndexOf(grp);
                                if (index < 0 || index + 1 >= Children.Count) return false;

								return CurrentItemVm.CanMove(Children[index + 1] as ICollectionItemVm);
							}
						}
						return false;
					}, isToolBar: true);

					_TbDownCommand.DependsOn(nameof(IsEditable), nameof(CurrentItemVm));
					_TbDownCommand.Content = "Element nach unten verschieben";

					if (Application.Current.Resources.Contains(DownCommandIconKey) && Application.Current.Resources.Contains(DownCommandHoverIconKey))
					{
						var imgSource = Application.Current.Resources[DownCommandIconKey] as ImageSource;
						_TbDownCommand.ImageSource = imgSource;
						var imgHoverSource = Application.Current.Resources[DownCommandHoverIconKey] as ImageSource;
						_TbDownCommand.HoverImageSource = imgHoverSource;
						_TbDownCommand.IsImageVisible = true;
					}

				}
				return _TbDownCommand;
			}
		}



		/// <summary>
		/// Default view of Children. Its filter is assigned again on every read.
		/// </summary>
		public ICollectionView ChildrenView
		{
			get
			{
				var view = CollectionViewSource.GetDefaultView(Children);
				view.Filter = (p) => { return Filter((GroupViewModel)p); };
				return view;
			}
		}

		/// <summary>
		/// Keeps a child when the filter text is blank or the child has no text. Otherwise it keeps
		/// the child when its Text contains FilterText, ignoring case, so "box" keeps "Mailbox".
		/// </summary>
		private bool Filter(GroupViewModel groupViewModel)
		{
			if (string.IsNullOrWhiteSpace(FilterText)) return true;
			if (string.IsNullOrWhiteSpace(groupViewModel.Text)) return true;

			return groupViewModel.Text?.IndexOf(FilterText, StringComparison.InvariantCultureIgnoreCase) >= 0;
		}

		/// <summary>
		/// Refreshes the view 250 ms later through InvokeOnDispatcher, under a key made from this
		/// instance's hash code.
		/// </summary>
		protected override void OnUpdateFilterText(string text)
		{
			global::Garnodex.Helpers.InvokeOnDispatcher.InvokeAfterDelay($"FilterText:{this.GetHashCode()}", 250, () => ChildrenView?.Refresh());
		}

		public override bool SupportsFiltering
		{
			get { return true; }
		}

		/// <summary>
		/// Does nothing at MaximumCount. The new view model creates its own item and starts in edit
		/// mode. Its item is appended to Items and it becomes current, which focuses it. AddCommand
		/// then re-checks its can-execute state because the count changed.
		/// </summary>
		private void AddNewItem()
		{
			if(Children.Count < MaximumCount)
			{
				var vm = new T() { ParentVm = this };
				vm.Item = vm.CreateItem();
				vm.IsEditMode = true;
				Items.Add(vm.Item);
				CurrentItemVm = vm;

				AddCommand.RaiseCanExecuteChanged();
			}
		}

		protected override FrameworkElement GetEditContent()
		{
			return new ViewGroupList() { DataContext = this };
		}

		/// <summary>
		/// Validate calls this first. Any count mismatch between Items and Children rebuilds all
		/// children.
		/// </summary>
		protected override void CleanUp()
		{
			base.CleanUp();

			if (Items.Count != Children.Count) ReloadChildren();
		}
	}

	/// <summary>
	/// Read-only, non-deletable group at position 999980 that shows the messages of its Object as
	/// text. Its resource names point to its help entries.
	/// </summary>
	public class DetailedMessageViewModel : GroupViewModel
	{

		public DetailedMessageViewModel()
			: base("Meldungen", null, 999980)
		{
			ResourceNameText = "DetailedMessageHelp";
			ResourceNameUri = "DetailedMessageHelpUri";
			ResourceType = typeof(Resources.ObjectUiRes);
		}

		/// <summary>
		/// A change to Errors, Warnings or Informations also re-raises Text and GroupVisibility,
		/// because both are derived from Messages.
		/// </summary>
		protected override void OnPropertyChanged(string PropName)
		{
			if (PropName == nameof(LxObject.Errors) || PropName == nameof(LxObject.Warnings) || PropName == nameof(LxObject.Informations))
			{
				NotifyPropertyChanged(this, nameof(Text));
				NotifyPropertyChanged(this, nameof(GroupVisibility));
			}
			base.OnPropertyChanged(PropName);
		}


		/// <summary>
		/// Errors first, then warnings, then informations, read from Object on each enumeration.
		/// </summary>
		IEnumerable<DetailedMessage> Messages
		{
			get
			{
				foreach (var m in Object.Errors) yield return m;
				foreach (var m in Object.Warnings) yield return m;
				foreach (var m in Object.Informations) yield return m;
			}
		}

		public override string ToString()
		{
			return $"{Messages.Count()} Meldung(en)";
		}

		/// <summary>
		/// Visible only while at least one message exists.
		/// </summary>
		protected override bool GetIsVisible()
		{
			return Messages.Any();
		}

		protected override bool GetIsEditable()
		{
			return false;
		}

		protected override bool GetIsDeletable()
		{
			return false;
		}

		/// <summary>
		/// Numbers messages from 1 with an empty line between entries. Two messages without details
		/// give "(1)", a line with type description, code and message, a blank line, then "(2)" and
		/// its line. Details that are not empty follow on their own line.
		/// </summary>
		protected override string GetText()
		{
			var sb = new StringBuilder();
			var i = 0;
			foreach (var msg in Messages)
			{
				if (i > 0) sb.AppendLine();
				i++;
				sb.Append("(");
				sb.Append(i);
				sb.AppendFormat(")\n");
				sb.AppendFormat("{0} {1} - {2}\n", BaseLogic.GetEnumDescription(msg.MessageType), msg.Code, msg.Message);
				if (msg.Details.NotEmpty()) sb.AppendLine(msg.Details);

			}

			return sb.ToString();
		}
	}
}
