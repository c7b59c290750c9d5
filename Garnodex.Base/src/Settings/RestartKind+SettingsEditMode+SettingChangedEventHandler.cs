namespace Garnodex.Base.Settings
{
    using System;

    [Flags]
    public enum RestartKind
    {
        None = 0,
        Commit = 1,
        Rollback = 2,
        /// <summary>
        /// Combines both flags, so a check with HasFlag for Commit or Rollback also matches this
        /// value.
        /// </summary>
        Allways = Commit|Rollback,
        // the names the settings pages use for the same flags
        OnOk = Commit,
        OnCancel = Rollback,
        Both = Allways,
        /// <summary>
        /// The application restarts once the dialog is closed with OK.
        /// </summary>
        ApplicationRestart = Commit
    }

    public enum SettingsEditMode
    {
        User,
        Global,
        // the database user's (domain-wide) settings: the names the settings pages use for Global
        Database = Global,
        Domain = Global
    }

    public delegate void SettingChangedEventHandler(object sender, SettingChangedEventArgs e);
}
