/*
 * View model for a tile showing one LxObjectInfo, whose TypeInfo is looked up once at
 * construction. Layout values are resolved lazily and cached: the three images come from the
 * TypeInfo and fall back to its type group when the type has none; brushes and font size come from
 * the TypeInfo or fixed defaults; names come from the object info. Subclasses may override the
 * tile name and font size, which raises property change, and supply extra text through
 * GetAdditionalInfos.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Windows.Media;

namespace Garnodex.Base
{
    /// <summary>
    /// Stellt eine Kachel für ein LxObjectInfo dar.
    /// </summary>
    public class ObjectInfoTile : ViewModelBase, ILayoutInformation, IIdAndName
    {
        private LxObjectInfo _ObjectInfo;
        private TypeInfo _TypeInfo;

        private ImageSource _ImageSource;
        private ImageSource _TileImageSource;
        private ImageSource _TitleImageSource;
        private Brush _ForegroundBrush;
        private Brush _BackgroundBrush;
        private Brush _GroupBrush;
        private float? _TileFontSize;
        private string _TileName;

        public ObjectInfoTile(LxObjectInfo objectInfo)
        {
            _ObjectInfo = objectInfo;
            // objectInfo must not be null here because its Type is read immediately; the later
            // null checks on ObjectInfo never see a null in practice.
            _TypeInfo = LxApp.Instance.GetTypeInfo(_ObjectInfo.Type);
        }

        public LxObjectInfo ObjectInfo
        {
            get { return _ObjectInfo; }
        }

        public TypeInfo TypeInfo
        {
            get { return _TypeInfo; }
        }

        public ImageSource ImageSource
        {
            get
            {
                // Only a non-null image counts as cached, so a null result is resolved again on
                // every read.
                if (_ImageSource == null && TypeInfo != null)
                {
                    ILayoutInformation linfo = TypeInfo;
                    if (linfo.ImageSource == null)
                    {
                        // The fallback goes one level up only: the group's image is taken even if
                        // it is null too, and a missing group leaves linfo null.
                        if (TypeInfo.GroupId != null)
                        {
                            var group = LxApp.Instance.GetTypeGroupInfo(TypeInfo.GroupId.Value);
                            linfo = group;
                        }
                    }

                    if (linfo != null)
                        _ImageSource = linfo.ImageSource;
                }
                return _ImageSource;
            }
        }

        public ImageSource TileImageSource
        {
            get
            {
                if (_TileImageSource == null)
                {
                    // With no TypeInfo, info stays null and the image stays null; unlike
                    // ImageSource this getter retries the lookup even then.
                    ILayoutInformation info = TypeInfo;
                    if (info != null && info.TileImageSource == null)
                    {
                        if (TypeInfo.GroupId != null)
                        {
                            var group = LxApp.Instance.GetTypeGroupInfo(TypeInfo.GroupId.Value);
                            info = group;
                        }
                    }

                    if (info != null)
                        _TileImageSource = info.TileImageSource;
                }
                return _TileImageSource;
            }
        }

        public ImageSource TitleImageSource
        {
            get
            {
                if (_TitleImageSource == null)
                {
                    ILayoutInformation info = TypeInfo;
                    if (info != null && info.TitleImageSource == null)
                    {
                        if (TypeInfo.GroupId != null)
                        {
                            var group = LxApp.Instance.GetTypeGroupInfo(TypeInfo.GroupId.Value);
                            info = group;
                        }
                    }

                    if (info != null)
                        _TitleImageSource = info.TitleImageSource;
                }
                return _TitleImageSource;
            }
        }

        public Brush ForegroundBrush
        {
            get
            {
                if (_ForegroundBrush == null)
                {
                    // Defaults here are white text on black with a light gray group brush, unlike
                    // NavTreeDataItem's black on white.
                    if (TypeInfo != null)
                        _ForegroundBrush = TypeInfo.ForegroundBrush;
                    else
                        _ForegroundBrush = Brushes.White;
                }
                return _ForegroundBrush;
            }
        }

        public Brush BackgroundBrush
        {
            get
            {
                if (_BackgroundBrush == null)
                {
                    if (TypeInfo != null)
                        _BackgroundBrush = TypeInfo.BackgroundBrush;
                    else
                        _BackgroundBrush = Brushes.Black;
                }
                return _BackgroundBrush;
            }
        }

        public Brush GroupBrush
        {
            get
            {
                if (_GroupBrush == null)
                {
                    if (TypeInfo != null)
                        _GroupBrush = TypeInfo.GroupBrush;
                    else
                        _GroupBrush = Brushes.LightGray;
                }
                return _GroupBrush;
            }
        }

        protected void OverrideTileFontSize(float fontSize)
        {
            // Since the getter only fills the nullable field while it is null, an override set
            // here is never replaced by the type's value.
            _TileFontSize = fontSize;
            OnPropertyChanged("TileFontSize");
        }
        public float TileFontSize
        {
            get
            {
                if (_TileFontSize == null)
                {
                    if (TypeInfo != null)
                        _TileFontSize = TypeInfo.TileFontSize;
                    else
                        _TileFontSize = GarnodexBaseConsts.TileFontSizeMoreLines;
                }
                // Without a TypeInfo the multi-line font size is used, whereas NavTreeDataItem
                // defaults to the one-line size.
                return _TileFontSize.Value;
            }
        }

        protected void OverrideTileName(string tileName)
        {
            _TileName = tileName;
            OnPropertyChanged("TileName");
        }
        public string TileName
        {
            get
            {
                // An override that is null, empty or whitespace falls back to the object's name,
                // or to the placeholder when there is no object info.
                if (string.IsNullOrWhiteSpace(_TileName))
                {
                    if (ObjectInfo != null)
                        return ObjectInfo.Name;
                    else
                        return "<NoObjectInfo>";
                }
                return _TileName;
            }
        }

        public Guid Id
        {
            get 
            {
                // ObjectInfo.Id is nullable; a missing id maps to Guid.Empty.
                if (ObjectInfo != null && ObjectInfo.Id != null)
                    return ObjectInfo.Id.Guid;

                return Guid.Empty;
            }
        }

        public string Name
        {
            get
            {
                if (ObjectInfo != null)
                    return ObjectInfo.Name;

                return "<NoObjectInfo>";
            }
        }
        
        public string AdditionalInfos
        {
            get
            {
                // Not cached; the virtual method is called again on each read.
                return GetAdditionalInfos();
            }
        }

        protected virtual string GetAdditionalInfos()
        {
            return string.Empty;
        }

        /// <summary>
        /// Plain object tiles never carry live data, so LiveTileData is always null.
        /// </summary>
        public bool HasLiveTileData
        {
            get { return false; }
        }

        public ILxLiveTileData LiveTileData
        {
            get { return null; }
        }
    }
}
