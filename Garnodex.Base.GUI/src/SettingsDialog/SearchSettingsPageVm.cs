/*
 * Holds the results of a settings search and offers a command that sends the parent settings page
 * to a chosen result. The constructor turns each group and setting pair into a ResultEntry,
 * keeping input order. The command selects the setting inside its group when one is present,
 * otherwise only the group.
 */
using GalaSoft.MvvmLight.Command;

using Garnodex.Infrastructure;

using System;
using System.Collections.Generic;

namespace Garnodex.Base.GUI.SettingsDialog
{
    public class SearchSettingsPageVm : ViewModelBase
    {
        private SettingsPageVm _ParentVm;

        /// <summary>
        /// Created on first access, which lets the constructor add entries straight away.
        /// </summary>
        public List<ResultEntry> Results
        {
            get
            {
                if (_Results == null)
                {
                    _Results = new List<ResultEntry>();
                }
                return _Results;
            }
        }

        private List<ResultEntry> _Results;

        private RelayCommand<ResultEntry> _NavigateToGroupCommand;
        public RelayCommand<ResultEntry> NavigateToGroupCommand
        {
            get
            {
                if (_NavigateToGroupCommand == null)
                {
                    // The command can run only when a parent view model was supplied; the command
                    // parameter plays no part in that check.
                    _NavigateToGroupCommand = new RelayCommand<ResultEntry>(result =>
                    {
                        if (result.Setting != null)
                        {
                            _ParentVm.SelectSetting(result.Setting, result.Group);
                        } else {
                            _ParentVm.SelectGroup(result.Group);
                        }
                    },
                        group => _ParentVm != null
                    );
                }
                return _NavigateToGroupCommand;
            }
        }

        public SearchSettingsPageVm(SettingsPageVm parent, List<Tuple<SettingsGroupDefinition, SettingDefinition>> settingsGroupDefinitionSettingDefinition)
        {
            _ParentVm = parent;
            foreach (var res in settingsGroupDefinitionSettingDefinition)
            {
                Results.Add(new ResultEntry(res.Item1, res.Item2));
            }
        }

        /// <summary>
        /// A single search hit. A null Setting makes navigation select only the group, and
        /// SettingSet reports whether a setting is present.
        /// </summary>
        public class ResultEntry
        {
            private SettingsGroupDefinition _Group;
            private SettingDefinition _Setting;
            public ResultEntry(SettingsGroupDefinition group, SettingDefinition setting)
            {
                _Group = group;
                _Setting = setting;
            }
            public SettingsGroupDefinition Group => _Group;
            public SettingDefinition Setting => _Setting;
            public bool SettingSet => _Setting != null;
        }
    }
}
