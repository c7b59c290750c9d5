/*
 * Maps a pair of WPF element type and property name to a setter that applies a string value to a
 * DependencyObject. Callers take the shared Instance, ask GetConversion for a setter and then call
 * it with the target object and the string. The only registered pair loads an Image's picture from
 * a file path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Garnodex.Report.Conversions
{
    public class ConvertPropertyToUIProperty
    {
        private static ConvertPropertyToUIProperty _Instance;
        /// <summary>
        /// Each entry holds the exact target type, the property name in upper case and the setter.
        /// Names must be stored upper case because GetConversion upper-cases the requested name
        /// before comparing.
        /// </summary>
        private List<Tuple<Type, string, Action<DependencyObject, string>>> _AvailableConversion;

        public static ConvertPropertyToUIProperty Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ConvertPropertyToUIProperty();
                }
                return _Instance;
            }
        }

        #region COnverssion for Image
        private void ConvertImageSource(DependencyObject obj, string path)
        {
            // An empty or whitespace path, or a file that does not exist, leaves the object
            // unchanged. A target that is not an Image is ignored the same way.
            if (string.IsNullOrWhiteSpace(path) == true || File.Exists(path) == false) { return; }
            Image im = obj as Image;
            // Path.GetFullPath resolves a relative path against the current directory, which gives
            // the absolute path that the file Uri needs.
            if (im != null)
                im.Source = new BitmapImage(new Uri(Path.GetFullPath(path)));
        }
        #endregion


        /// <summary>
        /// Cree un Objet.
        /// </summary>
        public ConvertPropertyToUIProperty()
        {
            _AvailableConversion = new List<Tuple<Type, string, Action<DependencyObject, string>>>();
            // Because the lookup is upper-cased, "Source" and "source" both match this entry.
            _AvailableConversion.Add(Tuple.Create<Type, string, Action<DependencyObject, string>>(typeof(Image), "SOURCE", this.ConvertImageSource));
        }
        public Action<DependencyObject, string> GetConversion(Type depObjType, string propertyName)
        {
            // The type must match exactly, so subclasses of Image do not match. With no match,
            // FirstOrDefault returns null and no setter is returned; a null propertyName
            // throws.
            return _AvailableConversion.Where(a => a.Item1 == depObjType && a.Item2 == propertyName.ToUpperInvariant()).FirstOrDefault()?.Item3;
        }
    }
}
