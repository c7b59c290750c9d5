/*
 * View model for the debugging settings page: UpdateData loads the stored trace settings, or
 * defaults, into bindable properties and a list of per-switch levels, and ToggleTracingCommand
 * flips tracing and writes every edited value back, saves, applies and asks for an application
 * restart. TraceSettings is the object both sides share, so UpdateData has to run before the
 * toggle command. OpenTracePathCommand opens the log file the trace manager reports as current,
 * while GetTracePathCommand only changes the edited path until the next toggle. Two boolean
 * tool-disable settings are exposed through EditSettingVm wrappers created once a dialog is
 * present.
 */
using Garnodex.Base;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Helpers;
using Garnodex.Helpers.Tracing;
using Garnodex.Infrastructure;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;

namespace Garnodex.Settings
{
    public class DebuggingSettingsPageVm : SettingsPageViewModelBase
    {
        #region Fields

        /// <summary>
        /// Loaded in UpdateData, then changed and saved by the toggle command; if loading throws it
        /// keeps whatever it held before.
        /// </summary>
        private GarnodexTraceSettings _TraceSettings;
        private string _TracePath;
        private bool _TracingIsEnabled;
        private ObservableCollection<SwitchLevelSettingVm> _TraceSwitchLevelSettings;
        private RelayCommand _ToggleTracingCommand;
        private RelayCommand _OpenTracePathCommand;
        /// <summary>
        /// Log path the trace manager reports as currently in use, as opposed to _TracePath, which
        /// is the path edited on the page and only stored on toggle.
        /// </summary>
        private string _EffectiveTracePath;
        private EditSettingVm<bool> _DisableRemoteToolSetting;
        private EditSettingVm<bool> _DisableUploadToolSetting;

        #endregion Fields

        #region Properties

        protected GarnodexTraceSettings TraceSettings
        {
            get { return _TraceSettings; }
            set { _TraceSettings = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Loads in two guarded steps, so a failed load still shows its error and then falls back
        /// to default settings when nothing was loaded before.
        /// </summary>
        protected override void UpdateData()
        {
            try
            {
                TraceSettings = GarnodexTraceManager.LoadTraceSettings(GarnodexTraceManager.DefaultTraceSettingsPath);
            }
            catch (Exception exc)
            {
                LxApp.Instance.UserInteraction.ShowErrorBox(exc);
            }
            try
            {
                // Null after a failed first load or when the loader returns none; defaults keep
                // the rest of the method usable.
                if (TraceSettings == null)
                {
                    TraceSettings = GarnodexTraceManager.GetDefaultTraceSettings();
                }

                TracingIsEnabled = TraceSettings.IsEnabled;
                TracePath = TraceSettings.LogFilePath;
                EffectiveTracePath = GarnodexTraceManager.GetCurrentLogFilePath();

                // The list is rebuilt from scratch; index 0 always holds the default level, and
                // the toggle command depends on that position.
                TraceSwitchLevelSettings.Clear();
                TraceSwitchLevelSettings.Add(new SwitchLevelSettingVm { Name = "Standard", Level = TraceSettings.DefaultSourceLevel });
                // Saved levels keyed by switch name; a repeated name keeps its last entry.
                var dictLevels = new System.Collections.Generic.Dictionary<string, GarnodexTraceSourceLevel>();
                foreach (GarnodexSwitchLevelSetting item in TraceSettings.SwitchLevels)
                {
                    dictLevels[item.Name] = item.Level;
                }
                // Only switch names known to GarnodexSourceSwitch get rows, each with its saved
                // level or else the default. Example: default L1, saved A=L2, defined A and B
                // gives Standard=L1, A=L2, B=L1; a saved switch C that is not defined gets no row
                // and is dropped at the next save.
                foreach (string switchName in GarnodexSourceSwitch.DefindedSourceLevelNames.ToList())
                {
                    GarnodexTraceSourceLevel level = TraceSettings.DefaultSourceLevel;
                    if (dictLevels.ContainsKey(switchName))
                    {
                        level = dictLevels[switchName];
                    }
                    TraceSwitchLevelSettings.Add(new SwitchLevelSettingVm { Name = switchName, Level = level });
                }
            }
            catch (Exception exc)
            {
                LxApp.Instance.UserInteraction.ShowErrorBox(exc);
            }
        }

        #endregion Methods

        #region public Properties

        public string TracePath
        {
            get { return _TracePath; }
            set
            {
                _TracePath = value;
                OnPropertyChanged("TracePath");
            }
        }

        public bool TracingIsEnabled
        {
            get { return _TracingIsEnabled; }
            set
            {
                _TracingIsEnabled = value;
                OnPropertyChanged("TracingIsEnabled");
                // Also raised because TracingIsDisabled and ToggleTracingCaption are computed from
                // this flag.
                OnPropertyChanged("TracingIsDisabled");
                OnPropertyChanged("ToggleTracingCaption");
            }
        }

        public bool TracingIsDisabled
        {
            get { return !TracingIsEnabled; }
        }

        public string ToggleTracingCaption
        {
            get
            {
                // The caption offers the action opposite to the current state.
                if (!TracingIsEnabled)
                {
                    return "Tracing aktivieren";
                }
                return "Tracing deaktivieren";
            }
        }

        /// <summary>
        /// Created once and afterwards only cleared and refilled, so bindings keep the same
        /// collection instance.
        /// </summary>
        public ObservableCollection<SwitchLevelSettingVm> TraceSwitchLevelSettings
        {
            get
            {
                if (_TraceSwitchLevelSettings == null)
                {
                    _TraceSwitchLevelSettings = new ObservableCollection<SwitchLevelSettingVm>();
                }
                return _TraceSwitchLevelSettings;
            }
        }

        public RelayCommand ToggleTracingCommand
        {
            get
            {
                if (_ToggleTracingCommand == null)
                {
                    _ToggleTracingCommand = new RelayCommand(
                        () =>
                        {
                            try
                            {
                                // The flag is flipped first so the saved settings carry the new
                                // state; the path and level edits on the page are written along
                                // with it.
                                TracingIsEnabled = !TracingIsEnabled;
                                TraceSettings.IsEnabled = TracingIsEnabled;
                                TraceSettings.LogFilePath = TracePath;
                                // Requires UpdateData to have filled the list: index 0 is the
                                // default level and indexes 1 onward map back to named switches;
                                // an empty list throws here and ends in the error box.
                                TraceSettings.DefaultSourceLevel = TraceSwitchLevelSettings[0].Level;
                                TraceSettings.SwitchLevels.Clear();
                                for (int i = 1; i < TraceSwitchLevelSettings.Count; i++)
                                {
                                    var swLS = TraceSwitchLevelSettings[i];
                                    TraceSettings.SwitchLevels.Add(new GarnodexSwitchLevelSetting { Name = swLS.Name, Level = swLS.Level });
                                }
                                // Persists to the default path, marks the dialog as needing an
                                // application restart, then applies the settings to the running
                                // process and refreshes the reported log path.
                                GarnodexTraceManager.SaveTraceSettings(TraceSettings, GarnodexTraceManager.DefaultTraceSettingsPath);
                                Dialog.RestartNeeded(RestartKind.ApplicationRestart);
                                GarnodexTraceManager.ApplyTraceSettings(TraceSettings);
                                EffectiveTracePath = GarnodexTraceManager.GetCurrentLogFilePath();
                            }
                            catch (Exception exc)
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(exc);
                            }
                        });
                }
                return _ToggleTracingCommand;
            }
        }

        public RelayCommand OpenTracePathCommand
        {
            get
            {
                if (_OpenTracePathCommand == null)
                {
                    _OpenTracePathCommand = new RelayCommand(
                        () =>
                        {
                            try
                            {
                                // UseShellExecute lets the shell open the file with the program
                                // associated with its type.
                                Process.Start(new ProcessStartInfo(EffectiveTracePath) { UseShellExecute = true });
                            }
                            catch (Exception exc)
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(exc);
                            }
                        },
                        () =>
                        {
                            // Executable only when a current path is known and a file exists
                            // there; this is re-evaluated when EffectiveTracePath changes.
                            bool skipWinNotFoundException = false;
                            if (!string.IsNullOrEmpty(EffectiveTracePath))
                            {
                                skipWinNotFoundException = File.Exists(EffectiveTracePath);
                            }
                            return skipWinNotFoundException;
                        }
                    );
                }
                return _OpenTracePathCommand;
            }
        }

