using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.Base.SupportInfos
{
    /// <summary>
    /// Shows the current value of a setting (a module's user name, its test-system flag ...).
    /// </summary>
    public class SettingsSupportInfo<T> : ISupportInfo
    {
        private readonly Guid _SettingsKey;
        private readonly bool _ShowIfNotSet;

        /// <param name="showIfNotSet">false: no value (not the default) is shown while the setting
        /// has no value of its own</param>
        public SettingsSupportInfo(Guid id, string name, Guid groupId, Guid settingsKey, int order, bool showIfNotSet = true)
        {
            Id = id;
            Name = name;
            Parent = groupId;
            _SettingsKey = settingsKey;
            Score = order;
            _ShowIfNotSet = showIfNotSet;
        }

        public string GetInfoValue(SupportInfoContext context)
        {
            if (!_ShowIfNotSet && !LxApp.Instance.Settings.HasValue(_SettingsKey))
            {
                return null;
            }
            return LxApp.Instance.Settings.GetValue<T>(_SettingsKey)?.ToString();
        }

        public Guid Id { get; private set; }

        public Guid Parent { get; private set; }

        public int Score { get; private set; }

        public bool ShowInStatusBar => false;

        public string Name { get; private set; }
    }
}
