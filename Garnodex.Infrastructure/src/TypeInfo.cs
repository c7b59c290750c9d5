/*
 * Holds the display metadata for one module: name and tile name, object type, group, images,
 * brushes, tile font size, help topic, view categories and history/search flags. The constructor
 * stores its arguments as given, but a tile font size must be supplied or construction fails.
 * Getters with optional values fall back to defaults: the tile and title images fall back to the
 * main image, and the brushes fall back to fixed grey or white brushes. CreateFromGroup builds an
 * instance from a TypeGroupInfo, taking the group's id, brushes and font size and always using
 * tile and title views.
 */
using System;
using System.Windows.Media;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Stores UI informations about a module, for abstract usage
    /// The GUID is both a TypeGuid and a TypeId
    /// </summary>
	public class TypeInfo : ILayoutInformation, IIdAndName
	{
		// **********************************************************************************
		// Data members
		// **********************************************************************************

		private Guid _Id;
		private string _Name;
		private ImageSource _ImageSource;
		private ImageSource _TileImageSource;
		private ImageSource _TitleImageSource;
		private Brush _ForegroundBrush;
		private Brush _BackgroundBrush;
		private Brush _GroupBrush;
		private float? _TileFontSize;
		private Guid? _GroupId;
		private bool _ExcludeFromSearch;
		private bool _InHistory;
		private string _HelpTopic;
		private Type _ObjectType;
		private string _TileName;
		private ViewCategories _Views;

		// **********************************************************************************
		// Construction
		// **********************************************************************************

		public TypeInfo(
			Guid id, 
			string name, 
			string tileName, 
            Type objectType,
			Guid? groupId = null, 
			Brush foregroundBrush = null,
			Brush backgroundBrush = null,
			string helpTopic = null, 
			ViewCategories views = ViewCategories.All,
			ImageSource imageSource = null,
			ImageSource tileImageSource = null, 
			bool inHistory = true,
			ImageSource titleImageSource = null,
			Brush groupBrush = null,
			float? tileFontSize = null,
			bool excludeFromSearch = false)
		{
			_Id = id;
			_Name = name;
			_TileName = tileName;
			_GroupId = groupId;
			_ImageSource = imageSource;
			_TileImageSource = tileImageSource;
			_HelpTopic = helpTopic;
            _ObjectType = objectType;
			_ForegroundBrush = foregroundBrush;
			_BackgroundBrush = backgroundBrush;
            _Views = views;
			_InHistory = inHistory;
			_TitleImageSource = titleImageSource;
			_GroupBrush = groupBrush;
			_TileFontSize = tileFontSize;
			_ExcludeFromSearch = excludeFromSearch;

			// The tile font size is optional in the signature only for parameter ordering; leaving
			// it null throws here, so every constructed instance has a value.
			if (!_TileFontSize.HasValue)
			{
				throw new NullReferenceException("TileFontSize");
			}
		}

		// **********************************************************************************
		// Properties
		// **********************************************************************************

		public Guid Id => _Id;

		public string Name => _Name;

		public ImageSource ImageSource => _ImageSource;
		
		/// <summary>
		/// With no dedicated tile image, the main image is used; both are null when no images were
		/// passed, as in CreateFromGroup.
		/// </summary>
		public ImageSource TileImageSource => _TileImageSource ?? ImageSource;

		public ImageSource TitleImageSource => _TitleImageSource ?? ImageSource;

		/// <summary>
		/// Without a stored brush, each read creates a new white brush, so two reads do not return
		/// the same instance.
		/// </summary>
		public Brush ForegroundBrush => _ForegroundBrush ?? new SolidColorBrush( Color.FromRgb( 255, 255, 255 ));
		
		/// <summary>
		/// Falls back to a new dark grey brush, RGB 80,80,80, created on each read.
		/// </summary>
		public Brush BackgroundBrush => _BackgroundBrush ?? new SolidColorBrush(Color.FromRgb(80, 80, 80));

		/// <summary>
		/// Falls back to a new light grey brush, RGB 180,180,180, created on each read.
		/// </summary>
		public Brush GroupBrush => _GroupBrush ?? new SolidColorBrush(Color.FromRgb(180, 180, 180));

		public float TileFontSize
		{
			get
			{
				// The constructor refuses a null font size, so an instance built through it
				// returns the stored value here.
				if (_TileFontSize.HasValue)
				{
					return _TileFontSize.Value;
				}

				throw new NullReferenceException("TileFontSize");
			}
		}

        public Guid? GroupId => _GroupId;

		public bool ExcludeFromSearch => _ExcludeFromSearch;

		public bool InHistory => _InHistory;

		public string HelpTopic => _HelpTopic;

		public Type ObjectType => _ObjectType;

		public string TileName => _TileName;

		public ViewCategories Views => _Views;

		// **********************************************************************************
		// Static builder methods
		// **********************************************************************************

		public static TypeInfo CreateFromGroup<T>(Guid typeInfoId, string name, string tileName, TypeGroupInfo typeGroupInfo, float? fontSize = null, bool inHistory = true, bool excludeFromSearch = false) where T : LxObject
		{
			// An explicit fontSize overrides the group's size, for example 14 gives 14 and null
			// takes the group's TileFontSize. No images, help topic or title image are set, so all
			// image getters return null. A null typeGroupInfo throws on reading its Id.
			return new TypeInfo(
			                 typeInfoId,
			                 name,
			                 tileName,
			                 typeof (T),
			                 typeGroupInfo.Id,
			                 typeGroupInfo.ForegroundBrush,
			                 typeGroupInfo.BackgroundBrush,
			                 null,
			                 ViewCategories.Tile | ViewCategories.Title,
			                 null,
			                 null,
			                 inHistory,
			                 null,
			                 typeGroupInfo.GroupBrush,
			                 fontSize ?? typeGroupInfo.TileFontSize,
			                 excludeFromSearch
				);
		}
	}
}