        public string EffectiveTracePath
        {
            get
            {
                return _EffectiveTracePath;
            }
            set
            {
                _EffectiveTracePath = value;
                OnPropertyChanged("EffectiveTracePath");
                // Lets controls bound to OpenTracePathCommand re-query whether the new path
                // exists.
                OpenTracePathCommand.RaiseCanExecuteChanged();
            }
        }

        public EditSettingVm<bool> DisableRemoteToolSetting
        {
            get
            {
                // Returns null while no dialog is set and retries on a later get; the cast
                // requires the definition to be a bool setting.
                if (_DisableRemoteToolSetting == null && this.Dialog != null)
                {
                    _DisableRemoteToolSetting = new EditSettingVm<bool>(this.Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexConsts.DisableRemoteToolSettingsId));
                }
                return _DisableRemoteToolSetting;
            }
        }

        public EditSettingVm<bool> DisableUploadToolSetting
        {
            get
            {
                // Same lazy pattern as the remote tool setting, for the upload tool setting id.
                if (_DisableUploadToolSetting == null && this.Dialog != null)
                {
                    _DisableUploadToolSetting = new EditSettingVm<bool>(this.Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexConsts.DisableUpToolSettingsId));
                }
                return _DisableUploadToolSetting;
            }
        }

        public RelayCommand GetTracePathCommand
        {
            get
            {
                if (_GetTracePathCommand == null)
                {
                    _GetTracePathCommand = new RelayCommand(GetTracePath);
                }
                return _GetTracePathCommand;
            }
        }
        #endregion public Properties

        private RelayCommand _GetTracePathCommand;
        /// <summary>
        /// Updates TracePath only when the user confirms the save dialog; the path reaches the
        /// stored settings at the next toggle.
        /// </summary>
        private void GetTracePath()
        {
            string newPath = TracePath;
            if (Helpers.IOHelper.ShowSaveFileDialog(out newPath, "Text-Datei (*.txt)|*.txt|Alle Dateien (*.*)|*.*", null, "Trace-Datei wählen"))
            {
                TracePath = newPath;
            }
        }
    }
}
