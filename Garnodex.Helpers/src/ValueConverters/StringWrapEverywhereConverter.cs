using System;
using System.Globalization;
using System.Windows.Data;

namespace Garnodex.Helpers.ValueConverters
{
    /// <summary>
    /// The StringWrapEverywhereConverter will allow text wraps EVERYWHERE even where there is a Uri or a long word
    /// </summary>
    [ValueConversion(typeof(String), typeof(String))]
    public class StringWrapEverywhereConverter : BaseConverter
    {
        /// <summary>
        /// Inserts zero-width space after each non-whitespace character
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string output = null;
            string input = value as string;
            if (input != null)
            {
                // First pass sizes the buffer: whitespace takes one slot, every other character
                // two.
                int length = 0;

                //Count the required size of the result string
                foreach (char ch in input)
                {
                    if (Char.IsWhiteSpace(ch))
                    {
                        length++;
                    }
                    else
                    {
                        length += 2;
                    }
                }
                //Alocate the result string
                char[] chOutput = new char[length];
                // The counter is reused as the write position for the second pass.
                length = 0;
                //Populate the result string
                for (int i = 0; i < input.Length; i++)
                {
                    char chInput = input[i];
                    if (Char.IsWhiteSpace(chInput))
                    {
                        chOutput[length++] = chInput;
                    }
                    else
                    {
                        chOutput[length++] = chInput;
                        // A zero-width space after each non-whitespace character gives a wrap
                        // point there; "ab c" becomes a, ZWSP, b, ZWSP, space, c, ZWSP.
                        chOutput[length++] = '\u200B'; //This is the zero-width (unicode hex:200B) character
                    }
                }
                output = new string(chOutput);
            }
            // Non-string input returns null.
            return output;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
