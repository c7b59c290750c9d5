/*
 * Declares what a settings dialog offers to its pages. It covers per-user values that can be
 * removed or counted per setting id, optionally narrowed by a token. It also exposes highlighted
 * groups and settings, a navigation target and navigation to a setting. Further members handle
 * user lookup and listing, change notices and restart requests, and commit, rollback or close of
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.Settings
{
    public interface ISettingsDialog
    {
        IUserInformation CacheAndGetUser(Guid guid);
        IUserInformation SelectedUserObject { get; }
        void RemoveAllUserValues(Guid guid);
        void RemoveAllUserValues(Guid guid, string token);
        void RemoveUserValue(Guid userId, Guid guid);
        void RemoveUserValue(Guid userId, Guid guid, string token);
        int UserWithOwnValue(Guid guid);
        int UserWithOwnValue(Guid guid, string token);
        IEnumerable<Guid> HighlightedGroups { get; }
        IEnumerable<Guid> HighlightedSettings { get; }
        Guid? SettingToNavigate { get; }
        IEnumerable<IUserInformation> GetUsers();
        void LocalSettingHasChanged();
        void UserHasChanged(IUserInformation user);
        UserControl UserControl { get; set; }
        void RestartNeeded();
        void RestartNeeded(RestartKind kind);
        void CloseDialog(bool commit);
        void CommitChanges();
        void RollbackChanges();
        void NavigateToSetting(Guid settingsId);
        void NavigateToSetting(Guid settingsId, Guid userId);
    }
}
