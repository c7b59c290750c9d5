/*
 * Turns the startup argument list into run-mode flags, runtime flags, directory paths, user and
 * database parameters on the application object, and configures tracing from the trace switches.
 * ParseStartupArguments first expands environment variables in every argument and then walks the
 * list once, testing each argument against every switch. Arguments that no branch accepts are
 * gathered for GetUnknownArguments. Arguments not marked as coming from the startup file are
 * recorded in UserArguments. Coldstart sets up directories, culture and local settings and
 * initializes the composed modules, and SetDatabase lets a caller supply the connection before any
 * object access exists.
 */
using Garnodex.Base;
using Garnodex.Base.Settings;
using Garnodex.Composition;
using Garnodex.DatabaseManagement.Utilities;

using Garnodex.Helpers.Extensions;
using Garnodex.Helpers.Tracing;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

using Garnodex.Resources;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;

namespace Garnodex
{
    public partial class DrariLixApp : IGarnodexApp
    {
        /// <summary>
        /// Builds trace settings from the first "--trace" argument and, if it is present, the first
        /// "--tracelevel" argument, on top of the saved or default trace settings, then applies
        /// them. Any exception, including one from parsing, is written to standard error and
        /// swallowed, so a bad trace argument never stops startup.
        /// </summary>
        private void ConfigureTracing(List<StartupArgument> arguments)
        {
            try
            {
                bool useTrace = false;
                string traceFilePath = null;
                (string sourceName, GarnodexTraceSourceLevel level)[] garnodexTraceSourceLevel = new[] { ((string)null, GarnodexTraceSourceLevel.Warning) };

                // Matching is by prefix, but "--tracelevel" is not taken as "--trace". The first
                // matching argument in list order is used.
                if (arguments.Any(a => a.Argument.StartsWith("--trace", StringComparison.InvariantCultureIgnoreCase) && !a.Argument.StartsWith("--tracelevel", StringComparison.InvariantCultureIgnoreCase)))
                {
                    var arg = arguments.First(a => a.Argument.StartsWith("--trace", StringComparison.InvariantCultureIgnoreCase) && !a.Argument.StartsWith("--tracelevel", StringComparison.InvariantCultureIgnoreCase));
                    // Only arguments typed by the user are recorded, so values read from the
                    // startup file are not recorded a second time.
                    if (!arg.SetByStartUpFile)
                    {
                        UserArguments.Add(arg.Argument);
                    }
                    // 8 is the length of "--trace:", so "--trace:C:\log.txt" gives "C:\log.txt". A
                    // bare "--trace" gives null, and the log path from the loaded settings is
                    // kept.
                    traceFilePath = arg.Argument.IndexOf(':') > 0 ? arg.Argument.Substring(8) : null;
                    useTrace = true;

                    // A level argument is read only when "--trace" is also present; on its own it
                    // has no effect here.
                    if (arguments.Any(a => a.Argument.StartsWith("--tracelevel", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        GarnodexTraceSourceLevel garnodexTraceSourceLevelValue = GarnodexTraceSourceLevel.Warning;

                        arg = arguments.First(a => a.Argument.StartsWith("--tracelevel", StringComparison.InvariantCultureIgnoreCase));
                        if (!arg.SetByStartUpFile)
                        {
                            UserArguments.Add(arg.Argument);
                        }
                        // 13 is the length of "--tracelevel:", so "--tracelevel:Warning" gives
                        // "Warning".
                        string levelsString = arg.Argument.IndexOf(':') > 0 ? arg.Argument.Substring(13) : null;
                        // List form: bare level names set the general level, "source=level" sets
                        // one source, and a bare name that is not a level becomes a source with
                        // the general level seen so far. For "Error,Db=Warning,Net" this gives
                        // (Db, Warning) and (Net, Error). Order matters: "Net,Error" would give
                        // Net the Warning default instead.
                        if (levelsString.Contains(','))
                        {
                            List<(string sourcename, GarnodexTraceSourceLevel level)> traceSourceLevels = new List<(string sourcename, GarnodexTraceSourceLevel level)>();
                            foreach (var level in levelsString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                if (level.Contains("="))
                                {
                                    // Only the part before the first '=' and the part between the
                                    // first and second '=' are used. A pair whose level does not
                                    // parse is dropped silently.
                                    var sourceLevel = level.Split('=');
                                    GarnodexTraceSourceLevel sourceLevelValue;
                                    if (Enum.TryParse(sourceLevel[1], out sourceLevelValue))
                                    {
                                        traceSourceLevels.Add((sourceLevel[0], sourceLevelValue));
                                    }
                                }
                                else
                                {
                                    GarnodexTraceSourceLevel generalLevel;
                                    if (Enum.TryParse(level, out generalLevel))
                                    {
                                        garnodexTraceSourceLevelValue = generalLevel;
                                    }
                                    else
                                    {
                                        traceSourceLevels.Add((level, garnodexTraceSourceLevelValue));
                                    }
                                }
                            }
                            // Replaces the default entry. In list form, only the named sources get
                            // switch levels, and the general level itself is not stored as an
                            // entry.
                            garnodexTraceSourceLevel = traceSourceLevels.ToArray();
                        }
                        else if (Enum.TryParse(levelsString, out garnodexTraceSourceLevelValue))
                        {
                            garnodexTraceSourceLevel = new[] { ((string)null, garnodexTraceSourceLevelValue) };
                        }
                    }
                }

                GarnodexTraceSettings traceSettings = null;
                try
                {
                    // Saved settings come first, so a plain start without "--trace" still uses
                    // whatever the settings file enables.
                    traceSettings = GarnodexTraceManager.LoadTraceSettings(GarnodexTraceManager.DefaultTraceSettingsPath);
                }
                catch (Exception loadException)
                {
                    Console.Error.WriteLine(loadException.ToString());
                }
                // Covers both a failed load and a load that returns null, so traceSettings is
                // never null past this point.
                if (traceSettings == null)
                {
                    traceSettings = GarnodexTraceManager.GetDefaultTraceSettings();
                }

                // Only "--trace" overrides the loaded settings. Without it they are applied
                // unchanged.
                if (useTrace)
                {
                    if (!string.IsNullOrWhiteSpace(traceFilePath))
                    {
                        traceSettings.LogFilePath = traceFilePath;
                    }

                    traceSettings.IsEnabled = true;
                    // Sources that get no entry in SwitchLevels fall back to Error. The saved
                    // switch levels are cleared so that only levels derived from the arguments
                    // remain.
                    traceSettings.DefaultSourceLevel = GarnodexTraceSourceLevel.Error;
                    traceSettings.SwitchLevels.Clear();
                    foreach (var switchName in GarnodexSourceSwitch.DefindedSourceLevelNames)
                    {
                        // A null name in the first entry marks the single-level form: every
                        // defined switch gets that level. Otherwise only defined switches named in
                        // the list get an entry. For duplicate names the first one wins, and names
                        // that are not defined switches are ignored.
                        if (garnodexTraceSourceLevel[0].sourceName == null)
                        {
                            traceSettings.SwitchLevels.Add(new GarnodexSwitchLevelSetting
                            {
                                Name = switchName,
                                Level = garnodexTraceSourceLevel[0].level
                            });
                        }
                        else if (garnodexTraceSourceLevel.Any(a => a.sourceName == switchName))
                        {
                            traceSettings.SwitchLevels.Add(new GarnodexSwitchLevelSetting
                            {
                                Name = switchName,
                                Level = garnodexTraceSourceLevel.First(a => a.sourceName == switchName).level
                            });
                        }
                    }
                }

                GarnodexTraceManager.ApplyTraceSettings(traceSettings);
                // Mirrors the final settings, so tracing can be on from the settings file even
                // without "--trace".
                IsTracingEnabled = traceSettings.IsEnabled;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Sets fields and flags from the arguments and returns false only when the user declines
        /// the warning about database-update or kill-tasks switches. The branches are independent
        /// ifs rather than else-ifs, so one argument can match several branches; "--tracelevel",
        /// for example, matches both trace checks. Branches that take a value from the next
        /// argument advance i, so that value is not tested as a switch. A malformed telemetry user
        /// id makes Guid.Parse throw out of this method.
        /// </summary>
        private bool ParseStartupArguments(List<StartupArgument> arguments)
        {
            for (int i = 0; i < arguments.Count; i++)
            {
                // Expansion happens in place and before any matching, so "%TEMP%\x" in a path
                // switch is already resolved and later readers of the same list see expanded text.
                arguments[i].Argument = Environment.ExpandEnvironmentVariables(arguments[i].Argument);
            }

            for (int i = 0; i < arguments.Count; i++)
            {
                bool isValidArgument = false;
                var argument = arguments[i].Argument;

                bool setByFile = arguments[i].SetByStartUpFile;
                if (argument.Equals("--softwarerender", StringComparison.InvariantCultureIgnoreCase))
                {
                    RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
                    isValidArgument = true;
                }

                // These Equals calls have no comparison argument, so they match exactly and are
                // case-sensitive, unlike most switches here. When the switch is the last argument
                // it has no value and ends up as unknown.
                if (argument.Equals("--remoting_pipe_name") && i + 1 < arguments.Count)
                {
                    _RunMode |= AppRunMode.Remoting;
                    _PipeName = arguments[i + 1].Argument;
                    isValidArgument = true;
                    i++;
                }
                
                if (argument.Equals("--telemetry_databaseid") && i + 1 < arguments.Count)
                {
                    _ParamTelemetryDatabaseId = arguments[i + 1].Argument;
                    isValidArgument = true;
                    i++;
                }

                if(argument.Equals("--telemetry_userid") && i + 1 < arguments.Count)
                {
                    _ParamTelemetryUserId = Guid.Parse(arguments[i+1].Argument);
                    isValidArgument = true;
                    i++;
                }

                if(argument.Equals("--telemetry_version") && i+1 < arguments.Count)
                {
                    _ParamTelemetryVersion = arguments[i+1].Argument;
                    isValidArgument = true;
                    i++;
                }

                if (argument.Equals("--telemetry_appname") && i + 1 < arguments.Count)
                {
                    _ParamTelemetryApplicationName = arguments[i + 1].Argument;
                    isValidArgument = true;
                    i++;
                }

                // 6 is the length of "--REM:". The path comes from the same argument, or, when
                // that is empty, from the next one. The next argument is skipped only when used.
                if (argument.StartsWith("--REM:", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Needs either an inline path or a following argument. A bare "--REM:" at the
                    // end of the list is left unknown.
                    if (i + 1 < arguments.Count || argument.Length > 6)
                    {
                        _RunMode |= AppRunMode.RemoteAutomation;
                        if (argument.Length > 6)
                        {
                            // "--REM: C:\x" gives "C:\x". If the inline part is only whitespace it
                            // trims to empty, and the next argument is used as the path instead.
                            _CLRemotePath = argument.Substring(6).Trim();
                        }

                        if (string.IsNullOrEmpty(_CLRemotePath) && i + 1 < arguments.Count)
                        {
                            _CLRemotePath = arguments[i + 1].Argument;
                            i++;
                        }
                        isValidArgument = true;
                    }
                }

                if (argument.StartsWith("--force_db_dialog", StringComparison.InvariantCultureIgnoreCase))
                {
                    _RunMode |= AppRunMode.ForceDatabaseChange;
                    // "--force_db_dialog" alone only sets the run mode.
                    // "--force_db_dialog:C:\m.xml" also sets the maintenance file path to
                    // everything after the first colon.
                    int splitterIndex = argument.IndexOf(':');
                    if (splitterIndex >= 0 && argument.Length >= splitterIndex)
                    {
                        Maintenance.MaintenanceFilePath = argument.Substring(splitterIndex + 1);
                    }
                    isValidArgument = true;
                }

                if (argument.Equals("--force_db_update"))
                {
                    _RunMode |= AppRunMode.ForceDatabaseUpdate;
                    isValidArgument = true;
                }

                if (argument.Equals("--disable_database_backup"))
                {
                    this.RuntimeFlags.SetFlag("DISABLEDATABASEBACKUP", true);
                    isValidArgument = true;
                }

                if (argument.Equals("--kill_all_critical_tasks"))
                {
                    _RunMode |= AppRunMode.KillAllCriticalTasks;
                    isValidArgument = true;
                }

                // The length check requires text after the prefix, so "/USR:" with nothing after
                // it is unknown. The value is taken as written, without trimming.
                if (argument.StartsWith("/USR:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 5)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }
                    _ParamUser = argument.Substring(5);
                    isValidArgument = true;
                }

                if (argument.StartsWith("/PAS:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 5)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    _ParamPass = argument.Substring(5);
                    isValidArgument = true;
                }

                if (argument.StartsWith("/APPDATADIR:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 12)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    // 12 is the length of "/APPDATADIR:". A relative value is resolved against
                    // ProgramDir, so "/APPDATADIR:Data" becomes ProgramDir\Data.
                    AppDataDir = argument.Substring(12);
                    if (!Path.IsPathRooted(AppDataDir))
                    {
                        AppDataDir = Path.Combine(ProgramDir, AppDataDir);
                    }
                    isValidArgument = true;
                }

                if (argument.StartsWith("/LOCALAPPDATADIR:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 17)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    // 17 is the length of "/LOCALAPPDATADIR:". Relative paths are resolved against
                    // ProgramDir in the same way.
                    LocalAppDataDir = argument.Substring(17);
                    if (!Path.IsPathRooted(LocalAppDataDir))
                    {
                        LocalAppDataDir = Path.Combine(ProgramDir, LocalAppDataDir);
                    }
                    isValidArgument = true;
                }

                if (argument.StartsWith("/TEMPDIR:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 9)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 

                    // 9 is the length of "/TEMPDIR:". A later portable switch "/PT" or "/PT:"
                    // overwrites this value.
                    TempDir = argument.Substring(9);
                    if (!Path.IsPathRooted(TempDir))
                    {
                        TempDir = Path.Combine(ProgramDir, TempDir);
                    }
                    isValidArgument = true;
                }

                if (argument.StartsWith("/DATABASENAME:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 14)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    _ParamDatabaseName = argument.Substring(14);
                    isValidArgument = true;
                }

                if (argument.StartsWith("/DATABASE:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 10)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    _ParamDatabase = argument.Substring(10);
                    isValidArgument = true;
                }

                if (argument.StartsWith("/DATABASEPROVIDER:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 18)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    _ParamDatabaseProvider = argument.Substring(18);
                    isValidArgument = true;
                }

                if (argument.StartsWith("/DOCSTOREMODE:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 14)
                {
                    // Only "DB" or "FILE" are accepted, in any case and after trimming. This
                    // switch is recorded in UserArguments whether or not it came from the startup
                    // file.
                    var mode = argument.Substring(14).Trim();
                    if (string.Equals(mode, "DB", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _ParamDocStoreMode = DocStoreMode.DBBased;
                    }
                    if (string.Equals(mode, "FILE", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _ParamDocStoreMode = DocStoreMode.FileBased;
                    }

                    if (_ParamDocStoreMode != null)
                    {
                        UserArguments.Add(argument);
                        isValidArgument = true;
                    }
                }

                if (argument.StartsWith("/DOCSTORE:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 10)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    _ParamDocStoreDatabase = argument.Substring(10);
                    isValidArgument = true;
                }

                if (argument.StartsWith("/DOCSTOREPROVIDER:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 18)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    _ParamDocStoreDatabaseProvider = argument.Substring(18);
                    isValidArgument = true;
                }

                // 17 is the length of "/UPDATECACHEPATH:". Unlike the directory switches, the
                // value is stored without being resolved against ProgramDir.
                if(argument.StartsWith("/UPDATECACHEPATH:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 17)
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    } 
                    _UpdateCachePath = argument.Substring(17);
                    isValidArgument = true;
                }

                // Portable mode puts both data directories under ProgramDir\ProgramData. Because
                // branches run in list order, it overrides any earlier "/APPDATADIR:" or
                // "/LOCALAPPDATADIR:", and a later one overrides it.
                if (argument.Equals("/P", StringComparison.InvariantCultureIgnoreCase))
                {
                    IsPortable = true;

                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }

                    AppDataDir = Path.Combine(ProgramDir, "ProgramData");
                    LocalAppDataDir = AppDataDir;
                    this.RuntimeFlags.SetFlag(SetPortableNeeded, true);
                    isValidArgument = true;
                }

                // Same as "/P", but the temp directory also moves to a "Temp" folder inside the
                // portable data directory.
                if (argument.Equals("/PT", StringComparison.InvariantCultureIgnoreCase))
                {
                    IsPortable = true;

                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }

                    AppDataDir = Path.Combine(ProgramDir, "ProgramData");
                    LocalAppDataDir = AppDataDir;
                    TempDir = Path.Combine(LocalAppDataDir, "Temp");
                    this.RuntimeFlags.SetFlag(SetPortableNeeded, true);
                    isValidArgument = true;
                }

                // "/P:Data" makes ProgramDir\Data both the application data and the local
                // application data directory. "/PT:" does the same and also puts the temp
                // directory under it.
                if (argument.StartsWith("/P:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 3)
                {
                    IsPortable = true;

                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }

                    AppDataDir = argument.Substring(3).Trim();
                    if (!Path.IsPathRooted(AppDataDir))
                    {
                        AppDataDir = Path.Combine(ProgramDir, AppDataDir);
                    }
                    LocalAppDataDir = AppDataDir;
                    this.RuntimeFlags.SetFlag(SetPortableNeeded, true);
                    isValidArgument = true;
                }

                if (argument.StartsWith("/PT:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 4)
                {
                    IsPortable = true;

                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }

                    AppDataDir = argument.Substring(4).Trim();
                    if (!Path.IsPathRooted(AppDataDir))
                    {
                        AppDataDir = Path.Combine(ProgramDir, AppDataDir);
                    }
                    LocalAppDataDir = AppDataDir;
                    TempDir = Path.Combine(LocalAppDataDir, "Temp");
                    this.RuntimeFlags.SetFlag(SetPortableNeeded, true);
                    isValidArgument = true;
                }

                //Reset the datasets to default datasets
                if (argument.Equals("--reset_dataset", StringComparison.InvariantCultureIgnoreCase))
                {
                    isValidArgument = true;
                    this.ResetDatasets = true;
                }

                // The trace and debugger switches and "--no_mutex" are only accepted here so they
                // are not reported as unknown. Their values are read elsewhere, as
                // ConfigureTracing does for the trace switches.
                if (argument.StartsWith("--trace", StringComparison.InvariantCultureIgnoreCase))
                {
                    isValidArgument = true;
                }

                if (argument.StartsWith("--tracelevel", StringComparison.InvariantCultureIgnoreCase))
                {
                    isValidArgument = true;
                }

                if (argument.Equals("--attach_debugger", StringComparison.InvariantCultureIgnoreCase))
                {
                    isValidArgument = true;
                }

                if (argument.Equals("--wait_for_debugger", StringComparison.InvariantCultureIgnoreCase))
                {
                    isValidArgument = true;
                }

                #region WaitForExternalDatabase

                if (argument.Equals("--wait_for_external_database", StringComparison.InvariantCultureIgnoreCase))
                {
                    isValidArgument = true;
                    this.RuntimeFlags.SetFlag(WaitForExtenalDatabase, true);
                }
                #endregion

                #region DisableDataset

                // Disabling datasets is expressed as the read-only run mode.
                if (argument.Equals("--disable_datasets", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }
                    _RunMode |= AppRunMode.ReadOnly;
                    isValidArgument = true;
                }
                #endregion
                #region DisableRevisioning

                if (argument.Equals("--disable_revisioning", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }
                    _RunMode |= AppRunMode.DisableRevisioning;
                    isValidArgument = true;
                }
                #endregion
                #region DisableUpdates

                if (argument.Equals("--disable_updates", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }
                    _RunMode |= AppRunMode.DisableUpdates;
                    isValidArgument = true;
                }
                #endregion

                #region ForceToTray

                if (argument.Equals("--force_to_tray", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!setByFile)
                    {
                        UserArguments.Add(argument);
                    }
                    _RunMode |= AppRunMode.ForceToTray;
                    isValidArgument = true;
                }
                #endregion


                if (argument.StartsWith("/TBLPFX:", StringComparison.InvariantCultureIgnoreCase) && argument.Length > 8)
                {
                    // 8 is the length of "/TBLPFX:". The trimmed prefix is written straight to
                    // Model and is not recorded in UserArguments.
                    Model.TablePrefix = argument.Substring(8).Trim();
                    isValidArgument = true;
                }

                if (argument.Equals("--silent", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.RuntimeFlags.SetFlag(SilentStart, true);
                    isValidArgument = true;
                }

                if (argument.Equals("--hidden", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A hidden start also sets the flag that keeps the startup page from loading.
                    this.RuntimeFlags.SetFlag(HiddenStart, true);
                    this.RuntimeFlags.SetFlag("DONTLOADSTARTUPPAGE", true);
                    isValidArgument = true;
                }

                if (argument.Equals("--disable_userinfos", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.RuntimeFlags.SetFlag(NoUserInfos, true);
                    isValidArgument = true;
                }

                if (argument.StartsWith("--flag:", StringComparison.InvariantCultureIgnoreCase))
                {
                    // "--flag:abc" sets the runtime flag "ABC". Upper-casing lets any spelling
                    // match the upper-case flag names used with SetFlag.
                    var flag = argument.Substring(7)?.ToUpperInvariant();
                    this.RuntimeFlags.SetFlag(flag, true);
                    isValidArgument = true;
                }

                if (argument.Equals("--no_mutex"))
                {
                    isValidArgument = true;
                }

                if (!isValidArgument)
                {
                    _UnknownArguments.Add(argument);
                }
            }

            // The confirmation appears only for interactive starts. Job service or web run modes,
            // and hidden or silent starts, skip it. For example, "--force_db_update" in a normal
            // start shows a dialog listing "--force_db_update", and answering No returns false.
            if(_RunMode.HasAnyOfFlags(AppRunMode.ForceDatabaseUpdate, AppRunMode.KillAllCriticalTasks) 
                && !_RunMode.HasAnyOfFlags(AppRunMode.JobService, AppRunMode.Web)
                && !this.RuntimeFlags.GetFlag(HiddenStart)
                && !this.RuntimeFlags.GetFlag(SilentStart))
            {
                var flags = new List<string>();
                if (_RunMode.HasFlag(AppRunMode.ForceDatabaseUpdate)) flags.Add("--force_db_update");
                if (_RunMode.HasFlag(AppRunMode.KillAllCriticalTasks)) flags.Add("--kill_all_critical_tasks");

                var result = MessageBox.Show(string.Format(GarnodexRes.StartedWithDebugParameterP1, string.Join(", ", flags)), "ACHTUNG!!!", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                if(result == MessageBoxResult.No)
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Yields the arguments that no branch of ParseStartupArguments accepted, in the order they
        /// appeared.
        /// </summary>
        public IEnumerable<string> GetUnknownArguments()
        {
            return _UnknownArguments;
        }

        /// <summary>
        /// Prepares the process: static instance, directories, culture, local user settings and
        /// module initialization. Any failure before the module loop shows a warning and returns
        /// without rethrowing, so the caller carries on.
        /// </summary>
        public void Coldstart()
        {
            try
            {
                // Both static instances are set first so that code running during directory setup
                // and module initialization can reach this application.
                _Instance = this;
                LxApp.Instance = this;
                
                RetrieveProgramDir();
                SetupDirectories();

                _Composition = new LxComposition();
                // The thread culture is fixed to de-AT regardless of the system setting. The
                // Language metadata override makes WPF elements format values with the same
                // culture instead of their en-US default.
                var cultureInfo = new CultureInfo("de-AT");
                Thread.CurrentThread.CurrentCulture = cultureInfo;
                Thread.CurrentThread.CurrentUICulture = cultureInfo;
                FrameworkElement.LanguageProperty.OverrideMetadata(
                  typeof(FrameworkElement),
                  new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
                
                Garnodex.Base.Resources.ConstantFromResources.ForceOfUI();
                
                // The cache lives under the local data directory, so portable mode moves it into
                // the portable folder as well.
                CacheDir = Path.Combine(LocalAppDataDir, "Cache");
                
                // Each of the four directories is created only if it is missing. That includes
                // paths chosen by the startup arguments.
                if (!Directory.Exists(LocalAppDataDir)) Directory.CreateDirectory(LocalAppDataDir);
                if (!Directory.Exists(AppDataDir)) Directory.CreateDirectory(AppDataDir);
                if (!Directory.Exists(TempDir)) Directory.CreateDirectory(TempDir);
                if (!Directory.Exists(CacheDir)) Directory.CreateDirectory(CacheDir);

                const string localUserSettingFileName = "garnodex.settings.xml";
                LocalUserSettingsPath = Path.Combine(AppDataDir, localUserSettingFileName);
                // Local user settings always live in the application data directory, so
                // "/APPDATADIR:" and the portable switches also move them.
                LocalUserSettings = LocalUserSettings.LoadFromFile(LocalUserSettingsPath);

                //Initialize modules by priority
                var orderedModules = this.Composition.GetExportedValues<IGarnodexModule>().OrderByDescending(a=>a.Priority);
                // Modules run from highest to lowest Priority. A failing module is skipped without
                // a message, and the remaining modules still run.
                foreach (var module in orderedModules)
                {
                    try
                    {
                        var assembly = module.GetType().Assembly;
                        // The assembly is recorded before Initialize runs, so it is listed even
                        // when CanInitialize is false or initialization throws.
                        InitializedModules.Add(assembly.FullName);
                        if (module.CanInitialize) module.Initialize();
                    }
                    catch (Exception)
                    {
                        //ignored
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der Kaltstart von talravo ist fehlgeschlagen:\r\n" + ex.Message, "Kaltstart fehlgeschlagen", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Stores the connection string and provider, overwriting any values from "/DATABASE:" and
        /// "/DATABASEPROVIDER:". Null, empty or whitespace input throws ArgumentNullException.
        /// Calling it after ObjectAccess exists throws, so the database can be chosen only before
        /// the connection is established.
        /// </summary>
        public void SetDatabase(string connectionString, string provider)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentNullException(nameof(connectionString));
            }

            if (string.IsNullOrWhiteSpace(provider))
            {
                throw new ArgumentNullException(nameof(provider));
            }

            if (this.ObjectAccess != null)
            {
                throw new Exception("Databaseconnection already established");
            }

            _ParamDatabaseProvider = provider;
            _ParamDatabase = connectionString;
        }


    }
}
