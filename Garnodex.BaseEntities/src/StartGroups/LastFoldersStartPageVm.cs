/*
 * Start-page view model that lists recently used folders as tiles. DoUpdate rebuilds Folders on a
 * background task: the id list is built on the dispatcher, then each id is checked and looked up
 * off the UI thread, and its tile is added back on the dispatcher. TileClickCommand opens a
 * clicked folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.BaseEntities.StartGroups
{
	public class LastFoldersStartPageVm : StartGroupViewModelBase
	{
		protected Task UpdatingTask { get; private set; }


		protected override void DoUpdate()
		{
			// An update that is already running or queued is left alone, so repeated calls do not
			// start overlapping rebuilds.
			if (UpdatingTask != null && (UpdatingTask.Status == TaskStatus.Running || UpdatingTask.Status == TaskStatus.WaitingToRun))
				return;

			UpdatingTask = Task.Factory.StartNew(() =>
			{
				var folderIdList = new List<LxId>();

				InvokeOnDispatcher.Invoke(() =>
				{
					Folders.Clear();

					var user = LxApp.Instance.UsersAndRights.CurrentUser;
					if (user != null && user.DefaultFolder != null)
						folderIdList.Add(user.DefaultFolder);

					var lastFoldersValue = LxApp.Instance.Settings.GetValue<List<Guid>>(Constants.LastFoldersSettingsId);
					// Caps the list at six ids, counting the default folder, and skips duplicates.
					// For example, default D with stored [A, D, B, C, E, F, G] gives D, A, B, C,
					// E, F.
					if (lastFoldersValue != null)
						for (int i = 0; folderIdList.Count < 6 && i < lastFoldersValue.Count; i++)
						{
							var folderId = LxId.GetInstance(lastFoldersValue[i]);
							if (!folderIdList.Contains(folderId))
								folderIdList.Add(folderId);
						}
				});

				// Relies on the dispatcher call above having filled folderIdList by the time it
				// returns.
				foreach (var folderId in folderIdList)
				{
					if (LxApp.Instance.ObjectAccess.ExistsObject(folderId))
					{
						// Folders marked Removed yield no info and therefore no tile.
						var info = LxApp.Instance.ObjectAccess.GetInfoList<Folder>("Name", a => a.Id == folderId && a.ObjectState != ObjectState.Removed).FirstOrDefault();
						if (info != null) InvokeOnDispatcher.Invoke(() => Folders.Add(new FolderListItem(info)));
					}
				}

			});
		}



		ObservableCollection<ILayoutInformation> _Folders;
		public ObservableCollection<ILayoutInformation> Folders
		{
			get
			{
				if (_Folders == null)
					_Folders = new ObservableCollection<ILayoutInformation>();
				return _Folders;
			}
		}


		RelayCommand<ILayoutInformation> _TileClickCommand;
		public RelayCommand<ILayoutInformation> TileClickCommand
		{
			get
			{
				if (_TileClickCommand == null)
				{
					_TileClickCommand = new RelayCommand<ILayoutInformation>(item =>
					{
						if (item != null)
						{
							var folderId = item.Id;
							FolderListItem folderItem = item as FolderListItem;
							if (folderItem != null)
							{
								// Only FolderListItem tiles are handled. Navigation runs 200 ms
								// later, scheduled under a key that includes this instance's hash
								// code.
								InvokeOnDispatcher.InvokeAfterDelay($"LastFoldersTileClick{GetHashCode()}", 200, () =>
								{
									LxApp.Instance.Navigation.Show(folderItem.ObjectInfo);
								});
							}
						}
					});
				}
				return _TileClickCommand;
			}
		}

		
	}
}
