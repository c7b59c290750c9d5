/*
 * Declares data-contract entity types and a module class that wires this area into the application
 * singleton `LxApp.Instance`. `Address` and `City` are property bags whose setters raise change
 * notifications. `Address` also formats a display line and parses a one-line address string.
 * `Bezirk` and `Bundesland` derive from `Verwaltungseinheit`, and `Bezirk` exposes the inherited
 * `NextLevel` link under another name. `BaseEntitiesModule` is exported for discovery. Its
 * `Initialize` registers mappers, type metadata, rights, edit pages, a nav bar item and settings;
 * `CreateDefaultData` seeds a start group and the main folder; `AfterLoginAction` gives the
 * logged-in user a default folder.
 */
namespace Garnodex.BaseEntities
{
    /// <summary>
    /// Address is a sub-object serialized by the data-contract serializer, which writes members in
    /// their `Order` values. Validation and logic are attached through attributes rather than code
    /// in this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/Garnodex/BaseEntities")]
    [Garnodex.Infrastructure.Attributes.ValidatorAttribute(typeof(Garnodex.BaseEntities.Validation.AddressValidator))]
    [Garnodex.Infrastructure.Attributes.LogicAttribute(typeof(Garnodex.BaseEntities.Logic.AddressLogic))]
    public class Address : Garnodex.Infrastructure.LxSubObject
    {
        /// <summary>
        /// Each property here stores the new value in its backing field first and then raises
        /// `OnPropertyChanged`, so listeners already read the new value when notified.
        /// </summary>
        private Usage _Usage;
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Verwendung")]
        public Usage Usage
        {
            get { return _Usage; }
            set
            {
                _Usage = value;
                // The string passed to `OnPropertyChanged` must match the property name exactly,
                // because listeners identify the changed property by this text.
                OnPropertyChanged("Usage");
            }
        }
        private string _Street;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Straße")]
        public string Street
        {
            get { return _Street; }
            set
            {
                _Street = value;
                OnPropertyChanged("Street");
            }
        }
        private string _Number;
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Nummer")]
        public string Number
        {
            get { return _Number; }
            set
            {
                _Number = value;
                OnPropertyChanged("Number");
            }
        }
        private bool _UseFullAddressBlock;
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, IsRequired=false)]
        public bool UseFullAddressBlock
        {
            get { return _UseFullAddressBlock; }
            set
            {
                _UseFullAddressBlock = value;
                OnPropertyChanged("UseFullAddressBlock");
            }
        }
        private string _FullAddressBlock;
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, IsRequired=false)]
        public string FullAddressBlock
        {
            get { return _FullAddressBlock; }
            set
            {
                _FullAddressBlock = value;
                OnPropertyChanged("FullAddressBlock");
            }
        }
        /// <summary>
        /// Backing field for `UseCustomSalutation`; its name differs in spelling from the property,
        /// so a rename must update both places separately.
        /// </summary>
        private bool _UseCustomSalution;
        [System.Runtime.Serialization.DataMemberAttribute(Order=6, IsRequired=false)]
        public bool UseCustomSalutation
        {
            get { return _UseCustomSalution; }
            set
            {
                _UseCustomSalution = value;
                OnPropertyChanged("UseCustomSalutation");
            }
        }
        private string _CustomSalutation;
        [System.Runtime.Serialization.DataMemberAttribute(Order=7, IsRequired=false)]
        public string CustomSalutation
        {
            get { return _CustomSalutation; }
            set
            {
                _CustomSalutation = value;
                OnPropertyChanged("CustomSalutation");
            }
        }
        private bool _ForBilling;
        [System.Runtime.Serialization.DataMemberAttribute(Order=8, IsRequired=false)]
        public bool ForBilling
        {
            get { return _ForBilling; }
            set
            {
                _ForBilling = value;
                OnPropertyChanged("ForBilling");
            }
        }
        /// <summary>
        /// `Zip` holds an id reference, while `PostalCode` and `Location` hold free text;
        /// `NiceName` prefers the reference whenever it is non-null.
        /// </summary>
        private Garnodex.Infrastructure.FieldTypes.LxId _Zip;
        [System.Runtime.Serialization.DataMemberAttribute(Order=9, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Ort")]
        public Garnodex.Infrastructure.FieldTypes.LxId Zip
        {
            get { return _Zip; }
            set
            {
                _Zip = value;
                OnPropertyChanged("Zip");
            }
        }
        private Garnodex.Infrastructure.FieldTypes.LxId _Country;
        [System.Runtime.Serialization.DataMemberAttribute(Order=10, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Land")]
        public Garnodex.Infrastructure.FieldTypes.LxId Country
        {
            get { return _Country; }
            set
            {
                _Country = value;
                OnPropertyChanged("Country");
            }
        }
        private string _Location;
        [System.Runtime.Serialization.DataMemberAttribute(Order=11, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Ort")]
        public string Location
        {
            get { return _Location; }
            set
            {
                _Location = value;
                OnPropertyChanged("Location");
            }
        }
        private string _PostalCode;
        [System.Runtime.Serialization.DataMemberAttribute(Order=12, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Postindex")]
        public string PostalCode
        {
            get { return _PostalCode; }
            set
            {
                _PostalCode = value;
                OnPropertyChanged("PostalCode");
            }
        }
        /// <summary>
        /// Builds a one-line display text of the form "Street Number, place" and is recomputed on
        /// every read.
        /// </summary>
        public string NiceName
        {
            get
            {
                // Example without a `Zip` id: `Street` "Hauptstraße", `Number` "5", `PostalCode`
                // "1010", `Location` "Wien" gives "Hauptstraße 5, 1010 Wien". If `PostalCode` is
                // null, the format yields " Wien", and `Trim` reduces it to "Wien".
                string place = Zip != null
                    ? Garnodex.BaseEntities.Logic.PostleitzahlLogic.GetPlzName(Zip)
                    : string.Format("{0} {1}", PostalCode, Location).Trim();
                return string.Format("{0} {1}, {2}", Street, Number, place);
            }
        }
        /// <summary>
        /// Parses text of the form "Street Number, Zip City" into four parts and returns true only
        /// when the text has exactly two comma-separated parts. A null `fullAddress` throws
        /// `NullReferenceException` at the `Split` call.
        /// </summary>
        public static bool SplitAddress(string fullAddress, out string street, out string number, out string zip, out string city)
        {
            bool success = false;
            // All outputs start as empty strings, so on failure the caller receives "" for each of
            // them.
            street = number = zip = city = "";
            string[] parts = fullAddress.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            // Empty entries are removed before counting, so "A 1,,1010 B" still yields two parts,
            // while "A, B, C" yields three and fails.
            if (parts != null && parts.Length == 2)
            {
                // Only the first two words of each part are taken. "Am Hof 2, 1010 Wien" gives
                // street "Am" and number "Hof". A part with fewer words leaves the matching output
                // null through `ElementAtOrDefault`, not "".
                string[] words = parts[0].Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                street = System.Linq.Enumerable.ElementAtOrDefault(words, 0);
                number = System.Linq.Enumerable.ElementAtOrDefault(words, 1);
                words = parts[1].Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                zip = System.Linq.Enumerable.ElementAtOrDefault(words, 0);
                city = System.Linq.Enumerable.ElementAtOrDefault(words, 1);
                success = true;
            }
            return success;
        }
    }
    /// <summary>
    /// Bank connection sub-object with BIC, IBAN and a kind; it derives from `SubObjectBase`, not
    /// `LxSubObject` like `Address`.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/Garnodex/BaseEntities")]
    [Garnodex.Infrastructure.Attributes.ValidatorAttribute(typeof(Garnodex.BaseEntities.Validation.BankConnectionValidator))]
    [Garnodex.Infrastructure.Attributes.LogicAttribute(typeof(Garnodex.BaseEntities.Logic.BankConnectionLogic))]
    [Garnodex.Infrastructure.Attributes.NonMetaDataAttribute()]
    public class BankConnection : Garnodex.ObjectUI.Models.SubObjectBase
    {
        private string _Bic;
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("BIC")]
        public string Bic
        {
            get { return _Bic; }
            set
            {
                _Bic = value;
                OnPropertyChanged("Bic");
            }
        }
        private string _Iban;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("IBAN")]
        public string Iban
        {
            get { return _Iban; }
            set
            {
                _Iban = value;
                OnPropertyChanged("Iban");
            }
        }
        private BankConnectionKind _Kind;
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Art")]
        public BankConnectionKind Kind
        {
            get { return _Kind; }
            set
            {
                _Kind = value;
                OnPropertyChanged("Kind");
            }
        }
    }
    /// <summary>
    /// MEF exports this class as an `IGarnodexModule` so the host can discover it without a direct
    /// reference.
    /// </summary>
    [System.ComponentModel.Composition.Export(typeof(Garnodex.Infrastructure.Interfaces.IGarnodexModule))]
    public class BaseEntitiesModule : Garnodex.Infrastructure.Interfaces.IGarnodexModule
    {
        /// <summary>
        /// Constant capability values read through the module interface: all three `Can` flags
        /// return true, and `Priority` is fixed at 100.
        /// </summary>
        public bool CanInitialize { get { return true; } }
        public bool CanCreateDefaultData { get { return true; } }
        public bool CanAfterLoginAction { get { return true; } }
        public int Priority { get { return 100; } }
        /// <summary>
        /// Registers this module's metadata with the app in a fixed sequence. The folder type group
        /// is registered before the type info that refers to it through
        /// `Constants.FoldersTypeGroupId`.
        /// </summary>
        public void Initialize()
        {
            var app = Garnodex.Infrastructure.LxApp.Instance;

            // Each call to `CreateMappers` builds new mapper instances, so this registration
            // receives its own list.
            app.RegisterMappers(CreateMappers());

            var typeGroups = new System.Collections.Generic.List<Garnodex.Infrastructure.TypeGroupInfo>();
            // `groupName` and `groupTileName` come from the same resource format and argument, so
            // the two strings are always equal.
            string groupName = string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.FoldersP1, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo);
            string groupTileName = string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.FoldersP1, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo);
            System.Nullable<float> groupTileFontSize = Garnodex.Base.GarnodexBaseConsts.TileFontSizeOneLine;
            // Registers the `Folder` type group. Its brushes and images stay at their defaults,
            // and it uses the one-line tile font size.
            typeGroups.Add(new Garnodex.Infrastructure.TypeGroupInfo(Constants.FoldersTypeGroupId, groupName, groupTileName, typeof(Folder),
                default(System.Nullable<System.Guid>), default(System.Windows.Media.Brush), default(System.Windows.Media.Brush), default(string),
                default(System.Windows.Media.ImageSource), default(System.Windows.Media.ImageSource), false, default(System.Windows.Media.ImageSource),
                default(System.Windows.Media.Brush), groupTileFontSize, false));
            app.RegisterTypeGroups(typeGroups);

            var typeInfos = new System.Collections.Generic.List<Garnodex.Infrastructure.TypeInfo>();
            // These defaults apply when `Application.Current` is null, such as when no WPF
            // application object exists: no icons, white text on black, and a light gray group
            // brush.
            System.Windows.Media.ImageSource icon = null;
            System.Windows.Media.ImageSource tileIcon = null;
            System.Windows.Media.ImageSource titleIcon = null;
            System.Windows.Media.Brush foreground = System.Windows.Media.Brushes.White;
            System.Windows.Media.Brush background = System.Windows.Media.Brushes.Black;
            System.Windows.Media.Brush groupBrush = System.Windows.Media.Brushes.LightGray;
            if (System.Windows.Application.Current != null)
            {
                var resources = System.Windows.Application.Current.Resources;
                // Icons are read with `as`, so a resource of the wrong type becomes null. The
                // brushes below use casts, which throw `InvalidCastException` for a non-brush
                // value.
                icon = resources["IconFolders"] as System.Windows.Media.ImageSource;
                tileIcon = resources["TileIconFolders"] as System.Windows.Media.ImageSource;
                titleIcon = resources["TitleIconFolders"] as System.Windows.Media.ImageSource;
                foreground = (System.Windows.Media.Brush)resources["FoldersForegroundBrush"];
                background = (System.Windows.Media.Brush)resources["FoldersBackgroundBrush"];
                groupBrush = (System.Windows.Media.Brush)resources["FoldersGroupBrush"];
            }
            // The type name and the tile name use different resource formats (`FolderP1` and
            // `FolderTileP1`) with the same `NameInfo` argument.
            string typeName = string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.FolderP1, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo);
            string typeTileName = string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.FolderTileP1, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo);
            // Links the `Folder` type info to the group registered above through
            // `Constants.FoldersTypeGroupId`. It is placed in the Objects view category and uses
            // the multi-line tile font size.
            typeInfos.Add(new Garnodex.Infrastructure.TypeInfo(Constants.FolderTypeInfoId, typeName, typeTileName, typeof(Folder),
                Constants.FoldersTypeGroupId, foreground, background, default(string), Garnodex.Infrastructure.ViewCategories.Objects,
                icon, tileIcon, false, titleIcon, groupBrush, Garnodex.Base.GarnodexBaseConsts.TileFontSizeMoreLines, true));
            app.RegisterTypeInfos(typeInfos);

            // The same two types are registered for both the read-object and the write-object
            // command, so both commands cover `Person` and `Justizdienststelle`.
            var rightsTypes = new[] { typeof(Person), typeof(Justizdienststelle) };
            app.UsersAndRights.RegisterObjectTypesForCommand(Garnodex.Base.GarnodexBaseConsts.ReadObjectCommandId, rightsTypes);
            app.UsersAndRights.RegisterObjectTypesForCommand(Garnodex.Base.GarnodexBaseConsts.WriteObjectCommandId, rightsTypes);

            // Hands `BaseLogic` the same `Folder` type that the registrations above use.
            Garnodex.Infrastructure.Logic.BaseLogic.SetFolderType(typeof(Folder));

            // Four edit pages are registered. `Folder` gets two of them: a main page with a null
            // `Category`, and a page in "FileFolderExtensionCategory". The XML view page is bound
            // to the `LxObject` base type, and the assignment page has no `ObjectType`.
            var editPages = new System.Collections.Generic.List<Garnodex.Infrastructure.ObjectEditPage>();
            editPages.Add(new Garnodex.Infrastructure.ObjectEditPage
            {
                ObjectType = typeof(Folder),
                Category = null,
                PageType = typeof(Garnodex.ObjectUI.Views.BaseView),
                ViewModelType = typeof(Garnodex.BaseEntities.EditPages.FolderViewModel)
            });
            editPages.Add(new Garnodex.Infrastructure.ObjectEditPage
            {
                ObjectType = typeof(Garnodex.Infrastructure.LxObject),
                Category = "XmlViewPage",
                PageType = typeof(Garnodex.BaseEntities.EditPages.XmlViewEditPage),
                ViewModelType = typeof(Garnodex.BaseEntities.EditPages.XmlViewEditPageVm)
            });
            editPages.Add(new Garnodex.Infrastructure.ObjectEditPage
            {
                ObjectType = null,
                PageType = typeof(Garnodex.BaseEntities.Pages.AssignmentPage),
                ViewModelType = typeof(Garnodex.BaseEntities.Pages.AssignmentPageVm),
                Category = "AssignmentPage"
            });
            editPages.Add(new Garnodex.Infrastructure.ObjectEditPage
            {
                ObjectType = typeof(Folder),
                PageType = typeof(Garnodex.BaseEntities.FileFolderExtension.FileFolderPageView),
                ViewModelType = typeof(Garnodex.BaseEntities.FileFolderExtension.FileFolderPageViewModel),
                Category = "FileFolderExtensionCategory"
            });
            app.RegisterObjectEditPages(editPages);

            app.RegisterNavBarItems(new[] { typeof(Garnodex.BaseEntities.NavBarItems.FolderNavBarItem) });

            // The first four settings are user-scoped and carry no settings group. Their defaults
            // are `Guid.Empty` for "LastFolders", 50 for "LastUsedMaxRows" and "Alles" for
            // "LastUsedTimeSpan".
            app.Settings.Register<System.Guid>(new Garnodex.Infrastructure.SettingDefinition<System.Guid>(Constants.LastFoldersSettingsId, "LastFolders",
                System.Guid.Empty, true, default(System.Nullable<System.Guid>), Garnodex.Infrastructure.Interfaces.SettingsScopes.User,
                default(System.Type), default(string), default(string), default(string)));
            app.Settings.Register<int>(new Garnodex.Infrastructure.SettingDefinition<int>(Constants.LastUsedMaxRowsSettingsId, "LastUsedMaxRows",
                50, false, default(System.Nullable<System.Guid>), Garnodex.Infrastructure.Interfaces.SettingsScopes.User,
                default(System.Type), default(string), default(string), default(string)));
            app.Settings.Register<string>(new Garnodex.Infrastructure.SettingDefinition<string>(Constants.LastUsedTimeSpanSettingsId, "LastUsedTimeSpan",
                "Alles", false, default(System.Nullable<System.Guid>), Garnodex.Infrastructure.Interfaces.SettingsScopes.User,
                default(System.Type), default(string), default(string), default(string)));
            app.Settings.Register<System.Guid>(new Garnodex.Infrastructure.SettingDefinition<System.Guid>(Constants.LastUsedLevelSettingsId, "LastUsedLevel",
                false, System.Guid.Empty, default(System.Nullable<System.Guid>), Garnodex.Infrastructure.Interfaces.SettingsScopes.User,
                default(System.Type), default(string), default(string), default(string)));
            // The last two settings are global, sit in the general settings group, and name help
            // texts by their resource keys in `BaseEntitiesRes`. Folder creation at top level
            // defaults to true, and the consistency-checked flag defaults to false.
            app.Settings.Register<bool>(new Garnodex.Infrastructure.SettingDefinition<bool>(Constants.TopLevelFolderCreationSettingsId,
                string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.TopLevelCreationSettingsDiscriptionP1, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo),
                true, false, Garnodex.Base.GarnodexBaseConsts.GeneralSettingsGroupId, Garnodex.Infrastructure.Interfaces.SettingsScopes.Global,
                typeof(Garnodex.BaseEntities.Resources.BaseEntitiesRes), "TopLevelCreationSettingsHelp", "TopLevelCreationSettingsHelpUri", default(string)));
            app.Settings.Register<bool>(new Garnodex.Infrastructure.SettingDefinition<bool>(Constants.FolderConsistencyCheckedSid,
                string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.FolderConsistencyCheckedSettingP1, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo),
                false, false, Garnodex.Base.GarnodexBaseConsts.GeneralSettingsGroupId, Garnodex.Infrastructure.Interfaces.SettingsScopes.Global,
                typeof(Garnodex.BaseEntities.Resources.BaseEntitiesRes), "FolderConsistencyCheckedSettingHelp", "FolderConsistencyCheckedSettingHelpUri", default(string)));
        }
        /// <summary>
        /// The mappers of this module's types; Person's mapper brings the tables of its sub-objects
        /// (addresses, telephone numbers, registers, internet addresses) as its references.
        /// </summary>
        public static System.Collections.Generic.List<Garnodex.Infrastructure.BaseObjectMapper> CreateMappers()
        {
            // Returns a fresh list on each call, with twelve mappers added in a fixed order.
            var mappers = new System.Collections.Generic.List<Garnodex.Infrastructure.BaseObjectMapper>();
            mappers.Add(new Garnodex.BaseEntities.Mappers.PersonMapper());
            var folderMapper = new Garnodex.BaseEntities.Mappers.FolderMapper();
            mappers.Add(folderMapper);
            mappers.Add(new Garnodex.BaseEntities.Mappers.VerwaltungseinheitMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.BundeslandMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.BezirkMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.KatastralgemeindeMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.PolitischeGemeindeMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.JustizdienststelleMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.CityMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.OrtschaftMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.PostleitzahlMapper());
            mappers.Add(new Garnodex.BaseEntities.Mappers.CountryMapper());
            return mappers;
        }
        /// <summary>
        /// Can run repeatedly without duplicating data. The start group is registered only if no
        /// group with its id exists yet. The main folder is created, reactivated or renamed only as
        /// needed, and it is committed only when one of those steps changed it.
        /// </summary>
        public void CreateDefaultData()
        {
            var app = Garnodex.Infrastructure.LxApp.Instance;
            if (!System.Linq.Enumerable.Any(app.StartManager.AllGroupInfos, info => info.Id == Constants.LastFoldersStartGroupId))
            {
                app.StartManager.RegisterStartGroup(new Garnodex.Infrastructure.LxStartGroupInfo(Constants.LastFoldersStartGroupId,
                    string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.LastFoldersStartGroupP1, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo),
                    2, typeof(Garnodex.BaseEntities.StartGroups.LastFoldersStartPage), typeof(Garnodex.BaseEntities.StartGroups.LastFoldersStartPageVm)));
            }

            bool changed = false;
            // The main folder is looked up by the fixed id `MainFolderId`, so creation reuses that
            // same id and a later run finds it again.
            Folder mainFolder = app.ObjectAccess.GetObject<Folder>(Garnodex.Base.GarnodexBaseConsts.MainFolderId);
            if (mainFolder == null)
            {
                mainFolder = app.ObjectAccess.NewObject<Folder>(Garnodex.Base.GarnodexBaseConsts.MainFolderId);
                mainFolder.Name = Garnodex.BaseEntities.Resources.BaseEntitiesRes.NewMainFolderName;
                mainFolder.UpdateObjectName();
                changed = true;
            }
            else if (mainFolder.ObjectState != Garnodex.Infrastructure.LxObjectState.Active)
            {
                mainFolder.ObjectState = Garnodex.Infrastructure.LxObjectState.Active;
                changed = true;
            }
            // This name check also runs right after creation. It resets an existing folder's name
            // to the resource value whenever its object name differs from it.
            if (mainFolder.ObjectName != Garnodex.BaseEntities.Resources.BaseEntitiesRes.NewMainFolderName)
            {
                mainFolder.Name = Garnodex.BaseEntities.Resources.BaseEntitiesRes.NewMainFolderName;
                mainFolder.UpdateObjectName();
                changed = true;
            }
            // Example: an existing, Active main folder whose name matches leaves `changed` false,
            // so nothing is committed.
            if (changed)
            {
                app.ObjectAccess.Commit(mainFolder);
            }
        }
        /// <summary>
        /// Makes sure the logged-in user has a usable default folder, creating or reusing one by
        /// name, and then saves the user object.
        /// </summary>
        public void AfterLoginAction()
        {
            var app = Garnodex.Infrastructure.LxApp.Instance;
            var currentUser = app.UsersAndRights.CurrentUser;
            // A user flagged as having no default folder is left untouched, and the user object is
            // not committed.
            if (currentUser.DefaultFolderUnSet)
                return;

            Garnodex.Infrastructure.LxObject defaultFolder = null;
            // The `ExistsObject` check comes before `GetObject`, so a dangling id leaves
            // `defaultFolder` null and leads to creating a new folder.
            if (currentUser.DefaultFolder != null && app.ObjectAccess.ExistsObject(currentUser.DefaultFolder))
            {
                defaultFolder = app.ObjectAccess.GetObject(currentUser.DefaultFolder);
            }
            // Returns only for an existing folder that is not Deleted; a deleted default folder is
            // replaced like a missing one.
            if (defaultFolder != null && defaultFolder.ObjectState != Garnodex.Infrastructure.LxObjectState.Deleted)
                return;

            // If `NewObject` returns something other than a `Folder`, the method stops without
            // changing the user.
            Folder folder = app.ObjectAccess.NewObject(typeof(Folder)) as Folder;
            if (folder == null)
                return;

            app.UsersAndRights.SetDefaults(folder, false);
            string userName = currentUser.Name;
            // Picks the format by the name's last character, ignoring case. "Hans" uses
            // `DefaultFolderLastSStringP2`, while "Anna" uses `DefaultFolderStringP2`. An empty
            // name makes `Substring(-1)` throw `ArgumentOutOfRangeException`, so the user name
            // must be non-empty.
            if (userName.Substring(userName.Length - 1).Equals("s", System.StringComparison.CurrentCultureIgnoreCase))
            {
                folder.Name = string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.DefaultFolderLastSStringP2, userName, Garnodex.Infrastructure.Logic.BaseLogic.GetNiceTypeName<Folder>());
            }
            else
            {
                folder.Name = string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.DefaultFolderStringP2, userName, Garnodex.Infrastructure.Logic.BaseLogic.GetNiceTypeName<Folder>());
            }
            // `ObjectName` must be refreshed here, because the duplicate query below compares
            // against it.
            folder.UpdateObjectName();

            // The new folder is not committed yet, so this counts only stored, non-deleted folders
            // with the same object name. A count of exactly one enters the duplicate branch; zero
            // or several go to the else branch and commit the new folder.
            if (app.ObjectAccess.GetCount<Folder>(f => f.ObjectName == folder.ObjectName && f.ObjectState != Garnodex.Infrastructure.LxObjectState.Deleted) == 1)
            {
                bool createNew = true;
                // In Service or Unattended run mode no dialog is shown, and the existing folder is
                // reused. Otherwise answering Yes reuses it, and answering No creates a new
                // folder.
                if (Garnodex.Helpers.Extensions.EnumExtensions.HasAnyOfFlags(app.RunMode,
                    new System.Enum[] { Garnodex.Infrastructure.Interfaces.AppRunMode.Service, Garnodex.Infrastructure.Interfaces.AppRunMode.Unattended }))
                {
                    createNew = false;
                }
                else if (app.UserInteraction.ShowMessageBox(
                    string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.DuplicateDefaultFolderMessageP2, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo, folder.ObjectName),
                    string.Format(Garnodex.BaseEntities.Resources.BaseEntitiesRes.DuplicateDefaultFolderCaptionP1, Garnodex.BaseEntities.Logic.FolderLogic.NameInfo),
                    System.Windows.MessageBoxButton.YesNo, default(System.Nullable<System.Guid>)) == System.Windows.MessageBoxResult.Yes)
                {
                    createNew = false;
                }

                if (createNew)
                {
                    // Example: if "X" already exists, the new folder becomes "X 2". This name is
                    // not checked again for a clash.
                    folder.Name = folder.Name + " 2";
                    folder.UpdateObjectName();
                    app.ObjectAccess.Commit(folder);
                    currentUser.DefaultFolder = folder.Id;
                }
                else
                {
                    // Uses the same filter as the count, and takes the first matching id as the
                    // user's default folder.
                    Garnodex.Infrastructure.FieldTypes.LxId existingId = System.Linq.Enumerable.FirstOrDefault(
                        app.ObjectAccess.GetIdList<Folder>(default(string), f => f.ObjectName == folder.ObjectName && f.ObjectState != Garnodex.Infrastructure.LxObjectState.Deleted,
                            default(System.Nullable<int>), default(System.Nullable<int>)));
                    currentUser.DefaultFolder = existingId;
                }
            }
            else
            {
                app.ObjectAccess.Commit(folder);
                currentUser.DefaultFolder = folder.Id;
            }
            // Every path that reaches this line has assigned `DefaultFolder`, and this commit
            // saves that assignment on the user object.
            app.ObjectAccess.Commit(currentUser.UserObject);
        }
    }
    /// <summary>
    /// District type deriving from `Verwaltungseinheit`; beyond the base class it adds only a dummy
    /// member and an alias for the parent link.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/Garnodex/BaseEntities")]
    public class Bezirk : Garnodex.BaseEntities.Verwaltungseinheit
    {
        /// <summary>
        /// Always serialized as 0, and any value read during deserialization is discarded by the
        /// empty setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=0)]
        public int Dummy
        {
            get { return 0; }
            set { }
        }
        /// <summary>
        /// Reads and writes the inherited `NextLevel` value directly, so changing either one
        /// changes both.
        /// </summary>
        public Garnodex.Infrastructure.FieldTypes.LxId Bundesland
        {
            get { return NextLevel; }
            set { NextLevel = value; }
        }
    }
    /// <summary>
    /// State type deriving from `Verwaltungseinheit`; it adds only the dummy data member.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/Garnodex/BaseEntities")]
    public class Bundesland : Garnodex.BaseEntities.Verwaltungseinheit
    {
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=0)]
        public int Dummy
        {
            get { return 0; }
            set { }
        }
    }
    /// <summary>
    /// Place object holding a postal code as plain text, a name, id references to a commune and a
    /// country, and an optional position.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/Garnodex/BaseEntities")]
    [Garnodex.Infrastructure.Attributes.LogicAttribute(typeof(Garnodex.BaseEntities.Logic.CityLogic))]
    [Garnodex.Infrastructure.Attributes.NonMetaDataAttribute()]
    public class City : Garnodex.Infrastructure.LxObject
    {
        private string _Zip;
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("PLZ/Zip")]
        public string Zip
        {
            get { return _Zip; }
            set
            {
                _Zip = value;
                OnPropertyChanged("Zip");
            }
        }
        private string _Name;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, IsRequired=false)]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
        private Garnodex.Infrastructure.FieldTypes.LxId _Commune;
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Gemeinde")]
        public Garnodex.Infrastructure.FieldTypes.LxId Commune
        {
            get { return _Commune; }
            set
            {
                _Commune = value;
                OnPropertyChanged("Commune");
            }
        }
        private Garnodex.Infrastructure.FieldTypes.LxId _Country;
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, IsRequired=false)]
        [Garnodex.Infrastructure.Attributes.LabelAttribute("Land")]
        public Garnodex.Infrastructure.FieldTypes.LxId Country
        {
            get { return _Country; }
            set
            {
                _Country = value;
                OnPropertyChanged("Country");
            }
        }
        private System.Nullable<int> _Position;
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, IsRequired=false)]
        public System.Nullable<int> Position
        {
            get { return _Position; }
            set
            {
                _Position = value;
                OnPropertyChanged("Position");
            }
        }
        /// <summary>
        /// Example: `Zip` "1010" and `Name` "Wien" give "1010 Wien". A null `Zip` gives " Wien"
        /// with a leading space, because the result is not trimmed.
        /// </summary>
        protected override string BuildObjectName()
        {
            return string.Format("{0} {1}", Zip, Name);
        }
    }
}
