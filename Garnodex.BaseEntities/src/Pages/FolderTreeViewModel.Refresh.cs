using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Garnodex.Helpers.Collections;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.BaseEntities.Pages
{
	/// <summary>
	/// Loading half of the folder tree: reads the folder infos into the caches and brings the view
	/// items in line with them, keeping the items (and their expansion and selection) of folders
	/// that stay.
	/// </summary>
	public partial class FolderTreeViewModel
	{
		/// <summary>
		/// Runs on a worker thread (RefreshAsync). Another user than at the last load drops the old
		/// items, since rights and the home folder differ.
		/// </summary>
		private void DoRefresh(CancellationToken cancellationToken)
		{
			Guid? userId = LxApp.Instance.UsersAndRights?.CurrentUser?.Id;
			if (LastUserId != userId)
			{
				Folders.Clear();
				LastUserId = userId;
			}

			var infos = LxApp.Instance.ObjectAccess.GetInfoList<Folder>("Name", f => f.ObjectState != LxObjectState.Deleted && f.ObjectState != LxObjectState.Released).ToList();
			cancellationToken.ThrowIfCancellationRequested();

			CachedFolderInfos.Clear();
			ClearCachedFolderOwnerInfos();
			foreach (var info in infos)
			{
				// Hidden folders (a choose-folder dialog's own folder) leave their whole subtree out.
				if (_FoldersToHide != null && _FoldersToHide.Contains(info.Id))
					continue;
				CachedFolderInfos[info.Id] = info;
			}
			foreach (var info in CachedFolderInfos.Values)
			{
				// A folder whose owner is unknown (deleted, hidden or no folder) shows at top level.
				var owner = info.Owner != null && CachedFolderInfos.ContainsKey(info.Owner) ? info.Owner : null;
				GetCachedFolderOwners(owner).Add(info);
			}

			if (RootFolderView == null)
				RootFolderView = new FolderViewItem(null, null);
			SyncViews(Folders, null, GetCachedFolderOwners(null), cancellationToken);
			if (ShowRootFolder && !Folders.Contains(RootFolderView))
				Folders.Insert(0, RootFolderView);
		}

		/// <summary>
		/// Removes the items whose folder left this level (deleted, or moved to another owner), updates
		/// the ones that stay and adds the new ones, then does the same one level down.
		/// </summary>
		private void SyncViews(DispatchedObservableCollection<FolderViewItem> items, FolderViewItem parent, List<LxObjectInfo> infos, CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();
			var ids = new HashSet<Guid>(infos.Select(i => i.Id.Guid));
			foreach (var item in items.Where(i => i != RootFolderView && !ids.Contains(i.Id.Guid)).ToList())
				SetView(items, item, null, FolderOperation.Remove);

			foreach (var info in infos)
			{
				var item = items.FirstOrDefault(i => i.Id == info.Id);
				item = SetView(items, item ?? new FolderViewItem(info, parent), info, item == null ? FolderOperation.Add : FolderOperation.Modify);
				SyncViews(item.SubFolders, item, GetCachedFolderOwners(info.Id), cancellationToken);
			}
		}

		private FolderViewItem SetView(DispatchedObservableCollection<FolderViewItem> items, FolderViewItem item, LxObjectInfo info, FolderOperation operation)
		{
			switch (operation)
			{
				case FolderOperation.Add:
					// Selecting an item in the tree makes it the selected folder and tells the owner.
					item.PropertyChanged += (s, e) =>
					{
						if (e.PropertyName == nameof(FolderViewItem.IsSelected) && item.IsSelected && SelectedItem != item)
						{
							SelectedItem = item;
							SelectionChanged?.Invoke(item);
						}
					};
					items.Add(item);
					break;
				case FolderOperation.Modify:
					item.Name = info.Name;
					item.Owner = info.Owner;
					item.ObjectState = info.ObjectState;
					break;
				case FolderOperation.Remove:
					items.Remove(item);
					break;
			}
			return item;
		}
	}
}
