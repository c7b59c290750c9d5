/*
 * Immutable description of a navigation group: id, names, parent group, images, brushes, page and
 * view-model types, rights and help references, and tile settings. Every value is fixed by the
 * constructor and exposed through read-only properties. Defaults for a few values are applied
 * either at construction or when they are read.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Windows.Media;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Defines a heading group of actions in a program's navigation bar
    /// </summary>
    public class LxActionGroupInfo : ILxActionInfo, ILayoutInformation
    {
        private bool _IgnoreNavBar;
        private Guid? _ParentGroupId;
        private ImageSource _ImageSource;
        private ImageSource _TileImageSource;
        private ImageSource _TitleImageSource;
        private Brush _ForegroundBrush;
        private Brush _BackgroundBrush;
        private Brush _GroupBrush;
        private float? _TileFontSize;
        private string _TileName;
        private Guid _Id;
        private string _Name;
        private Type _PageType;
        private Type _PageVmType;
        private Type _ObjectTypeForRights;
        private Guid? _CommandIdForRights;
        private Type _HelpResourceType;
        private string _HelpResourceNameText;
        private string _HelpResourceNameUri;
        private Guid? _LiveTileInfoId;

        /// <summary>
        /// Precondition: tileFontSize must be given even though it is optional in the signature;
        /// every other argument may be left out.
        /// </summary>
        public LxActionGroupInfo(Guid id,
                                 string name,
                                 Guid? parentGroupId = null,
                                 string tileName = null,
                                 Brush foregroundBrush = null,
                                 Brush backgroundBrush = null,
                                 ImageSource imageSource = null,
                                 ImageSource tileImageSource = null,
                                 Type pageType = null,
                                 Type pageVmType = null,
                                 Type objectTypeForRights = null,
                                 Guid? commandIdForRights = null,
                                 Type helpResourceType = null,
                                 string helpResourceNameText = null,
                                 string helpResourceNameUri = null,
                                 ImageSource titleImageSource = null,
                                 Brush groupBrush = null,
                                 float? tileFontSize = null,
                                 bool ignoreNavBar = false,
                                 Guid? liveTileInfoId = null)
        {
            _Id = id;
            _Name = name;
            // A null or empty tile name falls back to the group name; for example, name "Sales"
            // with no tileName gives TileName "Sales".
            _TileName = string.IsNullOrEmpty(tileName) ? name : tileName;
            _ParentGroupId = parentGroupId;
            // Null brushes are replaced at construction: a white foreground and a dark gray
            // background.
            _ForegroundBrush = foregroundBrush == null ? Brushes.White : foregroundBrush;
            _BackgroundBrush = backgroundBrush == null ? Brushes.DarkGray : backgroundBrush;
            _ImageSource = imageSource;
            _TileImageSource = tileImageSource;
            _PageType = pageType;
            _PageVmType = pageVmType;
            _ObjectTypeForRights = objectTypeForRights;
            _CommandIdForRights = commandIdForRights;
            _HelpResourceType = helpResourceType;
            _HelpResourceNameText = helpResourceNameText;
            _HelpResourceNameUri = helpResourceNameUri;
            _TitleImageSource = titleImageSource;
            // Kept as given, possibly null; the GroupBrush getter supplies the fallback.
            _GroupBrush = groupBrush;
            _TileFontSize = tileFontSize;
            _IgnoreNavBar = ignoreNavBar;
            _LiveTileInfoId = liveTileInfoId;

            // Checked after all fields are assigned; throwing here means no instance is returned,
            // so every constructed group has a tile font size.
            if (!_TileFontSize.HasValue)
            {
                throw new NullReferenceException("TileFontSize");
            }
        }

        /// <summary>
        /// Passed through unchanged; false unless ignoreNavBar was set.
        /// </summary>
        public bool IgnoreNavBar { get { return _IgnoreNavBar; } }

        /// <summary>
        /// Nullable; null when no parent group id was passed.
        /// </summary>
        public Guid? ParentGroupId { get { return _ParentGroupId; } }

        public ImageSource ImageSource { get { return _ImageSource; } }

        public ImageSource TileImageSource { get { return _TileImageSource; } }

        public ImageSource TitleImageSource { get { return _TitleImageSource; } }

        public Brush ForegroundBrush { get { return _ForegroundBrush; } }

        public Brush BackgroundBrush { get { return _BackgroundBrush; } }

        /// <summary>
        /// When no group brush was given, each read returns a new light gray brush (RGB 180, 180,
        /// 180), so two reads give different, unfrozen instances.
        /// </summary>
        public Brush GroupBrush { get { return _GroupBrush == null ? new SolidColorBrush(Color.FromRgb(180, 180, 180)) : _GroupBrush; } }

        /// <summary>
        /// Since the constructor refuses a missing size, this check does not fire for a constructed
        /// instance, and the stored value is returned.
        /// </summary>
        public float TileFontSize { get { if (!_TileFontSize.HasValue) { throw new NullReferenceException("TileFontSize"); } return _TileFontSize.Value; } }

        public string TileName { get { return _TileName; } }

        public Guid Id { get { return _Id; } }

        public string Name { get { return _Name; } }

        public Type PageType { get { return _PageType; } }

        public Type PageVmType { get { return _PageVmType; } }

        /// <summary>
        /// ObjectTypeForRights and CommandIdForRights are only stored and returned; nothing here
        /// interprets them.
        /// </summary>
        public Type ObjectTypeForRights { get { return _ObjectTypeForRights; } }

        public Guid? CommandIdForRights { get { return _CommandIdForRights; } }

        public Type HelpResourceType { get { return _HelpResourceType; } }

        public string HelpResourceNameText { get { return _HelpResourceNameText; } }

        public string HelpResourceNameUri { get { return _HelpResourceNameUri; } }

        public Guid? LiveTileInfoId { get { return _LiveTileInfoId; } }
    }
}
