using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Windows.Media;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Represents the structure of a Garnodex Action.</br>
    /// A LxActionInfo item contains all UI-relevant information for Garnodex Actions.
    /// Each LxActionInfo item can either be instantiated manually or, preferably, through the CreateFromGroup() method of the LxActionInfo class,
    /// a factory method that retrieves default values from the LxActionGroupInfo instance assigned to it.
    /// </summary>
    public class LxActionInfo : ILxActionInfo
    {
        private Guid? _ParentGroupId;
        private Guid _Id;
        private string _Name;
        private string _TileName;
        private string _GroupName;
        private ImageSource _ImageSource;
        private ImageSource _TileImageSource;
        private ImageSource _TitleImageSource;
        private Brush _ForegroundBrush;
        private Brush _BackgroundBrush;
        private Brush _GroupBrush;
        private float? _TileFontSize;
        private Type _ObjectTypeForRights;
        private Guid? _CommandIdForRights;
        private RelayCommand<CommandContext> _Command;
        private Type _HelpResourceType;
        private string _HelpResourceNameText;
        private string _HelpResourceNameUri;
        private Guid? _LiveTileInfoId;

        /// <summary>
        /// Initializes a new instance of the <see cref="LxActionInfo"/> class.
        /// </summary>
        public LxActionInfo(Guid id, string name, 
            RelayCommand<CommandContext> command,
            Guid? parentGroupId                        = null,
            string tileName                            = null,
            Brush foregroundBrush                      = null, 
            Brush backgroundBrush                      = null, 
            ImageSource imageSource                    = null, 
            ImageSource tileImageSource                = null, 
            Type objectTypeForRights                   = null,
            Guid? commandIdForRights                   = null,
            Type helpResourceType                      = null, string helpResourceNameText = null, string helpResourceNameUri = null,
            ImageSource titleImageSource               = null,
            Brush groupBrush                           = null,
            float? tileFontSize                        = null,
            Guid? liveTileInfoId                       = null)
        {
            _Id                      = id;
            _Name                    = name;
            _Command                 = command;

            // An empty tile name falls back to the action name, so TileName is never empty unless
            // name is.
            _TileName                = string.IsNullOrEmpty(tileName) ? name : tileName;
            _ParentGroupId           = parentGroupId;
            // Missing brushes default to white text on dark grey, so ForegroundBrush and
            // BackgroundBrush never return null.
            _ForegroundBrush         = foregroundBrush != null   ? foregroundBrush : Brushes.White;
            _BackgroundBrush         = backgroundBrush != null   ? backgroundBrush : Brushes.DarkGray;
            _ImageSource             = imageSource;
            _TileImageSource         = tileImageSource;
            _ObjectTypeForRights     = objectTypeForRights;
            _CommandIdForRights      = commandIdForRights;
            _HelpResourceType        = helpResourceType;
            _HelpResourceNameText    = helpResourceNameText;
            _HelpResourceNameUri     = helpResourceNameUri;
            _TitleImageSource        = titleImageSource;
            _GroupBrush              = groupBrush;
            _TileFontSize            = tileFontSize;
            _LiveTileInfoId          = liveTileInfoId;

            // The tile font size is required even though the parameter defaults to null. Every
            // caller must pass a value, and CreateFromGroup passes the group's size when none is
            // given.
            if (!_TileFontSize.HasValue)
            {
                throw (new NullReferenceException("TileFontSize"));
            }
        }

        #region --- Interface's Properties only ---
        /// <summary>
        /// Gets the parent group GUID.
        /// Is null if the instance is an action but not part of a group.
        /// </summary>
        public Guid? ParentGroupId
        {
            get { return _ParentGroupId; }
        }

        /// <summary>
        /// Gets the instance's image source.
        /// Is null if the instance is an action group; use TileImageSorce instead.
        /// </summary>
        public ImageSource ImageSource
        {
            get { return _ImageSource; }
        }

        /// <summary>
        /// Gets an image that should be displayed on tiles representing action groups.
        /// Usually null if the instance is an action.
        /// </summary>
        public ImageSource TileImageSource
        {
            get { return _TileImageSource; }
        }

        /// <summary>
        /// Gets the title image's image source.
        /// </summary>
        public ImageSource TitleImageSource
        {
            get { return _TitleImageSource; }
        }

        /// <summary>
        /// Gets the foreground brush that should be used when focusing or hovering over the tile.
        /// </summary>
        public Brush ForegroundBrush
        {
            get { return _ForegroundBrush; }
        }

        /// <summary>
        /// Gets the background brush that should be used when focusing or hovering over the tile.
        /// </summary>
        public Brush BackgroundBrush
        {
            get { return _BackgroundBrush; }
        }

        public Brush GroupBrush
        {
            get
            {
                // With no group brush, each read returns a new grey brush (RGB 180,180,180).
                // Instances are therefore not shared between reads, and comparing by reference
                // fails.
                if (_GroupBrush == null)
                {
                    return new SolidColorBrush(Color.FromRgb(180, 180, 180));
                }
                else
                {
                    return _GroupBrush;
                }
            }
        }

        public float TileFontSize
        {
            get
            {
                // This is unreachable for instances built by the constructor, which already
                // rejects a missing size. It only guards against later changes to the field.
                if (!_TileFontSize.HasValue)
                {
                    throw (new NullReferenceException("TileFontSize"));
                }
                else
                {
                    return _TileFontSize.Value;
                }
            }
        }


        /// <summary>
        /// Gets the name that should be visible on the tile.
        /// </summary>
        public string TileName
        {
            get { return _TileName; }
        }

        /// <summary>
        /// Gets the instance's GUID.
        /// </summary>
        public Guid Id
        {
            get { return _Id; }
        }

        /// <summary>
        /// Gets the instance's name.
        /// </summary>
        public string Name
        {
            get { return _Name; }
        }

        /// <summary>
        /// Gets the object type for the UI allowance check.
        /// The sidebar, taskbar and neighbouring actions UI allowance is checked by the instance's access rights and a static access rights service.
        /// </summary>
        /// <remarks>
        /// When adding your action to the UserGroupActionAllowed table, the ObjectType column value should be the object type name that is handled by the implemented method of Execute.
        /// </remarks>      
        public Type ObjectTypeForRights
        {
            get { return _ObjectTypeForRights; }
        }


        /// <summary>
        /// Gets the the command GUID for the UI allowance check.
        /// The sidebar, taskbar and neighbouring actions UI allowance is checked by the instance's access rights and a static access rights service.
        /// </summary>
        /// <remarks>
        /// If not specified, the command GUID equals the one that can be found in the command column in the UserGroupActionAllowed table.
        /// You can use these GUIDs to specify the action as an alternative to the object type.
        /// Note that, when modifying the UserGroupActionAllowed table, you must use the actual GUID specified in the table and not the one
        /// set here if none explicitely set to a value diffeent than null.
        /// </remarks>      
        public Guid? CommandIdForRights
        {
            get { return _CommandIdForRights; }
        }

        /// <summary>
        /// Gets the Command assigned to the instance.
        /// Can be null in case a derived class overrides the Command property and defines the command.
        /// </summary>
        public RelayCommand<CommandContext> Command
        {
            get { return _Command; }
        }

        /// <summary>
        /// Gets the static type containing the resources used for the instance.
        /// Set the HelpResourceNameText and HelpResourceNameUri to specify localized resources for the instance.
        /// </summary>
        public Type HelpResourceType
        {
            get { return _HelpResourceType; }
        }

        /// <summary>
        /// Gets the key that can be used in the specified static help resource type to retrieve the instance's help text.
        /// </summary>
        public string HelpResourceNameText
        {
            get { return _HelpResourceNameText; }
        }

        /// <summary>
        /// Gets the key that can be used in the specified static help resource type to retrieve the instance's help uri.
        /// </summary>
        public string HelpResourceNameUri
        {
            get { return _HelpResourceNameUri; }
        }

        /// <summary>
        /// Passed through unchanged from the constructor or from CreateFromGroup; may be null.
        /// </summary>
        public Guid? LiveTileInfoId { get => _LiveTileInfoId; }
        #endregion

        #region  --- Factory Methods ---
        /// <summary>
        /// Builds an action that inherits brushes, images, help resource type, group brush and font
        /// size from the group. The type argument names the resource keys and becomes
        /// ObjectTypeForRights. For example, with T named Invoice the action name is read from the
        /// static property Invoice of the group's HelpResourceType. The tile name is read from
        /// InvoiceTile, and the help keys are HelpActionInvoiceText and HelpActionInvoiceUri.
        /// </summary>
        public static LxActionInfo CreateFromGroup<T>(Guid actionId, RelayCommand<CommandContext> command, LxActionGroupInfo actionGroupInfo, 
            string actionName                          = null,
            string actionTileName                      = null,
            Guid? commandIdForRights                   = null,
            string helpResourceNameText                = null, string helpResourceNameUri = null,
            float? tileFontSize                        = null,
            Guid? liveTileInfoId                       = null
            ) 
            where T: LxObject
        {
            // Only the short type name is used in keys, so two LxObject types with the same name
            // in different namespaces resolve to the same resources.
            Type t = typeof(T);
            // Whitespace-only names count as missing and are replaced from resources.
            if (string.IsNullOrWhiteSpace(actionName))
            {
                // Precondition: the group's HelpResourceType must be non-null and expose a static
                // property named exactly like T. Otherwise this throws a NullReferenceException,
                // because neither lookup is null-checked.
                actionName = actionGroupInfo.HelpResourceType.GetProperty(t.Name).GetValue(null, null).ToString();
            }
            if (string.IsNullOrWhiteSpace(actionTileName))
            {
                // Unlike the name lookup, a missing "Tile" property is tolerated through the
                // null-conditional and leads to the fallback below. If the property exists but
                // returns null, ToString still throws.
                actionTileName = actionGroupInfo.HelpResourceType.GetProperty(t.Name + "Tile")?.GetValue(null, null).ToString();
            }
            // Covers both a missing tile resource and one that yields an empty or whitespace
            // string. The tile then shows the action name.
            if (string.IsNullOrWhiteSpace(actionTileName))
            {
                actionTileName = actionName;
            }
            // Help keys are built by convention and are not checked for existence here. A resource
            // class without these properties is only noticed where the keys are resolved.
            if (string.IsNullOrWhiteSpace(helpResourceNameText))
            {
                helpResourceNameText = "HelpAction" + t.Name + "Text";
            }
            if (string.IsNullOrWhiteSpace(helpResourceNameUri))
            {
                helpResourceNameUri = "HelpAction" + t.Name + "Uri";
            }
            // The group's own Id becomes ParentGroupId, so every action created here belongs to a
            // group. The argument order must match the constructor's positional parameters,
            // because several neighbours share a type (two brushes, two image sources, two
            // strings).
            return new LxActionInfo(actionId, actionName, command, actionGroupInfo.Id, actionTileName,
                                    actionGroupInfo.ForegroundBrush, actionGroupInfo.BackgroundBrush, actionGroupInfo.ImageSource, actionGroupInfo.TileImageSource, t, commandIdForRights,
                                    actionGroupInfo.HelpResourceType, helpResourceNameText, helpResourceNameUri,
                                    actionGroupInfo.TitleImageSource,
                                    actionGroupInfo.GroupBrush,
                                    tileFontSize ?? actionGroupInfo.TileFontSize,
                                    liveTileInfoId);

        }


        #endregion


    }




}
