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
        Allways = Commit|Rollback
    }

    public enum SettingsEditMode
    {
        User,
        Global
    }

    public delegate void SettingChangedEventHandler(object sender, SettingChangedEventArgs e);
}
