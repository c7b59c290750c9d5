/*
 * Binds a numeric property of type T to a text field: NumericValue shows the value formatted with
 * DisplayFormat and parses typed text back into Value. Formatting and parsing both use
 * CurrentUICulture, so the shown text parses back. Typed text is kept as entered rather than
 * reformatted. Only decimal, float, byte, double and short, and their nullable forms, are parsed;
 * any other T throws NotSupportedException when text is assigned.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ObjectUI.Validation
{
    public class NumericProperty<T> : ExtendedProperty<T>
    {
        #region Construnctors

        public NumericProperty(GroupViewModel context, string propertyName) : base(context, propertyName)
        {
            this.PreferredInputKind = InputKind.NumericTextBox;
            // With "n" under en-US, 1234.5 shows as "1,234.50", with group separators and the
            // culture's default number of decimals.
            this.DisplayFormat = "n"; // deafult   = numeric
        }

        #endregion

        #region Properties

        public string DisplayFormat { get; set; }

        // parsing is always done according ot Value-Type
        void TrySetValue(string value)
        {
            Type type = typeof(T);

            // The converter yields null for a Nullable T.
            TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(T));

            //Null check
            if (String.IsNullOrWhiteSpace(value))
            {
                //nullable check
                if (Nullable.GetUnderlyingType(type) != null)
                {
                    this.Value = (T)converter.ConvertFrom(null);
                }
                else
                {
                    this.Value = default(T);
                }
            }

            //Value type choice
            if (type == typeof(decimal) || type == typeof(decimal?))
            {
                decimal result;
                // NumberStyles.Any accepts group separators, currency symbols, parentheses and
                // exponents. If parsing fails, Value keeps its previous content; the same holds in
                // each branch below.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentUICulture, out result))
                {
                    this.Value = (T)(object)result;
                }
            }
            else if (type == typeof(float) || type == typeof(float?))
            {
                float result;
                if (float.TryParse(value, NumberStyles.Any, CultureInfo.CurrentUICulture, out result))
                {
                    this.Value = (T)(object)result;
                }
            }
            else if (type == typeof(byte) || type == typeof(byte?))
            {
                byte result;
                if (byte.TryParse(value, NumberStyles.Any, CultureInfo.CurrentUICulture, out result))
                {
                    this.Value = (T)(object)result;
                }
            }
            else if (type == typeof(double) || type == typeof(double?))
            {
                double result;
                if (double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentUICulture, out result))
                {
                    this.Value = (T)(object)result;
                }
            }
            else if (type == typeof(short) || type == typeof(short?))
            {
                short result;
                if (short.TryParse(value, NumberStyles.Any, CultureInfo.CurrentUICulture, out result))
                {
                    this.Value = (T)(object)result;
                }
            }
            else
            {
                throw new NotSupportedException(String.Format("Type '{0}' not supported", type));
            }
        }


        /// <summary>
        /// Value as text in DisplayFormat and the culture that TrySetValue parses with.
        /// </summary>
        private string GetFormatedString()
        {
            return string.Format(CultureInfo.CurrentUICulture, "{0:" + this.DisplayFormat + "}", this.Value);
        }

        #endregion

        #region FollowUp

        private string _NumericValue;

        public string NumericValue
        {
            get
            {
                // Formatted from Value only while no text is cached; after that the getter returns
                // the cached text.
                if (_NumericValue == null)
                {
                    if (HasValue)
                    {
                        _NumericValue = GetFormatedString();
                    }
                }

                // Without a value the text is empty, and that empty string is cached like any
                // other.
                if (_NumericValue == null)
                {
                    _NumericValue = string.Empty;
                }
                return _NumericValue;
            }

            set
            {
                if (_NumericValue == value)
                {
                    return;
                }

                // The raw text is stored before parsing, so the field shows exactly what was typed
                // even when it did not parse.
                _NumericValue = value;

                this.TrySetValue(value);

                this.NotifyPropertyChanged("NumericValue");
            }
        }
        #endregion
    }
}
