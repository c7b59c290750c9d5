/*
 * One-way WPF converter, used through its single static instance, that maps a request state to a
 * bitmap loaded from a pack URI in the application's images folder. Converting back throws
 * NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media.Imaging;
using Garnodex.Excerpts.Entities;

namespace Garnodex.Excerpts.Converter
{
    [ValueConversion(typeof(StateType), typeof(BitmapImage))]
    public class StatusToBitmapImageConverter : IValueConverter
    {
        //* Singleton implementation
        public static readonly StatusToBitmapImageConverter Instance = new StatusToBitmapImageConverter();

        /// <summary>
        /// Private, so bindings go through the shared static Instance instead of constructing their
        /// own converters.
        /// </summary>
        private StatusToBitmapImageConverter()
        { }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //* Return nothing, if no valid value for conversion
            if (value == null)
            {
                return null;
            }

            //* Get the desired image
            StateType state = (StateType)value;
            // Each call creates a new BitmapImage from the pack resource. The matching image is
            // not cached between calls.
            switch (state)
            {
                case StateType.NewRequest:
                    return new BitmapImage(new Uri("pack://application:,,,/images/abfragen.png"));
                case StateType.FinishedError:
                    return new BitmapImage(new Uri("pack://application:,,,/images/fehler.png"));
                case StateType.FinishedOK:
                    return new BitmapImage(new Uri("pack://application:,,,/images/ok.png"));
                // Any state not listed above gets the unknown-state image.
                default:
                    return new BitmapImage(new Uri("pack://application:,,,/images/unbekannt.png"));
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
