/*
 * Layout and display data for a group of objects of one type: id, names, parent group, images,
 * brushes, tile font size and flags for history and expanding. Values are fixed at construction
 * except the parent, which SetParent can replace. Brushes and tile and title images fall back to
 * defaults when not given. A tile font size is required.
 */
using System;
using System.Windows.Media;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
    public class TypeGroupInfo : ILayoutInformation, IIdAndName
    {
        private Guid _Id;
        private bool _InHistory;
        private string _Name;
        private Type _ObjectType;
        private ImageSource _ImageSource;
        private ImageSource _TileImageSource;
        private ImageSource _TitleImageSource;
        private Guid? _ParentGroupId;
        private string _HelpTopic;
        private Brush _ForegroundBrush;
        private Brush _BackgroundBrush;
        private Brush _GroupBrush;
        private float? _TileFontSize;
        private string _TileName;
        private bool _ExpandAlways;

        /// <summary>
        /// Every argument after objectType is optional, yet tileFontSize must still be given: a
        /// call leaving it null throws NullReferenceException after the fields are set. Other
        /// defaults: shown in history, not always expanded.
        /// </summary>
        public TypeGroupInfo(Guid id, string name, string tileName, Type objectType, Guid? parentGroupId = null, Brush foregroundBrush = null, Brush backgroundBrush = null, string helpTopic = null, ImageSource imageSource = null, ImageSource tileImageSource = null, bool inHistory = true, ImageSource titleImageSource = null, Brush groupBrush = null, float? tileFontSize = null, bool expandAlways = false)
        {
            _Id = id;
            _Name = name;
            _TileName = tileName;
            _ObjectType = objectType;
            _ParentGroupId = parentGroupId;
            _ImageSource = imageSource;
            _TileImageSource = tileImageSource;
            _HelpTopic = helpTopic;
            _ForegroundBrush = foregroundBrush;
            _BackgroundBrush = backgroundBrush;
            _InHistory = inHistory;
            _TitleImageSource = titleImageSource;
            _GroupBrush = groupBrush;
            _TileFontSize = tileFontSize;
            _ExpandAlways = expandAlways;

            if (!_TileFontSize.HasValue)
                throw new NullReferenceException(nameof(TileFontSize));
        }

        public void SetParent(Guid id)
        {
            // Overwrites any parent given in the constructor; since a plain Guid is passed, this
            // cannot return a group to having no parent.
            _ParentGroupId = id;
        }

        public Guid Id
        {
            get { return _Id; }
        }

        public bool InHistory
        {
            get { return _InHistory; }
        }

        public string Name
        {
            get { return _Name; }
        }

        public Type ObjectType
        {
            get { return _ObjectType; }
        }

        public ImageSource ImageSource
        {
            get { return _ImageSource; }
        }

        public ImageSource TileImageSource
        {
            // Ist kein TileImageSource gesetzt, dann wird die normale _ImageSource zurückgegeben
            get
            {
                if (_TileImageSource != null)
                {
                    return _TileImageSource;
                }
                return this.ImageSource;
            }
        }

        public ImageSource TitleImageSource
        {
            // Ist kein Title gesetzt, dann wird das Image aus der ImageSource zurückgegeben
            get
            {
                if (_TitleImageSource != null)
                {
                    return _TitleImageSource;
                }

                return this.ImageSource;
            }
        }

        public Guid? ParentGroupId
        {
            get { return _ParentGroupId; }
        }

        public string HelpTopic
        {
            get { return _HelpTopic; }
        }

        public Brush ForegroundBrush
        {
            get
            {
                if (_ForegroundBrush == null)
                {
                    // Without a given brush, each read returns a new white brush, so two reads
                    // never yield the same instance; a given brush is returned itself.
                    return new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff));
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
                    // Default background is black, created anew on each read like the foreground.
                    return new SolidColorBrush(Color.FromRgb(0x00, 0x00, 0x00));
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
                    // Default group brush is grey (180, 180, 180), also created anew on each read.
                    return new SolidColorBrush(Color.FromRgb(180, 180, 180));
                }
                return _GroupBrush;
            }
        }

        public float TileFontSize
        {
            get
            {
                // Returns the size given at construction, which the constructor already requires.
                if (!_TileFontSize.HasValue)
                    throw new NullReferenceException(nameof(TileFontSize));

                return _TileFontSize.Value;
            }
        }

        public string TileName
        {
            get { return _TileName; }
        }

        public bool ExpandAlways
        {
            get { return _ExpandAlways; }
        }
    }
}
