using System;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xml;

namespace Garnodex.Helpers.ValueConverters
{
    /// <summary>
    /// Takes a string and converts it into a TextBlock
    /// </summary>
    [ValueConversion(typeof(string), typeof(object))]
    public sealed class StringToXamlConverter : IValueConverter
    {
        /// <summary>
        /// Uses an AttachedProperty to allow markup in a simple TextBlock.
        /// The string can have markup inside |~S~| and |~E~| which marks the start and end of the markup text
        /// <example>|~S~|This text is bold|~E~|</example>
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string input = value as string;
            if (!string.IsNullOrWhiteSpace(input))
            {
                string txt = input;
                // Escaping first keeps user text from being read as XAML; the markers contain no
                // escaped characters, so they survive.
                txt = SecurityElement.Escape(txt);
                // Lazy match, so each |~S~|...|~E~| pair is replaced separately rather than one
                // span covering several pairs.
                MatchCollection matches = Regex.Matches(txt, @"\|~S~\|(.*?)\|~E~\|");
                foreach (var match in matches)
                {
                    string m = match.ToString();
                    if (!string.IsNullOrWhiteSpace(m))
                    {

                        // Braces are doubled because String.Format would otherwise read the
                        // resource reference as a placeholder.
                        string runXaml = String.Format("<Run FontWeight=\"Bold\" Background=\"{{DynamicResource LxAccentuatedBackgroundBrush}}\" Foreground=\"Black\" FontStyle=\"Italic\" Text=\"{0}\" />", m.Replace("|~S~|", "").Replace("|~E~|", ""));
                        // Replace affects every identical occurrence, so repeated marked text is
                        // already handled when its later match is visited.
                        txt = txt.Replace(m, runXaml);
                    }
                }
                //Scan for new lines
                txt = txt.Replace("\r\n", "<LineBreak />");
                string xamlString =
                    $"<TextBlock xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:util=\"clr-namespace:Garnodex.Helpers.Util;assembly=Garnodex.Helpers\" util:TextBlockUtils.AutoTooltip=\"True\" VerticalAlignment=\"Center\" Padding=\"20,0,20,0\" >{txt}</TextBlock>";
                // The result is a freshly parsed TextBlock, so each conversion creates a new
                // element.
                using (XmlReader xr = XmlReader.Create(new StringReader(xamlString)))
                    return XamlReader.Load(xr);
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException("This converter cannot be used in two-way binding.");
        }
    }
}
