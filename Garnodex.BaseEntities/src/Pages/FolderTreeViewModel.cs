/*
 * Backs a folder tree. It holds the top-level FolderViewItem collection and exposes a collection
 * view over it, sorted by name and open to filtering. It also tracks one selected item, and every
 * change of that item re-queries all folder commands. Create, rename and move lock the folder,
 * show a dialog, then commit or roll back; delete asks for confirmation and deletes. Afterwards
 * they await RefreshAsync and reselect a folder through GetView, which only finds folders present
 * in CachedFolderInfos and in the built tree. Filtering is delayed, runs on a background task that
 * pushes each UI change to the dispatcher, and queues after any earlier filter task that is still
 * running.
 */
using System.Collections.Generic;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Helpers.Collections;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Resources;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.Pages
{
	// ReSharper disable once UnusedMember.Global
	public partial class FolderTreeViewModel : ViewModelBase
	{
		/// <summary>
		/// The callback is only stored in SelectionChanged, not called here; the context menu
		/// starts enabled.
		/// </summary>
		public FolderTreeViewModel(Action<object> selectionChanged)
		{
			ContextMenuEnabled = true;
			SelectionChanged = selectionChanged;
		}

		internal Action<object> SelectionChanged { get; }

		private string _FilterText;

		public string FilterText
		{
			get { return _FilterText; }
			// FilterChanged runs only when the text actually changes, so assigning the same value
			// again does not start another filter pass.
			set { if (RaiseAndSetIfChanged(ref _FilterText, value)) { FilterChanged(); } }
		}

		private void FilterChanged()
		{
			// The key joins a fixed prefix with this instance's hash code, so each instance has
			// its own delayed action; the body runs 500 ms later on the dispatcher path.
			InvokeOnDispatcher.InvokeAfterDelay(String.Format("FolderNavBar_FilterChanged_{0}", GetHashCode()), 500d, () =>
			{
				// Changing filter text invalidates selection
				SelectedItem = null;
				// Cancel existing filtering
				var existingFilterTask = FilterTask;
				// The previous task and token source are captured before being replaced, so the
				// new task can be chained after the old one and the old one cancelled.
				var existingFilterCancellation = FilterCancellation;
				// Start filter process
				FilterCancellation = new System.Threading.CancellationTokenSource();
				// The token is copied into a local so the running task keeps checking its own
				// source even after a later pass replaces FilterCancellation.
				var cancellationToken = FilterCancellation.Token;
				FilterTask = new System.Threading.Tasks.Task(() =>
				{
					// FoldersView is read through the dispatcher because it is created lazily from
					// a CollectionViewSource.
					if (InvokeOnDispatcher.Invoke(() => FoldersView) != null)
					{
						if (!String.IsNullOrWhiteSpace(FilterText))
						{
							InvokeOnDispatcher.BeginInvoke(() =>
							{
								// Assigning Filter makes the view evaluate FilterPredicate for
								// each top-level item, and the predicate also expands and filters
								// subfolders as a side effect.
								FoldersView.Filter = FilterPredicate;
							});
						}
						else
						{
							InvokeOnDispatcher.BeginInvoke(() =>
							{
								FoldersView.Filter = null;
							});
							// With blank text each top-level item is collapsed and its own filter
							// cleared; the loop stops when a newer pass cancels this token, but
							// updates already queued still run.
							foreach (var item in Folders)
							{
								if (cancellationToken.IsCancellationRequested) return;
								InvokeOnDispatcher.BeginInvoke(() =>
								{
									// Clear expansion state
									item.IsExpanded = false;
									item.Filter(null);
								});
							}
						}
					}
				}, cancellationToken);
				// If previous filtering is still in progress
				if (existingFilterTask != null && existingFilterTask.Status == System.Threading.Tasks.TaskStatus.Running)
				{
					// While the earlier task is still running, the new task starts from its
					// continuation so the two never work on the items at the same time, and the
					// earlier one is cancelled so it ends soon; otherwise the new task starts at
					// once.
					existingFilterTask.ContinueWith((System.Threading.Tasks.Task t) =>
					{
						FilterTask.Start();
					});
					// Cancel previous filter
					if (existingFilterCancellation != null) existingFilterCancellation.Cancel();
				}
				else
				{
					FilterTask.Start();
				}
			});
		}

		private System.Windows.Data.CollectionViewSource _FoldersViewSource;

		public System.Windows.Data.CollectionViewSource FoldersViewSource
		{
			get
			{
				// Created on first access with Folders as its source; FoldersView reads its View.
				if (_FoldersViewSource == null)
				{
					_FoldersViewSource = new System.Windows.Data.CollectionViewSource();
					_FoldersViewSource.Source = Folders;
				}
				return _FoldersViewSource;
			}
		}

		public bool DialogMode
		{
			get
			{
				// This class always reports false here.
				return false;
			}
		}

		private System.ComponentModel.ICollectionView _FoldersView;

		public System.ComponentModel.ICollectionView FoldersView
		{
			get
			{
				if (_FoldersView == null)
				{
					_FoldersView = FoldersViewSource.View;
					// The Name ascending sort is added only when the view has no sort yet; a null
					// view skips this because the null-conditional count is null, not zero.
					if (_FoldersView?.SortDescriptions?.Count == 0)
					{
						_FoldersView.SortDescriptions.Add(new System.ComponentModel.SortDescription("Name", System.ComponentModel.ListSortDirection.Ascending));
					}
				}
				return _FoldersView;
			}
		}

		/// <summary>
		/// FilterChanged replaces this task and FilterCancellation on every pass, using the
		/// previous pair to chain and cancel.
		/// </summary>
		protected System.Threading.Tasks.Task FilterTask { get; set; }

		protected System.Threading.CancellationTokenSource FilterCancellation { get; set; }

		/// <summary>
		/// An item passes when its Name or its FolderListed text contains FilterText. A
		/// FolderListed match also expands the item and passes FilterText down to its Filter.
		/// Without that match the item is collapsed and its filter cleared, so a folder matching by
		/// name alone stays visible but collapsed. Anything that is not a FolderViewItem is hidden.
		/// </summary>
		private bool FilterPredicate(object item)
		{
			if (item is FolderViewItem)
			{
				FolderViewItem vi = item as FolderViewItem;
				bool res = false;
				if (vi.Name.Contains(FilterText, true)) res = true;
				if (vi.FolderListed.Contains(FilterText, true))
				{
					res = true;
					vi.IsExpanded = true;
					vi.Filter(FilterText);
				}
				else
				{
					vi.IsExpanded = false;
					vi.Filter(null);
				}
				return res;
			}
			return false;
		}

		private DispatchedObservableCollection<FolderViewItem> _Folders;

		public DispatchedObservableCollection<FolderViewItem> Folders
		{
			get
			{
				// Created on first access; FoldersViewSource binds to this same instance.
				if (_Folders == null) _Folders = new DispatchedObservableCollection<FolderViewItem>();
				return _Folders;
			}
		}

		private GalaSoft.MvvmLight.Command.RelayCommand _CreateTopLevelFolderCommand;

		public GalaSoft.MvvmLight.Command.RelayCommand CreateTopLevelFolderCommand
		{
			get
			{
				// Built once; its can-execute check is re-queried whenever SelectedItem is
				// assigned.
				return _CreateTopLevelFolderCommand
					?? (_CreateTopLevelFolderCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () => await CreateFolderAsync(false),
						() => CanCreateFolder(false)));
			}
		}

		public string CreateTopLevelFolderCaption
		{
			// The text after the colon is passed to FolderLogic.NameInfo as its format string, so
			// the folder term in every caption comes from there.
			get { return string.Format("{0:Neu,4sg} anlegen", FolderLogic.NameInfo); }
		}

		public string CreateSubfolderCaption
		{
			get { return string.Format("{0:Unter_,4sg} anlegen", FolderLogic.NameInfo); }
		}

		public string RenameFolderCaption
		{
			get { return string.Format("{0:4sg} umbenennen", FolderLogic.NameInfo); }
		}

		public string MoveFolderCaption
		{
			get { return string.Format("{0:4sg} verschieben", FolderLogic.NameInfo); }
		}

		public string DeleteFolderCaption
		{
			get { return string.Format("{0:4sg} löschen", FolderLogic.NameInfo); }
		}

		public string GotoHomeFolderTooltip
		{
			get { return string.Format("{0:Zu d,eigen,3sg} wechseln", FolderLogic.NameInfo); }
		}

		private GalaSoft.MvvmLight.Command.RelayCommand _CreateSubfolderCommand;

		public GalaSoft.MvvmLight.Command.RelayCommand CreateSubfolderCommand
		{
			get
			{
				return _CreateSubfolderCommand
					?? (_CreateSubfolderCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () => await CreateFolderAsync(true),
						() => CanCreateFolder(true)));
			}
		}

		/// <summary>
		/// Finds the first name not used by another non-deleted folder under the same owner. Try 1
		/// uses foldername or the resource default; later tries add the number, e.g. foldername
		/// "Docs" gives "Docs", "Docs (2)", "Docs (3)". The chosen name is set on the dispatcher.
		/// </summary>
		private void SetNewFolderName(Folder folder, string foldername = null)
		{
			string newFolderName;
			var parent = folder.Owner;
			for (int i = 1; ; i++)
			{
				if (i <= 1)
				{
					newFolderName = foldername ?? string.Format(BaseEntitiesRes.NewFolderNameP1,
						FolderLogic.NameInfo);
				}
				else
				{
					newFolderName = foldername != null
						? string.Format("{0} ({1})", foldername, i)
						: string.Format(BaseEntitiesRes.NewFolderNameWithNumberP2, FolderLogic.NameInfo, i);
				}
				// One count query per try, comparing the trimmed, upper-cased candidate through
				// SqlUpperLike.
				var exists = LxApp.Instance.ObjectAccess.GetCount<Folder>(a =>
				   a.ObjectName.SqlUpperLike(newFolderName.Trim().ToUpper()) && a.Owner == parent && a.ObjectState != LxObjectState.Deleted) > 0;
				if (!exists) break;
			}
			InvokeOnDispatcher.Invoke(() =>
			{
				folder.Name = newFolderName;
				folder.UpdateObjectName();
			});
		}

		/// <summary>
		/// A subfolder needs write rights on the selected folder, otherwise a warning is shown and
		/// nothing is created. The new folder gets a unique name, seeded from the filter text when
		/// one is set, plus default rights, and then goes through the rename dialog. If
		/// RenameFolder returns false (lock, dialog or commit failed), the new object is deleted
		/// again; otherwise the tree is refreshed and the new folder selected.
		/// </summary>
		private async System.Threading.Tasks.Task CreateFolderAsync(bool subfolder)
		{
			LxId owner = null;
			if (subfolder)
			{
				var selected = LxApp.Instance.ObjectAccess.GetObject(SelectedItem.Id);
				if (!LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(selected, false))
				{
					LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(
						BaseEntitiesRes.NewFolderInsufficientRightsP1, FolderLogic.NameInfo));
					return;
				}
				owner = selected.Id;
			}

			var folder = LxApp.Instance.ObjectAccess.NewObject<Folder>();
			folder.Owner = owner;

			if (!String.IsNullOrWhiteSpace(FilterText))
			{
				SetNewFolderName(folder, FilterText);
			}
			else
			{
				SetNewFolderName(folder);
			}

			LxApp.Instance.UsersAndRights.SetDefaults(folder, false);
			if (RenameFolder(folder, String.Format(BaseEntitiesRes.RenameFolderDialogCreateTitleP1,
				FolderLogic.NameInfo)))
			{
				await RefreshAsync();
				SelectedItem = GetView(folder.Id);

			}
			else
			{
				LxApp.Instance.ObjectAccess.DeleteObject(folder, DependentObjects.Copy);
			}
		}

		private List<Guid> _FoldersToHide;

		public void HideFolders(IEnumerable<Guid> folders)
		{
			// Replaces the list with a new list built from the given ids.
			_FoldersToHide = folders.ToList();
		}

		/// <summary>
		/// Write rights on the Folder type come first. A subfolder needs a selected folder that the
		/// current user may write and that is neither the main folder nor the empty id. A top-level
		/// folder needs the creation setting, an admin or a system user. A subfolder request with
		/// no selection returns false.
		/// </summary>
		private bool CanCreateFolder(bool subfolder)
		{
			if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Write, typeof(Folder), false)) return false;
			// top-level always possible
			if (SelectedItem != null && subfolder)
			{
				var selected = LxApp.Instance.ObjectAccess.GetObject(SelectedItem.Id);
				return LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(selected, false)
					&& SelectedItem != null && SelectedItem.Id != GarnodexBaseConsts.MainFolderId && SelectedItem.Id != Guid.Empty;
			}
			else if (!subfolder)
			{
				return LxApp.Instance.Settings.GetValue<bool>(Constants.TopLevelFolderCreationSettingsId) || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin || LxApp.Instance.UsersAndRights.CurrentUser.IsSystem; ;
			}
			else return false;
		}

		private GalaSoft.MvvmLight.Command.RelayCommand _RenameFolderCommand;

		public GalaSoft.MvvmLight.Command.RelayCommand RenameFolderCommand
		{
			get
			{
				return _RenameFolderCommand
					?? (_RenameFolderCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () =>
					{
						if (SelectedItem.Id == null) return;
						Folder folder = LxApp.Instance.ObjectAccess.GetObject<Folder>(SelectedItem.Id);
						if (folder != null)
						{
							// The id is saved so the same folder can be looked up again through
							// GetView in the refreshed tree; the refresh runs even if the dialog
							// was cancelled.
							var selection = SelectedItem.Id;
							RenameFolder(folder);
							await RefreshAsync();
							SelectedItem = GetView(selection);

						}
					},
						NewCanExecute));
			}
		}

		/// <summary>
		/// Returns true only when the lock is taken, the dialog is confirmed and the commit
		/// succeeds; a failed commit is rolled back. The lock is released whenever it was taken,
		/// and the casts require obj to be a Folder.
		/// </summary>
		private bool RenameFolder(LxObject obj, string title = null)
		{
			var accept = false;
			if (obj.LockObject())
			{
				var dlg = Garnodex.Base.Dialogs.StandardDialogVm.CreateDialog<RenameFolderPage, RenameFolderVm>();
				if (!String.IsNullOrEmpty(title))
				{
					dlg.TypePageVm.Title = title;
				}
				dlg.TypePageVm.LxObject = obj;
				var dialogResult = dlg.ShowDialog();
				if (dialogResult.HasValue && dialogResult.Value)
				{
					((Folder)obj).Name = dlg.TypePageVm.FolderName;
					((Folder)obj).UpdateObjectName();
					if (!obj.CommitObject())
					{
						obj.RollbackObject();
					}
					else
					{
						accept = true;
					}
				}
				obj.UnlockObject();
			}
			return accept;
		}

		/// <summary>
		/// The folder being moved; set by MoveFolderCommand before the chooser opens and read by
		/// AcceptFolder while it is open.
		/// </summary>
		private Garnodex.Infrastructure.FieldTypes.LxId _MoveFolderSelectedItem;

		/// <summary>
		/// Owner of the moved folder at the start of the move; AcceptFolder rejects choosing it
		/// again.
		/// </summary>
		private Garnodex.Infrastructure.FieldTypes.LxId _MoveFolderCurrentOwner;

		private GalaSoft.MvvmLight.Command.RelayCommand _MoveFolderCommand;

		public GalaSoft.MvvmLight.Command.RelayCommand MoveFolderCommand
		{
			get
			{
				return _MoveFolderCommand
					?? (_MoveFolderCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () =>
					{
						_MoveFolderSelectedItem = SelectedItem != null && SelectedItem.Id != null
							? SelectedItem.Id
							: null;
						if (_MoveFolderSelectedItem != null)
						{
							_MoveFolderCurrentOwner = SelectedItem.Owner;
							Folder folder = _MoveFolderSelectedItem.GetObject<Folder>();
							if (folder.LockObject())
							{
								// The chooser is resolved by contract name and used only if it is
								// also a DialogViewModelBase; otherwise nothing is shown and the
								// lock is released.
								var page = LxApp.Instance.Composition.GetExportedValue<Garnodex.Infrastructure.Interfaces.IChooseFolder>("ChooseFolderPageVm");
								if (page != null && page is Garnodex.Base.Dialogs.DialogViewModelBase)
								{
									page.Initialize();
									var dlg = new Garnodex.Base.Dialogs.StandardDialogVm(page.UserControl, page as Garnodex.Base.Dialogs.DialogViewModelBase);
									// AcceptFolder vets each choice while the dialog is open and
									// is detached once it closes.
									page.AcceptFolder += AcceptFolder;

									page.ShowRootFolder = true;
									// The root is offered as a target, the main folder is hidden
									// and the current owner is preselected.
									page.HideFolders(new List<LxId>() { GarnodexBaseConsts.MainFolderId });
									page.SelectedFolder = _MoveFolderCurrentOwner;
									var dialogResult = dlg.ShowDialog();
									if (dialogResult.HasValue && dialogResult.Value)
									{
										// A null or empty chosen id moves the folder to the top
										// level by clearing its owner.
										if (page.SelectedFolder != null && (Guid)page.SelectedFolder != Guid.Empty)
										{
											folder.Owner = page.SelectedFolder;
										}
										else
										{
											folder.Owner = null;
										}
										// A failed commit is rolled back, yet the tree is still
										// refreshed and the moved folder reselected.
										if (!folder.CommitObject())
										{
											folder.RollbackObject();
										}
										await RefreshAsync();
										SelectedItem = GetView(_MoveFolderSelectedItem);
									}
									page.AcceptFolder -= AcceptFolder;
								}
								folder.UnlockObject();
							}
						}
					},
						NewCanExecute));
			}
		}

		/// <summary>
		/// Always rejects the current owner and the folder itself. Only when user interaction is
		/// possible does it also reject a top-level target without the top-level creation right, a
		/// target that already holds a folder of the same name, and a target inside the moved
		/// folder's own subtree, each with a message. In every other case e.Accepted is left as
		/// given.
		/// </summary>
		private void AcceptFolder(object sender, Garnodex.Infrastructure.Interfaces.AcceptFolderEventArgs e)
		{
			if (e.SelectedFolder == _MoveFolderCurrentOwner)
			{
				e.Accepted = false;
				return;
			}
			if (e.SelectedFolder != null && e.SelectedFolder == _MoveFolderSelectedItem)
			{
				e.Accepted = false;
				return;
			}
			if (e.UserInteractionPossible)
			{
				bool createFolder = LxApp.Instance.Settings.GetValue<bool>(Constants.TopLevelFolderCreationSettingsId) || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin || LxApp.Instance.UsersAndRights.CurrentUser.IsSystem;
				if (e.SelectedFolder == null || (Guid)e.SelectedFolder == Guid.Empty)
				{
					if (!createFolder)
					{
						e.Accepted = false;
						e.Message = string.Format(BaseEntitiesRes.MoveFolderTopLevelNotAllowedP1, FolderLogic.NameInfo);
						return;
					}
				}
				Garnodex.Infrastructure.LxObjectInfo info = _MoveFolderSelectedItem.ObjectInfo;
				string foldername = null;
				if (info != null)
				{
					foldername = info.Name;
				}
				var foldersWithSameName = FolderLogic.GetFoldersWithSameName(foldername, e.SelectedFolder);
				if (foldersWithSameName != null && foldersWithSameName.Count() > 0)
				{
					e.Accepted = false;
					e.Message = string.Format(BaseEntitiesRes.MoveFolderNameExistsP1, FolderLogic.NameInfo);
					return;
				}
				if (Item1IsChildOfItem2(e.SelectedFolder, _MoveFolderSelectedItem))
				{
					e.Accepted = false;
					e.Message = string.Format(BaseEntitiesRes.MoveFolderIsSubfolderP1, FolderLogic.NameInfo);
					return;
				}
			}
		}

		/// <summary>
		/// Follows item1's owner chain through object infos until it meets item2 or a null owner.
		/// Moving A into C with C owned by B and B owned by A: item1 goes C→B→A, meets item2 and
		/// returns true. Equal ids also count as a child.
		/// </summary>
		private bool Item1IsChildOfItem2(Garnodex.Infrastructure.FieldTypes.LxId item1, Garnodex.Infrastructure.FieldTypes.LxId item2)
		{
			if (item1 == item2) return true;
			while (item1 != null)
			{
				Garnodex.Infrastructure.LxObjectInfo info = LxApp.Instance.ObjectAccess.GetObjectInfo(item1);
				item1 = info?.Owner;
				if (item1 == item2) return true;
			}
			return false;
		}

		private GalaSoft.MvvmLight.Command.RelayCommand _DeleteFolderCommand;

		public GalaSoft.MvvmLight.Command.RelayCommand DeleteFolderCommand
		{
			get
			{
				return _DeleteFolderCommand
					?? (_DeleteFolderCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () =>
					{
						var folder = SelectedItem != null && SelectedItem.Id != null
							? SelectedItem.Id.Object
							: null;
						if (folder != null)
						{
							// Counts non-deleted objects of any type owned by the folder; if there
							// are any, the user must confirm with OK before the normal delete
							// question.
							var cnt = LxApp.Instance.ObjectAccess.GetIdList<LxObject>(null,
								a => a.Owner == folder.Id && a.ObjectState != LxObjectState.Deleted).Count();
							if (cnt > 0)
							{
								if (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(
									BaseEntitiesRes.FolderNotEmptyMessageP2, FolderLogic.NameInfo, cnt),
									BaseEntitiesRes.AttentionCaption,
									System.Windows.MessageBoxButton.OKCancel,
									LxMessageBoxImage.Question) != System.Windows.MessageBoxResult.OK)
								{
									return;
								}
							}
							if (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(
								BaseEntitiesRes.DeleteFolderMessageP2, FolderLogic.NameInfo, folder.ObjectName),
								BaseEntitiesRes.AttentionCaption,
								System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
							{
								var owner = folder.Owner;
								if (folder.LockObject())
								{
									// A top-level folder is closed in navigation before it is
									// deleted.
									if (owner == null)
									{
										LxApp.Instance.Navigation.Close(folder);
									}
									LxApp.Instance.ObjectAccess.DeleteObject(folder, DependentObjects.Copy);
									folder.UnlockObject();
									if (owner == null)
									{
										// The selection falls back to the deleted folder's parent,
										// then the user's default folder, then the first top-level
										// item.
										owner = LxApp.Instance.UsersAndRights.CurrentUser.DefaultFolder;
									}
									if (owner == null)
									{
										owner = Folders.FirstOrDefault().Id;
									}
									await RefreshAsync();
									SelectedItem = GetView(owner);
								}
							}
						}
					},
						NewCanExecute));
			}
		}

		/// <summary>
		/// Shared can-execute for rename, move and delete. It needs a selection other than null,
		/// the main folder or the empty id, write rights on that object and the Delete right on the
		/// Folder type.
		/// </summary>
		private bool NewCanExecute()
		{
			if (SelectedItem == null) return false;
			if (SelectedItem.Id == null || SelectedItem.Id == GarnodexBaseConsts.MainFolderId || SelectedItem.Id == Guid.Empty) return false;
			var selected = LxApp.Instance.ObjectAccess.GetObject(SelectedItem.Id);
			if (!LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(selected, false)
					|| !LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Delete, typeof(Folder), false)) return false;
			return true;
		}

		private FolderViewItem _SelectedItem;
		/// <summary>
		/// Keeps IsSelected in step: the old item is deselected before the field changes and the
		/// new one marked selected. All five folder commands re-query can-execute on every
		/// assignment, even when the value is unchanged.
		/// </summary>
		public FolderViewItem SelectedItem
		{
			get { return _SelectedItem; }
			set
			{
				if (_SelectedItem != null && _SelectedItem != value)
				{
					_SelectedItem.IsSelected = false;
				}
				RaiseAndSetIfChanged(ref _SelectedItem, value);
				if (value != null)
				{
					value.IsSelected = true;
				}
				DeleteFolderCommand.RaiseCanExecuteChanged();
				MoveFolderCommand.RaiseCanExecuteChanged();
				RenameFolderCommand.RaiseCanExecuteChanged();
				CreateSubfolderCommand.RaiseCanExecuteChanged();
				CreateTopLevelFolderCommand.RaiseCanExecuteChanged();
			}
		}

		private System.Threading.CancellationTokenSource _RefreshCancellationTokenSource;

		/// <summary>
		/// The source field itself is only reset when RefreshAsync finishes, so IsRefreshing stays
		/// true until then.
		/// </summary>
		public void CancelRefresh()
		{
			_RefreshCancellationTokenSource?.Cancel();
			_RefreshCancellationTokenSource?.Dispose();
		}

		public bool IsRefreshing
		{
			get
			{
				// True from the moment RefreshAsync creates the source until it clears it.
				return _RefreshCancellationTokenSource != null;
			}
		}

		/// <summary>
		/// Only one refresh runs at a time: a call made while a source exists returns at once
		/// without waiting for the running one. DoRefresh runs on a thread-pool thread with the
		/// token. Its exceptions, and a cancellation before it starts, are caught. After that the
		/// source is cleared, the home-folder command re-queried and FolderLoading reset.
		/// </summary>
		public async System.Threading.Tasks.Task RefreshAsync()
		{
			if (_RefreshCancellationTokenSource != null)
			{
				return;
			}
			_RefreshCancellationTokenSource = new System.Threading.CancellationTokenSource();
			FolderLoading = true;
			try
			{
				await System.Threading.Tasks.Task.Run(() =>
				{
					try
					{
						DoRefresh(_RefreshCancellationTokenSource.Token);
					}
					catch (Exception)
					{
					}
				}, _RefreshCancellationTokenSource.Token);
			}
			catch (OperationCanceledException)
			{
			}
			_RefreshCancellationTokenSource?.Dispose();
			_RefreshCancellationTokenSource = null;
			GotoHomeFolderCommand.RaiseCanExecuteChanged();
			FolderLoading = false;
		}

		#region Refresh Private

		/// <summary>
		/// Folder infos by id; GetPathTo and GetView walk owner links through this cache.
		/// </summary>
		private Dictionary<Guid, LxObjectInfo> _CachedFolderInfos;

		protected Dictionary<Guid, LxObjectInfo> CachedFolderInfos
		{
			get
			{
				if (_CachedFolderInfos == null) _CachedFolderInfos = new Dictionary<Guid, LxObjectInfo>();
				return _CachedFolderInfos;
			}
		}

		/// <summary>
		/// Child folder infos grouped by owner id; a null owner is stored under the empty Guid.
		/// </summary>
		private Dictionary<Guid, List<LxObjectInfo>> _CachedFolderOwnerInfos;

		protected Dictionary<Guid, List<LxObjectInfo>> CachedFolderOwnerInfos
		{
			get
			{
				if (_CachedFolderOwnerInfos == null) _CachedFolderOwnerInfos = new Dictionary<Guid, List<LxObjectInfo>>();
				return _CachedFolderOwnerInfos;
			}
		}

		protected void ClearCachedFolderOwnerInfos()
		{
			foreach (var item in CachedFolderOwnerInfos.Values)
			{
				item.Clear();
			}
			CachedFolderOwnerInfos.Clear();
		}

		/// <summary>
		/// Returns the stored list for this owner, creating and storing an empty one on first
		/// request, so callers can add to it directly.
		/// </summary>
		protected List<LxObjectInfo> GetCachedFolderOwners(LxId owner)
		{
			if (owner == null)
			{
				owner = LxId.GetInstance(Guid.Empty);
			}
			List<LxObjectInfo> list;
			if (CachedFolderOwnerInfos.ContainsKey(owner))
			{
				list = CachedFolderOwnerInfos[owner];
			}
			else
			{
				list = new List<LxObjectInfo>();
				CachedFolderOwnerInfos[owner] = list;
			}
			return list;
		}

		/// <summary>
		/// Clears the owner's list before removing its entry, mapping a null owner to the empty
		/// Guid as GetCachedFolderOwners does.
		/// </summary>
		protected void RemoveCachedFolderOwners(LxId owner)
		{
			if (owner == null)
			{
				owner = LxId.GetInstance(Guid.Empty);
			}
			if (CachedFolderOwnerInfos.ContainsKey(owner))
			{
				var list = CachedFolderOwnerInfos[owner];
				if (list != null)
				{
					list.Clear();
				}
				CachedFolderOwnerInfos.Remove(owner);
			}
		}

		protected DateTime? LastRevisionMaxTimestamp { get; set; }

		private Guid? _LastUserId;

		protected Guid? LastUserId
		{
			get { return _LastUserId; }
			set { _LastUserId = value; }
		}

		/// <summary>
		/// Builds a root-first path by following Owner through CachedFolderInfos, stopping at a
		/// null or self owner; C owned by B owned by top-level A gives [A, B, C]. Every owner on
		/// the chain must be cached, or the indexer throws KeyNotFoundException.
		/// </summary>
		protected List<LxObjectInfo> GetPathTo(LxObjectInfo info)
		{
			List<LxObjectInfo> list = new List<LxObjectInfo>();
			if (info != null)
			{
				list.Add(info);
				while (info.Owner != null && info.Owner != info.Id)
				{
					info = CachedFolderInfos[info.Owner];
					list.Insert(0, info);
				}
			}
			return list;
		}

		/// <summary>
		/// Walks ParentViewItem links up from the item GetView finds and returns them root-first;
		/// the list is empty when the id is null or not found.
		/// </summary>
		internal List<FolderViewItem> GetFolderViewPathTo(Garnodex.Infrastructure.FieldTypes.LxId id)
		{
			List<FolderViewItem> path = new List<FolderViewItem>();
			if (id == null) return path;
			FolderViewItem viewItem = GetView(id);
			while (viewItem != null)
			{
				path.Insert(0, viewItem);
				viewItem = viewItem.ParentViewItem;
			}
			return path;
		}

		private bool _ContextMenuEnabled;

		public bool ContextMenuEnabled
		{
			get { return _ContextMenuEnabled; }
			set { RaiseAndSetIfChanged(ref _ContextMenuEnabled, value); }
		}

		/// <summary>
		/// A null or empty id returns RootFolderView. Otherwise the cached root-first path is
		/// matched level by level against Folders and then each SubFolders. A missing level, or an
		/// id absent from CachedFolderInfos, gives null.
		/// </summary>
		internal FolderViewItem GetView(Garnodex.Infrastructure.FieldTypes.LxId id)
		{
			FolderViewItem view = null;
			if (id == null || id.Guid == Guid.Empty)
			{
				return RootFolderView;
			}
			else
			{
				if (!CachedFolderInfos.ContainsKey(id)) return null;
				LxObjectInfo info = CachedFolderInfos[id];
				List<LxObjectInfo> path = GetPathTo(info);
				var curViewItems = Folders;
				for (int i = 0, n = path.Count; i < n; i++)
				{
					LxObjectInfo knot = path[i];
					view = curViewItems.Where(vi => vi.Id == knot.Id).FirstOrDefault();
					if (view == null) break;
					curViewItems = view.SubFolders;
				}
			}
			return view;
		}

		private bool _FolderLoading;

		public bool FolderLoading
		{
			get { return _FolderLoading; }
			set { RaiseAndSetIfChanged(ref _FolderLoading, value); }
		}

		protected FolderViewItem RootFolderView { get; set; }

		private List<Garnodex.Infrastructure.FieldTypes.LxId> _Ids;

		public bool ShowRootFolder { get; set; }

		protected enum FolderOperation
		{
			Ignore,
			Add,
			Modify,
			Remove
		}

		#endregion Refresh Private

		private GalaSoft.MvvmLight.Command.RelayCommand _RefreshCommand;

		public GalaSoft.MvvmLight.Command.RelayCommand RefreshCommand
		{
			get
			{
				return _RefreshCommand
					?? (_RefreshCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () =>
					{
						// Clearing the timestamp and the filter first; the FilterText setter
						// starts the delayed filter reset only if text was set.
						LastRevisionMaxTimestamp = null;
						FilterText = null;
						await RefreshAsync();
					}));
			}
		}

		private GalaSoft.MvvmLight.Command.RelayCommand _GotoHomeFolderCommand;

		public GalaSoft.MvvmLight.Command.RelayCommand GotoHomeFolderCommand
		{
			get
			{
				return _GotoHomeFolderCommand
					?? (_GotoHomeFolderCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
						() =>
						{
							// Clears the filter, then shows the user's default folder; enabled
							// only when one exists, and re-queried after every refresh.
							FilterText = null;
							LxApp.Instance.Navigation.Show(LxApp.Instance.UsersAndRights.CurrentUser.DefaultFolder, false, null);
						},
						() => LxApp.Instance?.UsersAndRights?.CurrentUser?.DefaultFolder != null));
			}
		}
	}
}
