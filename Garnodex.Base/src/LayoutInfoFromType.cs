using System;
using System.Windows.Media;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
    /// <summary>
    /// Розташування об'єкта або групи
    /// </summary>
    public class LayoutInfoFromType : ILayoutInformation, IIdAndName
    {

        private Type _SourceType;
        private TypeInfo _SourceTypeInfo;
        private TypeGroupInfo _SourceTypeGroupInfo;
        private ImageSource _ImageSource;
        private ImageSource _TileImageSource;
        private ImageSource _TitleImageSource;
        private Brush _ForegroundBrush;
        private Brush _BackgroundBrush;
        private Brush _GroupBrush;
        private string _TileName;
        private float? _TileFontSize;
        private string _Name;

        /// <summary>
        /// Each Create call gives a separate instance with its own caches.
        /// </summary>
        private LayoutInfoFromType(Type type)
        {
            _SourceType = type;
        }
        /// <summary>
        /// Фабричний метод
        /// </summary>
        public static LayoutInfoFromType Create(Type type)
        {
            return new LayoutInfoFromType(type);
        }

        /// <summary>
        /// Тип об'єкта, на якого посилається вказівник
        /// </summary>
        public Type SourceType { get { return _SourceType; } }
        /// <summary>
        /// Інформація про тип об'єкта, на якого посилається вказівник
        /// </summary>
        public TypeInfo SourceTypeInfo
        {
            get
            {
                if (_SourceTypeInfo == null)
                {
                    _SourceTypeInfo = LxApp.Instance.GetTypeInfo(SourceType);
                }
                return _SourceTypeInfo;
            }
        }
        /// <summary>
        /// Інформація про групу типів об'єкта, на якого посилається вказівник
        /// </summary>
        public TypeGroupInfo SourceTypeGroupInfo
        {
            get
            {
                // A type without a group, or an unknown type, repeats the lookup on every read.
                if (_SourceTypeGroupInfo == null && SourceTypeInfo != null)
                {
                    if (SourceTypeInfo.GroupId.HasValue)
                    {
                        _SourceTypeGroupInfo = LxApp.Instance.GetTypeGroupInfo(SourceTypeInfo.GroupId.Value);
                    }
                }
                return _SourceTypeGroupInfo;
            }
        }

        /// <summary>
        /// The name must be a public property of the type info's runtime class, and of the group
        /// info's class when the fallback is reached. The group value is used only when the type
        /// value is null. Brush properties cast the result, so a value of another class throws,
        /// while image and text properties turn it into null.
        /// </summary>
        private object FindValue(string propertyName)
        {
            object result = null;
            if (SourceTypeInfo != null)
            {
                result = SourceTypeInfo.GetType().GetProperty(propertyName).GetValue(SourceTypeInfo, null);
                if (result == null && SourceTypeGroupInfo != null)
                {
                    result = SourceTypeGroupInfo.GetType().GetProperty(propertyName).GetValue(SourceTypeGroupInfo, null);
                }
            }
            return result;
        }

        /// <summary>
        /// Іконка об'єкта, що відповідає типу
        /// </summary>
        public ImageSource ImageSource { get { if (_ImageSource == null) { _ImageSource = FindValue("ImageSource") as ImageSource; } return _ImageSource; } }
        /// <summary>
        /// Зображення на об'єкт
        /// </summary>
        public ImageSource TileImageSource { get { if (_TileImageSource == null) { _TileImageSource = FindValue("TileImageSource") as ImageSource; } return _TileImageSource; } }
        /// <summary>
        /// Зображення для панельки "банерка"
        /// </summary>
        public ImageSource TitleImageSource { get { if (_TitleImageSource == null) { _TitleImageSource = FindValue("TitleImageSource") as ImageSource; } return _TitleImageSource; } }
        /// <summary>
        /// Колір літер
        /// </summary>
        public Brush ForegroundBrush { get { if (_ForegroundBrush == null) { _ForegroundBrush = (Brush)FindValue("ForegroundBrush"); } return _ForegroundBrush; } }
        /// <summary>
        /// Колір фону
        /// </summary>
        public Brush BackgroundBrush { get { if (_BackgroundBrush == null) { _BackgroundBrush = (Brush)FindValue("BackgroundBrush"); } return _BackgroundBrush; } }
        /// <summary>
        /// Колір фону групи об'єктів
        /// </summary>
        public Brush GroupBrush { get { if (_GroupBrush == null) { _GroupBrush = (Brush)FindValue("GroupBrush"); } return _GroupBrush; } }
        /// <summary>
        /// Відображуємий тайлом текст
        /// </summary>
        public string TileName
        {
            get
            {
                // Values are cached only when non-null, so a missing tile name falls back to Name
                // and is looked up again on the next read.
                if (_TileName == null)
                {
                    _TileName = FindValue("TileName") as string;
                    if (_TileName == null)
                    {
                        _TileName = this.Name;
                    }

                }
                return _TileName;
            }
        }
        /// <summary>
        /// Розмір шрифту тайла
        /// </summary>
        public float TileFontSize
        {
            get
            {
                if (!_TileFontSize.HasValue)
                {
                    // The found value must be a boxed float or null. Any other numeric type
                    // throws here. Once read, a non-null value is kept; null gives the default.
                    _TileFontSize = (float?)FindValue("TileFontSize");
                }
                return _TileFontSize.GetValueOrDefault();
            }
        }

        /// <summary>
        /// An unknown type reports Guid.Empty as its Id.
        /// </summary>
        public Guid Id
        {
            get
            {
                if (SourceTypeInfo == null)
                {
                    return Guid.Empty;
                }
                else
                {
                    return SourceTypeInfo.Id;
                }
            }
        }

        public string Name
        {
            get
            {
                // A null name is looked up again on every read.
                if (_Name == null)
                {
                    _Name = FindValue("Name") as string;
                }
                return _Name;
            }
        }
    }
}
