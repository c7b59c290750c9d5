/*
 * Keeps a most-recent-first list of at most ten folder ids in the application settings and commits
 * the settings on every call.
 */
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.BaseEntities.SharedMethods
{
	public static class FolderMethods
	{
		public static void AddFolderToLastUsedFolders(Guid folderId)
		{
			var lastFoldersValue = LxApp.Instance.Settings.GetValue<List<Guid>>(Constants.LastFoldersSettingsId);
			if (lastFoldersValue == null)
				lastFoldersValue = new List<Guid>();

			// A known id moves to the front, and its order is unchanged if it is already first. A
			// new id is inserted at the front, and entries beyond ten are dropped only in that
			// case.
			if (lastFoldersValue.Contains(folderId))
			{
				var index = lastFoldersValue.IndexOf(folderId);
				if (index > 0)
				{
					lastFoldersValue.RemoveAt(index);
					lastFoldersValue.Insert(0, folderId);
				}
			}
			else
			{
				lastFoldersValue.Insert(0, folderId);
				while (lastFoldersValue.Count > 10)
					lastFoldersValue.RemoveAt(lastFoldersValue.Count - 1);
			}
			LxApp.Instance.Settings.SetValue(Constants.LastFoldersSettingsId, lastFoldersValue);
			LxApp.Instance.Settings.CommitAll();
		}
	}
}
