/*
 * Chooses and opens the document store from command-line parameters or saved settings, checks its
 * schema and, when the database is older or empty, may back it up and then update it. The outcome
 * goes back through ref parameters. It also creates the fixed users and groups on first use and
 * builds WPF menu items from action descriptors. Registration methods gather modules, datasets,
 * periodic actions, overview items, edit pages and resources into lists held by the app. Edit page
 * lookup falls back along the type's base classes.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Controls;

using Garnodex.Base;
using Garnodex.Base.Users;
using Garnodex.Base.Settings;
using Garnodex.Composition;
using Garnodex.Controls;
using CalloutHelpHelper = Garnodex.Controls.CalloutHelpHelper;
using Garnodex.DatabaseManagement.Utilities;
using Garnodex.DocumentHelper;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Navigation;
using Garnodex.Resources;

namespace Garnodex
{
    public partial class DrariLixApp : IGarnodexApp
    {
        #region Settings

        /// <summary>
        /// Reports its outcome only through the ref parameters and always returns true when it
        /// returns at all; a faulted backup throws instead. Only some paths write updateOk,
        /// lastMessage, updateCanceled, connected or lastException, so the caller's values stay
        /// unchanged on the others. docStoreConnected is set, and _DocStoreAccess replaced, even
        /// after a cancelled backup or a failed folder probe.
        /// </summary>
        private bool SetupDocstorePersistence(IObjectAccess op, ref DocStoreMode docStoreMode, IDbProviderInfo providerInfo, ref bool updateOk, ref bool docStoreConnected, ref string lastMessage, ref bool updateCanceled, ref bool connected, ref Exception lastException)
        {

            IDocStoreAccess docStore;
            // External mode asks this same composition for a second IDocStoreAccess export and
            // initializes it with the first one as its base.
            var disposableComposition = Composition.GetDisposableComposition();
            docStore = disposableComposition.GetExportedValue<IDocStoreAccess>();

            // Instead of WelcomeScreen setting Commandline options need to be evaluated
            if(ParamDocStoreMode != null)
            {
                docStoreMode = ParamDocStoreMode.Value;
                Settings.SetValue(GarnodexBaseConsts.DocStoreModeSi, ParamDocStoreMode.Value);
                Settings.CommitAll();
            }
            else 
            {
                docStoreMode = Settings.GetValue<DocStoreMode>(GarnodexBaseConsts.DocStoreModeSi);
            }

            // There is no default branch, so a mode other than these three reaches CheckUpdate
            // without any Initialize call.
            switch (docStoreMode)
            {

                // Clears the external and file-based settings so values left from an earlier mode
                // are not carried into the selected database settings.
                case DocStoreMode.DBBased:
                    _SelectedDatabaseSettings.FileBasedDocStorePath = null;
                    _SelectedDatabaseSettings.DocStoreSettings = null;
                    _SelectedDatabaseSettings.ExternalDocStore = false;

                    docStore.Initialize(op.ConnectionString, op.ProviderName);
                    break;

                case DocStoreMode.External:
                    // The base store is opened on the main connection first, because the second
                    // store below is initialized with it as its base.
                    docStore.Initialize(op.ConnectionString, op.ProviderName);

                    string connectionString=null;
                    // ParamDocStoreDatabase is read as a connection string here, but as a folder
                    // path in FileBased mode.
                    if(!String.IsNullOrEmpty(ParamDocStoreDatabase)){
                        connectionString = ParamDocStoreDatabase;

                        // commandline option replaces persisted configuration
                        Settings.SetValue(GarnodexConsts.DocStoreConnectionStringSi, ParamDocStoreDatabase); 
                    }
                    else {
                        connectionString = Settings.GetValue<string>(GarnodexConsts.DocStoreConnectionStringSi);
                    }


                    _SelectedDatabaseSettings.ExternalDocStore = true;
                    // Only the encrypted form is stored in the database settings, while the plain
                    // connection string is used to initialize the store.
                    _SelectedDatabaseSettings.DocStoreSettings = new DatabaseSettings() { Caption = "DocStore", ConnectionString = providerInfo.EncryptConnectionString(connectionString) };
                    var docStoreBase = docStore;
                    var docStoreDb = disposableComposition.GetExportedValue<IDocStoreAccess>();
                    docStoreDb.Initialize(connectionString, op.ProviderName, docStoreBase);
                    docStore = docStoreDb;
                    break;

                case DocStoreMode.FileBased:
                    string docStorePath=null;
                    if(!String.IsNullOrEmpty(ParamDocStoreDatabase)){
                        docStorePath = ParamDocStoreDatabase;
                        // commandline option replaces persisted configuration
                        Settings.SetValue(GarnodexBaseConsts.FileBasedDocStorePathSi, ParamDocStoreDatabase); 
                        // Unlike the External branch, this one also saves the mode itself. Both
                        // are written to disk by the CommitAll after the switch.
                        Settings.SetValue(GarnodexBaseConsts.DocStoreModeSi, DocStoreMode.FileBased);
                    }
                    else {
                        docStorePath = Settings.GetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi);
                    }


                    _SelectedDatabaseSettings.ExternalDocStore = true;
                    _SelectedDatabaseSettings.FileBasedDocStorePath = docStorePath;

                    // Write probe: ensures the folder exists, writes the 16 GUID bytes to a file
                    // named by the GUID in "N" form (32 hex digits), then deletes it. A failure is
                    // only recorded in lastMessage and lastException, and initialization goes on.
                    try{
                        if(!Directory.Exists(docStorePath)){
                            Directory.CreateDirectory(docStorePath);
                        }
                        var guid = System.Guid.NewGuid();
                        var file = Path.Combine(docStorePath, guid.ToString("N"));
                        using(var writer = new System.IO.FileStream(file, System.IO.FileMode.Create, System.IO.FileAccess.Write)){
                            var bytes = guid.ToByteArray();
                            writer.Write(bytes, 0, bytes.Length);
                            writer.Flush();
                        }
                        File.Delete(file);
                    }catch(Exception e){
                        lastMessage=e.Message;
                        lastException=e;
                    }

                    // In this mode the store is still opened on the main database connection, and
                    // the folder path travels only through the selected settings.
                    docStore.Initialize(op.ConnectionString, op.ProviderName);
                    break;
            }

            // Persists the command-line overrides that the External and FileBased branches set
            // without committing.
            Settings.CommitAll();

            var messages = new List<string>();
            // CheckUpdate fills messages; for DatabaseNewer they are joined with CRLF into the
            // formatted text. Results not handled here leave updateOk untouched.
            var updateResult = docStore.CheckUpdate(messages);
            switch (updateResult)
            {
                case CheckUpdateResult.DatabaseNewer:
                    lastMessage = string.Format(GarnodexRes.DbUpdateDatabaseNewerMsgP1, string.Join("\r\n", messages));
                    updateOk = false;
                    break;

                case CheckUpdateResult.DatabaseInProgress:
                    lastMessage = GarnodexRes.DbUpdateDatabaseInProgress;
                    updateOk = false;
                    break;
            }

            // Only an older or empty database enters the backup-and-update path.
            if ((updateResult == CheckUpdateResult.DatabaseOlder) || (updateResult == CheckUpdateResult.DatabaseEmpty))
            {
                bool doUpdate = true;

                MessageBoxResult doBackup;

                // The question is skipped when any of these run-mode flags is set, or when the
                // DISABLEDATABASEBACKUP runtime flag is set. No then means the update runs without
                // a backup.
                if (RunMode.HasAnyOfFlags(AppRunMode.NoDatabaseBackupBeforeUpdate,AppRunMode.SkipInitialUpdate,AppRunMode.AdministrationServices)){
                    doBackup = MessageBoxResult.No;
                }
                else if(RuntimeFlags.GetFlag("DISABLEDATABASEBACKUP")){
                    doBackup = MessageBoxResult.No;
                }
                else{
                    doBackup = UserInteraction.ShowMessageBox(GarnodexRes.DbUpdateBackupQuestion, GarnodexRes.DbUpdateBackupQuestionCaption, MessageBoxButton.YesNoCancel);
                }

                // Cancel stops the update and marks the connection as not made. Execution still
                // falls through to set docStoreConnected and return true.
                if (doBackup == MessageBoxResult.Cancel)
                {
                    updateOk = doUpdate = false;
                    updateCanceled = true;
                    lastMessage = GarnodexRes.DbUpdateUserAbort;
                    connected = false;

                }
                else if (doBackup == MessageBoxResult.Yes)
                {
                    // In DBBased mode this path was cleared to null above. A null task is treated
                    // below as a user abort.
                    var backupTask = Backup.BackupDatabaseTaskAsync(null, op, docStore, _SelectedDatabaseSettings.FileBasedDocStorePath);
                    if (backupTask != null)
                    {
                        // Runs a nested dispatcher loop so the UI keeps pumping messages while it
                        // waits. The continuation ends the frame, and PushFrame then returns.
                        var frame = new DispatcherFrame();
                        backupTask.ContinueWith(t =>
                        {
                            frame.Continue = false;
                        });
                        Dispatcher.PushFrame(frame);

                        // A faulted backup is rethrown, wrapping the task's AggregateException, so
                        // no update runs on a database without its backup.
                        if (backupTask.IsFaulted)
                        {
                            throw new Exception(backupTask.Exception.Message, backupTask.Exception);
                        }
                    }
                    else 
                    {
                        // Here updateCanceled and connected are not changed, unlike the Cancel
                        // branch.
                        updateOk = doUpdate = false;
                        lastMessage = GarnodexRes.DbUpdateUserAbort;
                    }


                }
                if (doUpdate)
                {
                    // Passes the SkipInitialUpdate flag through; the update result becomes
                    // updateOk.
                    updateOk = docStore.UpdateDatabase(RunMode.HasFlag(AppRunMode.SkipInitialUpdate));
                }
            }

            docStoreConnected = true;
            _DocStoreAccess = docStore;
            return true;
        }


        #endregion Settings

        #region Navigation

        /// <summary>
        /// Navigation and WindowManager return the same object under two types.
        /// </summary>
        public ILxNavigation Navigation { get { return _WindowManager; } }

        public LxWindowManager WindowManager { get { return _WindowManager; } }

        #region Navigation-MenuItems

        /// <summary>
        /// Top-level items get a null command parameter, while nested items get themselves as their
        /// parameter. Because item is typed ActionMenuItem, the recursive overload of addMenuItem
        /// is the one called.
        /// </summary>
        private void addActionMenuItem(ObservableCollection<MenuItem> parentMenuItem, List<ActionMenuItem> items)
        {
            foreach (ActionMenuItem item in items)
            {
                addMenuItem(parentMenuItem, item.Icon, item.Name, item.Command, null, item);
            }
        }

        /// <summary>
        /// The icon is wrapped in an Image only when a source is given; otherwise the menu item has
        /// no icon.
        /// </summary>
        private MenuItem createMenuItem(ImageSource imageSource, String caption, ICommand command, Object commandParameter)
        {
            var localMenuItem = new MenuItem();
            if (imageSource != null)
            {
                localMenuItem.Icon = new Image { Source = imageSource };
            }
            localMenuItem.Header = caption;
            localMenuItem.Command = command;
            localMenuItem.CommandParameter = commandParameter;
            return localMenuItem;
        }

        /// <summary>
        /// The item argument is not used; this overload only differs in the static type of its last
        /// argument.
        /// </summary>
        private MenuItem addMenuItem(ObservableCollection<MenuItem> parent, ImageSource imageSource, String caption, ICommand command, Object commandParameter, NavTreeDataItem item)
        {
            var localMenuItem = createMenuItem(imageSource, caption, command, commandParameter);
            if (parent != null)
            {
                parent.Add(localMenuItem);
            }

            return localMenuItem;
        }

        /// <summary>
        /// Adds the item to the parent collection, then attaches its children recursively through
        /// addSubMenuItem.
        /// </summary>
        private MenuItem addMenuItem(ObservableCollection<MenuItem> parent, ImageSource imageSource, String caption, ICommand command, Object commandParameter, ActionMenuItem item)
        {
            var localMenuItem = createMenuItem(imageSource, caption, command, commandParameter);
            if (parent != null)
            {
                parent.Add(localMenuItem);
            }

            if (item.Items != null)
            {
                foreach (ActionMenuItem subItem in item.Items)
                {
                    addSubMenuItem(localMenuItem, subItem.Icon, subItem.Name, subItem.Command, subItem, subItem);
                }
            }

            return localMenuItem;
        }

        /// <summary>
        /// Only builds the item. Neither parent nor item is used, so attaching the result is left
        /// to the caller.
        /// </summary>
        private MenuItem addSubMenuItem(MenuItem parent, ImageSource imageSource, String caption, ICommand command, Object commandParameter, NavTreeDataItem item)
        {
            return createMenuItem(imageSource, caption, command, commandParameter);
        }

        /// <summary>
        /// Recursion depth follows the nesting of Items; a cycle in Items would recurse without
        /// end.
        /// </summary>
        private MenuItem addSubMenuItem(MenuItem parent, ImageSource imageSource, String caption, ICommand command, Object commandParameter, ActionMenuItem item)
        {
            var localMenuItem = createMenuItem(imageSource, caption, command, commandParameter);
            if (parent != null)
            {
                parent.Items.Add(localMenuItem);
            }

            if (item.Items != null)
            {
                foreach (ActionMenuItem subItem in item.Items)
                {
                    addSubMenuItem(localMenuItem, subItem.Icon, subItem.Name, subItem.Command, subItem, subItem);
                }
            }

            return localMenuItem;
        }

        #endregion Navigation-MenuItems

        #endregion Navigation

        #region Default data

        /// <summary>
        /// Seeds records with fixed ids only where they are missing, so repeated calls create
        /// nothing twice. IsFirstRun is set only when the database user is missing. Each group is
        /// loaded or created before the user whose UserGroupCompound refers to it. Without
        /// ObjectAccess nothing happens.
        /// </summary>
        private void setupDefaultData()
        {
            if (ObjectAccess == null)
            {
                return;
            }

            User databaseUser = ObjectAccess.GetObject<User>(GarnodexBaseConsts.DatabaseUserId);
            if (databaseUser == null)
            {
                IsFirstRun = true;
                databaseUser = ObjectAccess.NewObject<User>(GarnodexBaseConsts.DatabaseUserId);
                databaseUser.Name = "Database";
                databaseUser.IsLoginPossible = false;
                databaseUser.UpdateObjectName();
                ObjectAccess.Commit(databaseUser);
            }
            // Reapplied to records that already exist, but only in memory, since there is no
            // commit after it.
            databaseUser.IsLoginPossible = false;
            _DatabaseUser = databaseUser;

            UserGroup systemGroup = ObjectAccess.GetObject<UserGroup>(GarnodexBaseConsts.SystemGroupId);
            if (systemGroup == null)
            {
                systemGroup = ObjectAccess.NewObject<UserGroup>(GarnodexBaseConsts.SystemGroupId);
                systemGroup.Name = "System";
                systemGroup.Kind = UserGroupKind.System;
                systemGroup.UpdateObjectName();
                ObjectAccess.Commit(systemGroup);
            }

            _SystemUser = ObjectAccess.GetObject<User>(GarnodexBaseConsts.SystemUserId);
            if (_SystemUser == null)
            {
                _SystemUser = ObjectAccess.NewObject<User>(GarnodexBaseConsts.SystemUserId);
                _SystemUser.Name = "System";
                _SystemUser.IsLoginPossible = false;
                var systemCompound = new UserGroupCompound { Standard = true, UserGroupId = (LxId)systemGroup };
                _SystemUser.Groups.Add(systemCompound);
                _SystemUser.UpdateObjectName();
                ObjectAccess.Commit(_SystemUser);
            }
            // As for the database user, the system user is kept non-login in memory whether it was
            // loaded or just created.
            _SystemUser.IsLoginPossible = false;

            UserGroup adminGroup = ObjectAccess.GetObject<UserGroup>(GarnodexBaseConsts.AdminGroupId);
            if (adminGroup == null)
            {
                adminGroup = ObjectAccess.NewObject<UserGroup>(GarnodexBaseConsts.AdminGroupId);
                adminGroup.Name = "Admins";
                adminGroup.Kind = UserGroupKind.Admin;
                adminGroup.UpdateObjectName();
                ObjectAccess.Commit(adminGroup);
            }

            UserGroup managerGroup = ObjectAccess.GetObject<UserGroup>(GarnodexBaseConsts.ManagerGroupId);
            if (managerGroup == null)
            {
                managerGroup = ObjectAccess.NewObject<UserGroup>(GarnodexBaseConsts.ManagerGroupId);
                managerGroup.Name = "Managers";
                managerGroup.Kind = UserGroupKind.Manager;
                managerGroup.UpdateObjectName();
                ObjectAccess.Commit(managerGroup);
            }

            UserGroup userGroup = ObjectAccess.GetObject<UserGroup>(GarnodexBaseConsts.UserGroupId);
            if (userGroup == null)
            {
                userGroup = ObjectAccess.NewObject<UserGroup>(GarnodexBaseConsts.UserGroupId);
                userGroup.Name = "Users";
                userGroup.Kind = UserGroupKind.User;
                userGroup.UpdateObjectName();
                ObjectAccess.Commit(userGroup);
            }

            UserGroup guestGroup = ObjectAccess.GetObject<UserGroup>(GarnodexBaseConsts.GuestGroupId);
            if (guestGroup == null)
            {
                guestGroup = ObjectAccess.NewObject<UserGroup>(GarnodexBaseConsts.GuestGroupId);
                guestGroup.Name = "Guests";
                guestGroup.Kind = UserGroupKind.Guest;
                guestGroup.UpdateObjectName();
                ObjectAccess.Commit(guestGroup);
            }

            User adminUser = ObjectAccess.GetObject<User>(GarnodexBaseConsts.AdminUserId);
            if (adminUser == null)
            {
                adminUser = ObjectAccess.NewObject<User>(GarnodexBaseConsts.AdminUserId);
                adminUser.Name = "Admin";
                adminUser.IsLoginPossible = true;
                var adminCompound = new UserGroupCompound { Standard = true, UserGroupId = (LxId)adminGroup };
                adminUser.Groups.Add(adminCompound);
                adminUser.UpdateObjectName();
                ObjectAccess.Commit(adminUser);
            }
            // The admin is the only seeded account allowed to log in.
            adminUser.IsLoginPossible = true;
        }

        #endregion Default data

        /// <summary>
        /// Copies five help settings into static help state, so Settings must already be imported.
        /// </summary>
        internal void setupHelpProperties()
        {
            CalloutHelpHelper.HelpManager.SourcesPath = Settings.GetValue<string>(GarnodexConsts.GarnodexSourceFolderId);
            CalloutHelpHelper.HelpManager.EditMode = Settings.GetValue<bool>(GarnodexConsts.HelpEditModeId);
            CalloutHelp.ShowHelpOnMouseOver = Settings.GetValue<bool>(GarnodexConsts.HelpOpenOnMouseEnterId);
            CalloutHelp.CloseHelpOnMouseLeave = Settings.GetValue<bool>(GarnodexConsts.HelpCloseOnMouseLeaveId);
            CalloutHelp.CloseTimeout = Settings.GetValue<int>(GarnodexConsts.HelpCloseTimeoutId);
        }

        /// <summary>
        /// The foreach casts each element to BaseObjectMapper, so an element of any other type
        /// throws InvalidCastException.
        /// </summary>
        public void RegisterMappers(IEnumerable<IMapperInformation> mappers)
        {
            foreach (BaseObjectMapper mapper in mappers)
            {
                Infrastructure.Model.Instance.AddBaseMapper(mapper);
            }
        }

        #region Composition
        public ILxComposition Composition { get { return _Composition; } }

        /// <summary>
        /// Supplies the [Import] members of the given object from the app's composition.
        /// </summary>
        private void ComposeParts(object anObject)
        {
            _Composition.ComposeParts(anObject);
        }

        #endregion Composition

        #region IGarnodexApp

        /// <summary>
        /// These imports are set by the composition container and stay null until the app has been
        /// composed.
        /// </summary>
        [Import]
        public IProgressInformation ProgressInformation { get { return _ProgressInformation; } set { _ProgressInformation = value; } }
        [Import]
        public ISettings Settings { get { return _Settings; } set { _Settings = value; } }
        [Import]
        public IUserInteraction UserInteraction { get { return _UserInteraction; } set { _UserInteraction = value; } }
        [Import]
        public IUsersAndRights UsersAndRights { get { return _UsersAndRights; } set { _UsersAndRights = value; } }
        [Import]
        public ILicensing Licensing { get { return _Licensing; } set { _Licensing = value; } }
        [Import]
        public IDxProcessor DxProcessor { get { return _DxProcessor; } set { _DxProcessor = value; } }

        /// <summary>
        /// Created on the first read and then reused.
        /// </summary>
        public IAboutConfig AboutConfig { get { if(_AboutConfig ==null){
            _AboutConfig = new About.AboutConfig();
        } return _AboutConfig; } }

        public List<ActionMenuItem> ActionMenu { get { return _ActionMenu; } }

        /// <summary>
        /// A null list is ignored. Unlike the other registrations there is no duplicate check, so
        /// the same items can be added twice.
        /// </summary>
        public void RegisterActionMenuItems(List<ActionMenuItem> items)
        {
            if (items != null)
            {
                ActionMenu.AddRange(items);
            }
        }

        #region Run Modul
        public List<DependentModule> Modules { get { return _Modules; } }

        /// <summary>
        /// Deduplicates by file name, ignoring case, and keeps the highest MinVersion. Example: if
        /// one module is registered with MinVersion 2 and then with 3, the entry with 3 replaces it
        /// and moves to the end. With 3 and then 2, or with equal versions, the first entry stays.
        /// </summary>
        public void RegisterDependentModules(IEnumerable<DependentModule> modules)
        {
            foreach (var module in modules)
            {
                var present = Modules.FirstOrDefault(m => m.FileName.Equals(module.FileName, StringComparison.InvariantCultureIgnoreCase));
                if (present != null)
                {
                    if (present.MinVersion < module.MinVersion)
                    {
                        Modules.Remove(present);
                        Modules.Add(module);
                    }
                }
                else
                {
                    Modules.Add(module);
                }
            }
        }
        #endregion Run Modul

        public List<DatasetInfo> Datasets { get { return _Datasets; } }

        /// <summary>
        /// The first registration for an Id wins; later ones with the same Id are dropped silently.
        /// </summary>
        public void RegisterDatasetInfos(IEnumerable<DatasetInfo> datasets)
        {
            foreach (var dataset in datasets)
            {
                if (!Datasets.Any(ds => ds.Id == dataset.Id))
                {
                    Datasets.Add(dataset);
                }
            }
        }

        public List<PeriodicAction> PeriodicActions { get { return _PeriodicActions; } }

        /// <summary>
        /// Same rule as datasets: the first action registered for an Id is kept.
        /// </summary>
        public void RegisterPeriodicActions(IEnumerable<PeriodicAction> actions)
        {
            foreach (var action in actions)
            {
                if (!PeriodicActions.Any(a => a.Id == action.Id))
                {
                    PeriodicActions.Add(action);
                }
            }
        }
        
        public List<OverviewItem> OverviewItems { get { return _OverviewItems; } }

        /// <summary>
        /// Same rule again: the first overview item registered for an Id is kept.
        /// </summary>
        public void RegisterOverviewItems(IEnumerable<OverviewItem> items)
        {
            foreach (var item in items)
            {
                if (!OverviewItems.Any(i => i.Id == item.Id))
                {
                    OverviewItems.Add(item);
                }
            }
        }

        public List<ObjectEditPage> ObjectEditPages { get { return _ObjectEditPages; } }

        /// <summary>
        /// In AdministrationServices mode no pages are registered. A second page for the same type
        /// and category throws, and pages earlier in the same batch stay registered.
        /// </summary>
        public void RegisterObjectEditPages(IEnumerable<ObjectEditPage> pages)
        {
            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.AdministrationServices))
            {
                return;
            }
            foreach (var page in pages)
            {
                if (!ObjectEditPages.Any(p => (p.ObjectType == page.ObjectType) && (p.Category == page.Category)))
                {
                    ObjectEditPages.Add(page);
                }
                else
                {
                    throw new Exception($"Duplicate ObjectEditPage registration for Type \"{page.ObjectType.Name}\", category \"{page.Category}\"");
                }
            }
        }

        /// <summary>
        /// A non-empty category must match exactly. A null category returns every page of the type,
        /// and an empty string returns only pages whose category is null or empty. If nothing is
        /// found for a type, its base type is tried recursively. Example: B derives from A and only
        /// A has pages, so a query for B returns A's pages. The results are lazy queries over the
        /// live list.
        /// </summary>
        public IEnumerable<ObjectEditPage> GetObjectEditPages(Type objectType, string category)
        {
            IEnumerable<ObjectEditPage> pages = null;

            if (objectType != null)
            {
                if (!String.IsNullOrEmpty(category))
                {
                    pages = ObjectEditPages.Where(ep => ep.ObjectType == objectType && ep.Category == category);
                }
                else if (category == null)
                {
                    pages = ObjectEditPages.Where(ep => ep.ObjectType == objectType);
                }
                else
                {
                    pages = ObjectEditPages.Where(ep => (ep.ObjectType == objectType) && string.IsNullOrEmpty(ep.Category));
                }
                // Count() runs the query; for a type with no base type the empty query is returned
                // rather than null.
                if ((pages == null || pages.Count() == 0) &&
                    (objectType.BaseType != null))
                {
                    pages = GetObjectEditPages(objectType.BaseType, category);
                }
            }
            else if (category != null)
            {
                pages = ObjectEditPages.Where(ep => ep.Category == category);
            }
            else
            {
                pages = ObjectEditPages;
            }
            return pages;
        }
        #endregion IGarnodexApp

        /// <summary>
        /// Each URI becomes a new SharedResourceDictionary merged into the application resources.
        /// In WPF, dictionaries merged later take precedence when keys collide.
        /// </summary>
        public void RegisterResources(IEnumerable<Uri> resourceUris)
        {
            foreach (var uri in resourceUris)
            {
                #region Resx
                var resourceDictionary = new SharedResourceDictionary.SharedResourceDictionary();
                resourceDictionary.Source = uri;
                Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
                #endregion Resx
            }
        }

        /// <summary>
        /// The cast selects the IEnumerable overload; without it a Uri[] argument would bind to
        /// this method again and recurse.
        /// </summary>
        public void RegisterResources(params Uri[] uris)
        {
            RegisterResources((IEnumerable<Uri>)uris);
        }

        /// <summary>
        /// Merged as given, without wrapping it in a SharedResourceDictionary.
        /// </summary>
        public void RegisterResource(ResourceDictionary resource)
        {
            Application.Current.Resources.MergedDictionaries.Add(resource);
        }
    }
}
