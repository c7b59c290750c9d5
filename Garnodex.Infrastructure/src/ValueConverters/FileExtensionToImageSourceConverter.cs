/*
 * Turns a file extension into an icon taken from the application's resources. The input is
 * trimmed, a leading dot is removed and the case is ignored. PNG gets its own icon and PDF and XPS
 * share one. Every other, empty or non-string value gets the generic icon. Conversion is one-way
 * only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Garnodex.Helpers.ValueConverters;

namespace Garnodex.Infrastructure.ValueConverters
{

    /// <summary>
    /// Converts a file extension string to an appropriate ImageSource for the file type.
    /// Examples: &quot;png&quot; => PNG icon, &quot;pdf&quot; => PDF icon etc.
    /// </summary>

    [ValueConversion(typeof(string), typeof(ImageSource))]
    public class FileExtensionToImageSourceConverter : BaseConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var appCurrent = Application.Current;
            // Without a running WPF application there are no resources to read, so no image is
            // returned.
            if (appCurrent == null) return null;

            ImageSource iconImageSource = null;

            var extension = value as string;
            if (!String.IsNullOrWhiteSpace(extension))
            {
                extension = extension.Trim();
                if (extension.StartsWith("."))
                {
                    // Only one leading dot is removed, for example " .pdf " becomes "pdf" and then
                    // "PDF".
                    extension = extension.Substring(1);
                }

                extension = extension.ToUpperInvariant();

                switch (extension)
                {
                    case "PNG":
                        // The as cast gives null when the entry is not an ImageSource, and the
                        // fallback below then applies.
                        iconImageSource = appCurrent.Resources["IconFileTypePNGDark"] as ImageSource;
                        break;

                    case "PDF":
                    case "XPS":
                        iconImageSource = appCurrent.Resources["IconFileTypePDFDark"] as ImageSource;
                        break;

                    default: break;
                }
            }

            // Catches unknown extensions, empty input and resource entries that are missing or of
            // the wrong type.
            if (iconImageSource == null)
            {
                iconImageSource = appCurrent.Resources["IconFileTypeOtherDark"] as ImageSource;
            }

            return iconImageSource;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way binding only: converting back always throws.
            throw new NotImplementedException();
        }
    }
}
