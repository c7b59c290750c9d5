/*
 * Carries which setting changed to event handlers: the setting's id and a token, both set by the
 * constructor and read-only afterwards.
 */
using System;

namespace Garnodex.Base.Settings
{
    public class SettingChangedEventArgs : EventArgs
    {
        public SettingChangedEventArgs(Guid settingId, string token)
        {
            SettingId = settingId;
            Token = token;
        }

        public Guid SettingId { get; private set; }

        public string Token { get; private set; }
    }
}
