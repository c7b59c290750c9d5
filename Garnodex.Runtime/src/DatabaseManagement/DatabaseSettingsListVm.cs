/*
 * Loads the stored database connections into editable provider-specific pages for the database
 * settings dialog, writes them back to the user settings, and runs maintenance on the selected
 * entry. The constructor builds one page view model and view for each stored entry whose provider
 * is registered. If none could be loaded, it adds a Firebird default, then selects the first
 * entry. Setting CurrentDatabaseSetting re-evaluates the backup, restore and check commands, and
 * every maintenance command acts on that current entry. Closing with Ok calls WriteToSettings,
 * re-points the application's selected database at the rewritten entry, and restarts if that entry
 * reports Changed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Settings;
using Garnodex.DatabaseManagement.Utilities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;

namespace Garnodex.DatabaseManagement
{	
	///<summary>
	///DatabaseSettingsListVm ist ViewModel für das Dialogviewclass
	///Macht Umwandlung der Datenbankeinstellungen, die vom User eingeben werden 
	/// </summary>
	public class DatabaseSettingsListVm : DialogViewModelBase
	{
		#region Fields

		/// <summary>
		/// The settings object whose Databases list is read in the constructor and entirely rebuilt
		/// by WriteToSettings.
		/// </summary>
		private LocalUserSettings _Settings;
		/// <summary>
		/// One page view model per editable entry; its order is both the display order and the
		/// order in which WriteToSettings writes the entries back.
		/// </summary>
		private ObservableCollection<DatabaseSettingsPageVmBase> _DatabaseSettings;
		private DatabaseSettingsPageVmBase _CurrentDatabaseSetting;
		private ICommand _AddCommand;
		private ICommand _RemoveCommand;
		private ICommand _CancelCommand;
		/// <summary>
		/// True while a backup or database check task runs; NoTaskRunning is derived from it rather
		/// than stored.
		/// </summary>
		private bool _IsTaskRunning;
		/// <summary>
		/// Set only after a successful restore, XML import or clean-up, just before the dialog
		/// closes and the application restarts.
		/// </summary>
		private bool _ShutdownNeeded;
		
		#endregion

		#region Creation

		/// <summary>
		/// Creates a new <see cref="DatabaseSettingsListVm"/>
		/// </summary>
		/// <param name="settings">Parameter settings</param>
		/// <param name="page">Parameter page</param>
		public DatabaseSettingsListVm(LocalUserSettings settings, UserControl page)
		{
			Title = "Datenbankeinstellungen";
			_DatabaseSettings = new ObservableCollection<DatabaseSettingsPageVmBase>();

			_Settings = settings;

			// ReSharper disable once ObjectCreationAsStatement
			new CommandBinding(ApplicationCommands.Close, (o, e) => runCancelCommand());

			// Entries whose ProviderName has no registered provider are skipped here; because
			// WriteToSettings rebuilds Databases only from this list, such entries are not written
			// back after an Ok close.
			foreach (var odbcDatabaseSetting in settings.Databases)
			{
				var providerInfo = DbProviderManager.GetProviderInfo(odbcDatabaseSetting.ProviderName);
				if (providerInfo == null)
				{
					continue;
				}
				// View and view model both come from the provider, and the view's DataContext is
				// set to the view model so the page binds to it.
				var view = providerInfo.CreateSettingsPage();
				var viewModel = providerInfo.CreateSettingsPageVm() as DatabaseSettingsPageVmBase;
				(view as FrameworkElement).DataContext = viewModel;
				viewModel.Id = odbcDatabaseSetting.Id;
				viewModel.Caption = odbcDatabaseSetting.Caption;
				viewModel.View = view;
				viewModel.ConnectionString = odbcDatabaseSetting.ConnectionString;
				viewModel.TablePrefix = odbcDatabaseSetting.TablePrefix;
				// Initialize is called once Id, Caption, View, ConnectionString and TablePrefix
				// are set; the doc-store fields below are assigned after it.
				viewModel.Initialize();
				// Doc-store values are copied only when ExternalDocStore is set; a
				// DocStoreSettings object takes precedence over a file path, and a blank or
				// whitespace path is ignored.
				if (odbcDatabaseSetting.ExternalDocStore)
				{
					if (odbcDatabaseSetting.DocStoreSettings != null)
					{
						viewModel.DocStoreConnectionString = odbcDatabaseSetting.DocStoreSettings.ConnectionString;
					}
					else if(!string.IsNullOrWhiteSpace(odbcDatabaseSetting.FileBasedDocStorePath))
					{
						viewModel.FileBasesDocStorePath = odbcDatabaseSetting.FileBasedDocStorePath;
					}
				}
				_DatabaseSettings.Add(viewModel);
			}

			// Reached when there are no stored entries or none has a registered provider; the
			// Firebird default is added without showing the provider chooser.
			if (_DatabaseSettings.Count == 0)
			{
				addDefaultSetting(GarnodexRes.DbSettingsAddDatabaseStandardCaption, true);
			}

			if (_DatabaseSettings.Count > 0)
			{
				// Goes through the property setter, so the backup, restore and check commands
				// re-query CanExecute for the initial selection.
				CurrentDatabaseSetting = _DatabaseSettings[0];
			}
		}

		#endregion

		/// <summary>
		/// Gets or sets parameter settings
		/// </summary>
		public LocalUserSettings Settings
		{
			get { return _Settings; }
			set { _Settings = value; }
		}

		/// <summary>
		/// Gets parameter databaseSettings
		/// </summary>
		public ObservableCollection<DatabaseSettingsPageVmBase> DatabaseSettings
		{
			get { return _DatabaseSettings; }
		}

		///<summary>
		///DatabaseSettingsListVm die aktuelle Datenbankseitenansicht repräsentiert
		/// </summary>
		public DatabaseSettingsPageVmBase CurrentDatabaseSetting
		{
			get { return _CurrentDatabaseSetting; }
			set
			{
				_CurrentDatabaseSetting = value;
				// Reading the command properties below creates each command on first use; the
				// refresh lets bound controls pick up their null checks on the new selection.
				OnPropertyChanged("CurrentDatabaseSetting");

                BackupCommand.RaiseCanExecuteChanged();
                RestoreCommand.RaiseCanExecuteChanged();
				CheckDatabaseCommand.RaiseCanExecuteChanged();
			}
		}

		///<summary>
		///AddCommand: fügt eine neue Datenbankeinstellung hinzu
		///</summary>
		public ICommand AddCommand
		{
			get
			{
				// Created once on first access and reused afterwards; the other command properties
				// follow the same pattern.
				if (_AddCommand == null)
					_AddCommand = new RelayCommand(addDatabaseSetting);
				return _AddCommand;
			}
		}

		/// <summary>
		/// Passes standard as false, so the user is asked to choose a provider before a new entry
		/// is added.
		/// </summary>
		private void addDatabaseSetting()
		{
			addDefaultSetting(GarnodexRes.DbSettingsAddDatabaseNewCaption, false);
		}

		/// <summary>
		/// Appends a new default entry and makes it current. With standard false, it takes the
		/// provider from the chooser dialog and adds nothing if the dialog is cancelled. With
		/// standard true, it looks up the Firebird provider by name.
		/// </summary>
		private void addDefaultSetting(string caption, bool standard)
		{
			IDbProviderInfo providerInfo = null;

			if (!standard)
			{
				var dlg = StandardDialogVm.CreateDialog(typeof(ChooseProviderDialogView),
					typeof(ChooseProviderDialogViewVm));

				if (dlg.ShowDialog().GetValueOrDefault())
				{
					providerInfo = (dlg.PageVm as ChooseProviderDialogViewVm).CurrentProviderInfo;
				}
				else
				{
					return;
				}
			}
			else
			{
				// If this provider is not registered, providerInfo stays null and
				// CreateDefaultDatabaseSetting falls back to the first registered provider.
				providerInfo = DbProviderManager.GetProviderInfo("FirebirdSql.Data.FirebirdClient");
			}
			var dbSetting = CreateDefaultDatabaseSetting(providerInfo);
			// Overrides the standard caption that CreateDefaultDatabaseSetting assigns, so entries
			// added through AddCommand get the "new" caption.
			dbSetting.Caption = caption;
			_DatabaseSettings.Add(dbSetting);
			CurrentDatabaseSetting = dbSetting;
		}

		/// <summary>
		/// Erzeugt eine Standard-Datenbankeinstellung für den angegebenen Provider
		/// (ohne Provider wird der erste verfügbare verwendet)
		/// </summary>
		public static DatabaseSettingsPageVmBase CreateDefaultDatabaseSetting(IDbProviderInfo providerInfo)
		{
			// Falls back from the given provider to the first registered one; with no provider
			// registered at all, the method returns null.
			if (providerInfo == null)
			{
				providerInfo = DbProviderManager.ProviderInfos.FirstOrDefault();
			}
			if (providerInfo == null)
			{
				return null;
			}
            
			var dbSettingsVm = providerInfo.CreateSettingsPageVm() as DatabaseSettingsPageVmBase;
			// A fresh Id means WriteToSettings finds no previous stored entry for it, so a new
			// entry starts without carried-over doc-store values.
			dbSettingsVm.Id = Guid.NewGuid();
			dbSettingsVm.View = providerInfo.CreateSettingsPage();
			(dbSettingsVm.View as FrameworkElement).DataContext = dbSettingsVm;
			dbSettingsVm.Caption = GarnodexRes.DbSettingsAddDatabaseStandardCaption;
			// The connection string starts as the provider's default, so the page opens prefilled.
			dbSettingsVm.ConnectionString = providerInfo.GetDefaultConnectionString();
			return dbSettingsVm;
		}

		///<summary>
		///RemoveCommand: entfernt die aktuelle Datenbankeinstellung
		///</summary>
		public ICommand RemoveCommand
		{
			get
			{
				if (_RemoveCommand == null)
					_RemoveCommand = new RelayCommand(removeDatabaseSetting, canRemoveDatabaseSetting);
				return _RemoveCommand;
			}
		}

		private void removeDatabaseSetting()
		{
			// Only the in-memory list changes; the stored Databases stay as they were until
			// WriteToSettings runs on an Ok close.
			_DatabaseSettings.Remove(CurrentDatabaseSetting);
		}

		private bool canRemoveDatabaseSetting()
		{
			return CurrentDatabaseSetting != null;
		}
		/// <summary>
		/// Schreibt die Datenbankeinstellungen in die Settings zurück
		/// </summary>
		public void WriteToSettings()
		{
			// The snapshot is taken before Clear so each rewritten entry can still look up its
			// previous doc-store values by Id.
			var previousDatabases = this.Settings.Databases.ToList();
			this.Settings.Databases.Clear();
			foreach (var vm in _DatabaseSettings)
			{
				// Document-store values are taken over from the previous entry with the same Id.
				var previous = previousDatabases.FirstOrDefault(d => d.Id == vm.Id);
				// Every written entry gets Standard set to false, whatever the stored entry had.
				var odbcDatabaseSetting = new DatabaseSettings
				{
					// Id must be handled differently, because of backup/restore request Id is never set
					Id = (vm.Id == Guid.Empty) ? Guid.NewGuid() : vm.Id,
					Caption = vm.Caption,
					Standard = false,
					ConnectionString = vm.ConnectionString,
					ProviderName = vm.ProviderName,
					TablePrefix = vm.TablePrefix
				};
				// New entries, or entries whose Id was empty and just got a fresh Guid, find no
				// match and get no doc-store values copied.
				if (previous != null)
				{
					odbcDatabaseSetting.ExternalDocStore = previous.ExternalDocStore;
					odbcDatabaseSetting.DocStoreSettings = previous.DocStoreSettings;
					odbcDatabaseSetting.FileBasedDocStorePath = previous.FileBasedDocStorePath;
				}
				this.Settings.Databases.Add(odbcDatabaseSetting);
			}
		}
		///<summary>
		///CancelCommand
		/// </summary>
		public ICommand CancelCommand
		{
			get
			{
				if (_CancelCommand == null)
					_CancelCommand = new RelayCommand(runCancelCommand, canRunCancelCommand);
				return _CancelCommand;
			}
		}

		private void runCancelCommand()
		{
		}

		private bool canRunCancelCommand()
		{
			return true;
		}

		#region IsTaskRunning functionality

		/// <summary>
		/// Gets or sets whether a task is running
		/// </summary>
		public bool IsTaskRunning
		{
			get { return _IsTaskRunning; }
			set
			{
				_IsTaskRunning = value;
				// NoTaskRunning has no backing field, so its change notification is raised
				// together with IsTaskRunning.
				OnPropertyChanged("IsTaskRunning");
				OnPropertyChanged("NoTaskRunning");
			}
		}

		/// <summary>
		/// the preferred height
		/// </summary>
		public override double PreferredHeight
		{
			// With Resizeable false, the dialog stays at this size of 720 wide by 550 high.
			get { return 550; }
		}

		/// <summary>
		/// the preferred width
		/// </summary>
		public override double PreferredWidth
		{
			get { return 720; }
		}

		/// <summary>
		/// Gets a value indicating whether resizeable 
		/// </summary>
		public override bool Resizeable
		{
			get { return false; }
		}

		/// <summary>
		/// negated value of IsTaskRunning
		/// </summary>
		public bool NoTaskRunning
		{
			get { return IsTaskRunning == false; }
		}

		/// <summary>
		/// to check that it is whether canClose
		/// </summary>
		/// <param name="closingOption">indicating closing option</param>
		/// <param name="interactionPossible">indicating interactionPossible</param>
		/// <returns>always true</returns>
		public override Boolean CanClose(DialogViewModelBase.ClosingOption closingOption, Boolean interactionPossible)
		{
			return true;
		}

		/// <summary>
		/// Writes the settings when closed with Ok and restarts if the selected database was changed
		/// </summary>
		/// <param name="closingOption">indicating Closingoption</param>
		public override void Close(DialogViewModelBase.ClosingOption closingOption)
		{
			// Only Ok writes the list back; any other closing option discards the edits made in
			// the dialog.
			if (closingOption == ClosingOption.Ok)
			{
				WriteToSettings();
				// WriteToSettings replaced every DatabaseSettings object, so the application's
				// selection is re-pointed at the matching new object: by Id, or by Caption when
				// its Id is empty.
				if (DrariLixApp.Instance.SelectedDatabaseSettings != null)
				{
					if (DrariLixApp.Instance.SelectedDatabaseSettings.Id != Guid.Empty)
					{
						// FirstOrDefault runs before the assignment, so the lambda still sees the
						// old selection's Id; if that entry was removed, the selection becomes
						// null.
						DrariLixApp.Instance.SelectedDatabaseSettings = Settings.Databases.Where(c => c.Id == DrariLixApp.Instance.SelectedDatabaseSettings.Id).FirstOrDefault();
					}
					else
					{
						// With duplicate captions, the first entry in list order wins.
						DrariLixApp.Instance.SelectedDatabaseSettings = Settings.Databases.Where(c => c.Caption == DrariLixApp.Instance.SelectedDatabaseSettings.Caption).FirstOrDefault();
					}
					DatabaseSettingsPageVmBase dbOld = null;
					// A null selection here, such as after removing the selected entry, means no
					// page is found and no restart happens.
					if (DrariLixApp.Instance.SelectedDatabaseSettings != null)
					{
						// The page view model with the same Id supplies the Changed flag that
						// decides whether the running application must restart.
						dbOld = DatabaseSettings.Where(a => a.Id == DrariLixApp.Instance.SelectedDatabaseSettings.Id).FirstOrDefault();
					}
					if (dbOld != null)
					{
						if (dbOld.Changed)
						{
                            // The message is shown first, then the application restarts with
                            // KeepAutoLogin and CloseIt.
                            LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.DbSettingsRestartMessage, GarnodexRes.DbSettingsRestartCaption);
							LxApp.Instance.Restart(null, RestartFlags.KeepAutoLogin | RestartFlags.CloseIt);
						}
					}

				}
			}
		}
        #endregion
		#region Backup Restore Task support section-------------------------

		/// <summary>
		/// Gets the value of Shutdown
		/// </summary>
		public bool ShutdownNeeded
		{
			get { return _ShutdownNeeded; }
		}


        /// <summary>
        /// BackupCommand and ExportCommand share RunBackupCommand and CanRunBackupCommand and
        /// differ only in the isExport argument.
        /// </summary>
        private RelayCommand _BackupCommand;
        public RelayCommand BackupCommand
        {
            get
            {
                if (_BackupCommand == null)
                    _BackupCommand = new RelayCommand(() => RunBackupCommand(false), CanRunBackupCommand);
                return _BackupCommand;
            }
        }

        /// <summary>
        /// Gets exportCommand
        /// </summary>
        private RelayCommand _ExportCommand;
        public RelayCommand ExportCommand
        {
            get
            {
                if (_ExportCommand == null)
                    _ExportCommand = new RelayCommand(() => RunBackupCommand(true), CanRunBackupCommand);
                return _ExportCommand;
            }
        }

        /// <summary>
        /// to check whether is it local Database
        /// </summary>
        /// <param name="connectionString">it indicates connection server</param>
        /// <param name="provider">it indicates the Database type</param>
        /// <param name="database">it indicates database</param>
        public static bool IsLocalDatabase(string connectionString, string provider, out string database)
        {
            // When the provider is not registered, this returns false and database stays null;
            // otherwise the provider decides and fills database.
            var result = false;
            database = null;
            var dbProviderInfo = DbProviderManager.GetProviderInfo(provider);
            if (dbProviderInfo != null)
            {
                result = dbProviderInfo.IsLocalDatabase(connectionString, out database);
            }
            return result;
        }
        /// <summary>
        /// The boolean variable 'isExport' in RunBackupCommand method coordinates the export and backup 
        /// commands: if isExport="false" a backup task is started and its result is shown when it ends;
        /// if isExport="true" the database is exported to XML, optionally only the metadata.
        /// </summary>
        /// <param name="isExport">it indicates whether export executed or not</param>
        private void RunBackupCommand(bool isExport)
        {
            // Works on the entry that is current when the command runs; CanRunBackupCommand keeps
            // it non-null.
            var dbSettings = CurrentDatabaseSetting;
            var connectionString = dbSettings.DecryptConnectionString();
            dbSettings.DecryptDocStoreConnectionString();
            var fileBasedDocStorePath = dbSettings.FileBasesDocStorePath;
            if (!isExport) 
            {
                    // The backup runs through the application's ObjectAccess and DocStoreAccess;
                    // from the selected entry only the file-based doc-store path is passed.
                    var task = Backup.BackupDatabaseTaskAsync(null, LxApp.Instance.ObjectAccess,
                        LxApp.Instance.DocStoreAccess, fileBasedDocStorePath);
                    // A null task means no backup was started, so IsTaskRunning stays false and no
                    // message is shown.
                    if (task != null)
                    {
                        // The continuation is marshalled back through InvokeOnDispatcher, clears
                        // IsTaskRunning in both outcomes, and shows either all exception messages
                        // or the success message.
                        task.ContinueWith(t => InvokeOnDispatcher.Invoke(() =>
                        {
                            IsTaskRunning = false;
                    if (t.IsFaulted)
                    {
                                LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(
                                    GarnodexRes.DbSettingsBackupFailedP1,
                            ExceptionMessageHelper.GetAllMessages(t.Exception)));
                    }
                    else
                    {
                                LxApp.Instance.UserInteraction.ShowMessageBox(
                                    GarnodexRes.DbSettingsBackupMessage,
                                    GarnodexRes.DbSettingsBackupCaption,
                                    MessageBoxButton.OK);
                            }
                        }));
                        IsTaskRunning = true;
                    }
            }
            else
            {
				// No is the default answer, so a full export with data is what happens unless the
				// user picks Yes.
				var r = LxApp.Instance.UserInteraction.ShowMessageBox("Soll nur die Metadaten exportiert werden?", "Nur Metadaten exportieren", MessageBoxButton.YesNo, LxMessageBoxImage.Question, MessageBoxResult.No);
				var onlyMeta = r == MessageBoxResult.Yes;
                // The export uses the decrypted connection string and provider of the current
                // entry.
                Export.BackupDatabaseXml(connectionString, CurrentDatabaseSetting.ProviderName, onlyMeta);
            }
        }

        private bool CanRunBackupCommand()
        {
            return CurrentDatabaseSetting != null;
        }
		
        /// <summary>
        /// RestoreCommand and ImportCommand share RunRestoreCommand and CanRunRestoreCommand and
        /// differ only in the isImport argument.
        /// </summary>
        private RelayCommand _RestoreCommand;
        public RelayCommand RestoreCommand
        {
            get
            {
                if (_RestoreCommand == null)
                    _RestoreCommand = new RelayCommand(() => RunRestoreCommand(false), () => CanRunRestoreCommand());
                return _RestoreCommand;
            }
        }

        private RelayCommand _CleanUpCommand;

        public RelayCommand CleanUpCommand
        {
            get
            {
                if (_CleanUpCommand == null)
                    _CleanUpCommand = new RelayCommand(() => RunCleanUp(), () => CanRunCleanUp());
                return _CleanUpCommand;
            }
            
        }

		/// <summary>
		/// Gets importCommand
		/// </summary>
        private RelayCommand _ImportCommand;
        public RelayCommand ImportCommand
        {
            get
            {
                if (_ImportCommand == null)
                    _ImportCommand = new RelayCommand(() => RunRestoreCommand(true), CanRunRestoreCommand);
                return _ImportCommand;
            }
        }

        /// <summary>
        /// On success, it sets ShutdownNeeded, closes the dialog and restarts the application with
        /// the temporary file produced by the clean-up; on false, nothing further happens.
        /// </summary>
        private void RunCleanUp()
        {
            string tmpFile;
            if (CleanUp.CleanUpDatabase(CurrentDatabaseSetting.DecryptConnectionString(),
                                  CurrentDatabaseSetting.ProviderName, out tmpFile))
            {
                _ShutdownNeeded = true;
                DialogVm.Close(true);
                // The file path travels to the restarted instance as "--force_db_dialog:" followed
                // by tmpFile, for example "--force_db_dialog:C:\\tmp\\x.fdb".
                LxApp.Instance.Restart(new List<string> { string.Format("--force_db_dialog:{0}", tmpFile) },
                    RestartFlags.KeepAutoLogin | RestartFlags.CloseIt);
            }
        }

        private bool CanRunCleanUp()
        {
            return CurrentDatabaseSetting != null;
        }


        /// <summary>
        /// Both branches end the same way on success: ShutdownNeeded is set, the dialog closes, and
        /// the application restarts with the temporary file passed back by the restore or import
        /// call.
        /// </summary>
        private void RunRestoreCommand(bool isImport)
        {
				string tmpFile;
				var connectionString = CurrentDatabaseSetting.DecryptConnectionString();
				var docStoreconnectionString = CurrentDatabaseSetting.DocStoreConnectionString;
				var fileBasedDocStorePath = CurrentDatabaseSetting.FileBasesDocStorePath;
				if (!isImport)
				{
					if (Backup.RestoreDatabase(connectionString,
						CurrentDatabaseSetting.ProviderName,
						docStoreconnectionString, fileBasedDocStorePath, out tmpFile))
					{
						// Set before the dialog is closed, so ShutdownNeeded already reads true
						// while the close is processed.
						_ShutdownNeeded = true;
						DialogVm.Close(true);
						LxApp.Instance.Restart(new List<string> { string.Format("--force_db_dialog:{0}", tmpFile) },
							RestartFlags.KeepAutoLogin | RestartFlags.CloseIt);
					}
				}
				else
				{
					// Unlike the binary restore, the XML import also receives the entry's
					// TablePrefix and gets no doc-store values.
					if (Export.RestoreDatabaseXml(connectionString, CurrentDatabaseSetting.TablePrefix,
						CurrentDatabaseSetting.ProviderName,out tmpFile))
					{
						_ShutdownNeeded = true;
						DialogVm.Close(true);
						LxApp.Instance.Restart(new List<string> { string.Format("--force_db_dialog:{0}", tmpFile) },
							RestartFlags.KeepAutoLogin | RestartFlags.CloseIt);
					}
				}
        }

        private bool CanRunRestoreCommand()
        {
            return CurrentDatabaseSetting != null;
        }

        /// <summary>
        /// checks the task of checking Database..sets the IsTaskRunning as True or False and 
        /// sets the connectionString for checking Database
        /// CheckDatabaseCommand and InvokeOnDispatcher methods show ShowWarningBox if it     
        /// is faulted; else it shows ShowMessageBox.
        /// </summary>
        private void RunCheckDatabaseCommand()
        {
			// Set before the task is created, so the dialog shows as busy for the whole check.
			IsTaskRunning = true;
            var connectionString = CurrentDatabaseSetting.DecryptConnectionString();

            CheckDatabase.CheckDatabaseTaskAsync(null, connectionString, CurrentDatabaseSetting.ProviderName).ContinueWith(t =>
                                                                                                                 InvokeOnDispatcher.Invoke(
                                                                                                                     () =>
                                                                                                                     {
                                                                                                                         IsTaskRunning = false;
                                                                                                                         if(t.IsFaulted)
                                                                                                                         {
                                                                                                                             // GetAllMessages gathers the messages of the
                                                                                                                             // aggregated exception into the warning text.
                                                                                                                             LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(GarnodexRes.DbSettingsCheckFailedP1, ExceptionMessageHelper.GetAllMessages(t.Exception)));
                                                                                                                         }
                                                                                                                         else
                                                                                                                         {
                                                                                                                             // The check result is an enum value whose
                                                                                                                             // description is put into the success message.
                                                                                                                             var msg=string.Format(GarnodexRes.DbSettingsCheckOkP1, DescriptionFetcher.FetchEnum(t.Result));
                                                                                                                                LxApp.Instance.UserInteraction.ShowMessageBox(msg,GarnodexRes.DbSettingsCheckOkCaption,MessageBoxButton.OK);
                                                                                                                          }
                                                                                                                     }));
        }

        /// <summary>
        /// returns true if a CurrentDatabaseSetting is selected, else false.
        /// </summary>
        private bool CanRunCheckDatabaseCommand()
        {
            return CurrentDatabaseSetting != null;
        }

        private RelayCommand _CheckDatabaseCommand;

        /// <summary>
        /// Gets checkDatabaseCommand
        /// </summary>
        public RelayCommand CheckDatabaseCommand
        {
            get
            {
                if (_CheckDatabaseCommand == null)
                    _CheckDatabaseCommand = new RelayCommand(RunCheckDatabaseCommand, CanRunCheckDatabaseCommand);
                return _CheckDatabaseCommand;
            }
        }

		#endregion

	}
}
