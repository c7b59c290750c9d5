/*
 * Registers setting, group and wizard definitions, and reads, writes, checks and removes setting
 * values keyed by Guid. Each value operation has overloads that add an owner token, a
 * SettingsScopes, or both. A second family puts an explicit user Guid first instead of acting for
 * the current user. CommitAll and RollbackAll take no id and apply to the whole store, and
 * SetObjectAccess receives an IObjectAccess.
 */
using System;
using System.Collections.Generic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ISettings
    {
        #region Definitions

        /// <summary>
        /// Definitions, groups and wizards are each registered and later looked up by Guid.
        /// GetSettingDefinitions can also filter by user Guid or by group.
        /// </summary>
        void Register<T>(SettingDefinition<T> definition);
        void RegisterGroup(SettingsGroupDefinition group);
        void RegisterWizard(SettingsWizardDefinition wizard);
        IEnumerable<SettingDefinition> GetSettingDefinitions();
        IEnumerable<SettingsGroupDefinition> GetSettingsGroupDefinitions();
        SettingsGroupDefinition GetSettingsGroupDefinition(Guid groupId);

        IEnumerable<SettingDefinition> GetSettingDefinitions(Guid userId);

        IEnumerable<SettingDefinition> GetSettingDefinitions(
            SettingsGroupDefinition group);

        SettingDefinition GetSettingDefinition(Guid id);

        IEnumerable<SettingsWizardDefinition> GetSettingsWizardDefinitions();
        SettingsWizardDefinition GetSettingsWizardDefinition(Guid wizardId);

        #endregion

        #region Setter/Getter for Settings of the Current User

        /// <summary>
        /// T appears only in the return type, so callers must state it explicitly, as in
        /// GetValue&lt;bool&gt;(id). The four forms are every combination of ownerToken and scope
        /// (2 × 2 = 4), and SetValue and HasValue follow the same pattern, with the value last in
        /// SetValue.
        /// </summary>
        T GetValue<T>(Guid id);
        T GetValue<T>(Guid id, string ownerToken);
        T GetValue<T>(Guid id, SettingsScopes scope);
        T GetValue<T>(Guid id, string ownerToken, SettingsScopes scope);

        void SetValue<T>(Guid id, T aValue);
        void SetValue<T>(Guid id, string ownerToken, T aValue);
        void SetValue<T>(Guid id, SettingsScopes scope, T aValue);
        void SetValue<T>(Guid id, string ownerToken, SettingsScopes scope, T aValue);

        bool HasValue(Guid id);
        bool HasValue(Guid id, string ownerToken);
        bool HasValue(Guid id, SettingsScopes scope);
        bool HasValue(Guid id, string ownerToken, SettingsScopes scope);

        #endregion

        


        #region Setter/Getter for explizite Settings ("id" on Datatabase "id","user", "group")

        /// <summary>
        /// These use the same pattern with userId as the first Guid. Because both Guids are
        /// positional, swapping userId and id still compiles but addresses a different setting.
        /// </summary>
        T GetValue<T>(Guid userId, Guid id);
        T GetValue<T>(Guid userId, Guid id, string ownerToken);
        T GetValue<T>(Guid userId, Guid id, SettingsScopes scope);
        T GetValue<T>(Guid userId, Guid id, string ownerToken, SettingsScopes scope);

        void SetValue<T>(Guid userId, Guid id, T aValue);
        void SetValue<T>(Guid userId, Guid id, string ownerToken, T aValue);
        void SetValue<T>(Guid userId, Guid id, SettingsScopes scope, T aValue);
        void SetValue<T>(Guid userId, Guid id, string ownerToken, SettingsScopes scope, T aValue);
        bool HasValue(Guid userId, Guid id);
        bool HasValue(Guid userId, Guid id, string ownerToken);
        bool HasValue(Guid userId, Guid id, SettingsScopes scope);
        bool HasValue(Guid userId, Guid id, string ownerToken, SettingsScopes scope);

        #endregion

        #region Setter/Getter for unexplizite Settings ("id" on Datatabase "id","user", "group"), not explizite saved
        /// <summary>
        /// Instead of an ownerToken, some overloads take a removeFromAllTokens bool, and the
        /// user-specific forms offer no scope.
        /// </summary>
        void RemoveValue(Guid id);
        void RemoveValue(Guid id, bool removeFromAllTokens);
        void RemoveValue(Guid id, string ownerToken);
        void RemoveValue(Guid id, SettingsScopes scope);
        void RemoveValue(Guid id, SettingsScopes scope, bool removeFromAllTokens);
        void RemoveValue(Guid id, string ownerToken, SettingsScopes scope);

        void RemoveValue(Guid userId, Guid id);
        void RemoveValue(Guid userId, Guid id, bool removeFromAllTokens);
        void RemoveValue(Guid userId, Guid id, string ownerToken);
        #endregion

        /// <summary>
        /// CommitAll returns a bool while RollbackAll returns void, so only the commit reports an
        /// outcome.
        /// </summary>
        bool CommitAll();
        void RollbackAll();

        /// <summary>
        /// Unlike the other GetValue forms, this one also yields a SettingsScopes through the out
        /// parameter source, which is assigned whenever the call returns normally.
        /// </summary>
        T GetValue<T>(Guid userId, Guid id, string ownerToken, SettingsScopes scope, out SettingsScopes source);

        bool ShowSettingsDialog();
        bool ShowSettingsDialog(Guid groupId);
        bool ShowSettingsDialog(Guid groupId, string ownerToken);

        /// <summary>
        /// initData is a plain object, matching ISettingsWizardController.InitData.
        /// </summary>
        bool ShowWizard(Guid wizardId);
        bool ShowWizard(Guid wizardId, object initData);

        void SetObjectAccess(IObjectAccess accesss);
    }

    /// <summary>
    /// IUserInformation and IUserGroupInformation both extend this interface, so both a user and a
    /// group answer MayChange for a settings group Guid.
    /// </summary>
    public interface ISettingsGroupMayChange
    {
        bool MayChange(Guid groupId);
    }
}
