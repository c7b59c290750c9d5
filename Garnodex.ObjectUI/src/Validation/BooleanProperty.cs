/*
 * Exposes a nullable boolean as an extended property. Raw values are unboxed to bool?, and a null
 * can be replaced by a fixed value given to the constructor. The display text comes from the
 * MakeValueString delegate when one is set, and otherwise from three configurable strings for
 * true, false and null.
 */
using Garnodex.ObjectUI.Resources;
using Garnodex.ObjectUI.ViewModels;
using System;

namespace Garnodex.ObjectUI.Validation
{
    public class BooleanProperty : ExtendedProperty<bool?>
    {
        /// <summary>
        /// When not null, this value replaces an incoming null in Convert; when it is null, a null
        /// value stays null.
        /// </summary>
        private bool? mapNullTo;

        public BooleanProperty(GroupViewModel context, string propertyName, bool? mapNullTo = null) : base(context, propertyName)
        {
            this.mapNullTo = mapNullTo;
            TrueString = ObjectUiRes.BoolPropertyYes;
            FalseString = ObjectUiRes.BoolPropertyNo;
            NullString = ObjectUiRes.BoolPropertyNull;
        }

        public string TrueString { get; set; }
        public string FalseString { get; set; }
        public string NullString { get; set; }

        protected override bool? Convert(object value)
        {
            if (value == null && mapNullTo != null)
                return mapNullTo;
            // This is an unboxing cast, so a value that is neither null nor a bool throws
            // InvalidCastException.
            return (bool?)value;
        }

        protected override object ConvertBack(bool? value)
        {
            return base.ConvertBack(value);
        }

        protected override string GetValueString(string format = null, IFormatProvider formatProvider = null)
        {
            string result = null;
            if (MakeValueString != null)
            {
                result = MakeValueString(Value);
            }
            else
            {
                // Example: Value false gives FalseString and Value null gives NullString.
                result = (Value.HasValue)
                    ? (Value.Value) ? TrueString : FalseString
                    : NullString;
            }
            return result;
        }
    }
}
