/*
 * Wraps one cell value with an optional format; SetupTable writes the ToString text of each field
 * into its Word cell.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Garnodex.SyncFusion
{
    public class TableField
    {
        public TableField(object value)
        {
            this.Value = value;
        }

        public TableField(object value, string format)
        {
            this.Value = value;
            this.Format = format;
        }

        public object Value { get; set; }
        public string Format { get; set; }

        public override string ToString()
        {
            if (this.Value == null)
            {
                return string.Empty;
            }

            // A format containing "{0" is used as a composite format such as "{0:C}"; any other
            // format is passed to the value's ToString(string), which is found by reflection.
            if (!string.IsNullOrWhiteSpace(Format))
            {
                if (Format.Contains("{0"))
                {
                    return string.Format(Format, this.Value);
                }

                var methodInfo = this.Value.GetType().GetMethod("ToString", new Type[] { typeof(string) });

                // If the runtime type has no public ToString(string), the format is ignored and
                // the defaults below apply.
                if (methodInfo != null)
                {
                    return methodInfo.Invoke(this.Value, new object[] { Format }) as string;
                }
            }

            switch (this.Value)
            {
                // The defaults use the current culture. Whole numbers get group separators and no
                // decimals (1234567 gives 1,234,567 in en-US), while decimal, float and double
                // show two decimals (1234.5 gives 1,234.50).
                case int i0:
                    return i0.ToString("N0");
                case long l0:
                    return l0.ToString("N0");
                case ulong ul0:
                    return ul0.ToString("N0");
                case uint ui0:
                    return ui0.ToString("N0");
                case decimal d0:
                    return d0.ToString("N");
                case float f0:
                    return f0.ToString("N");
                case double d1:
                    return d1.ToString("N");
                default:
                    return Value.ToString();
            }
        }
    }
}
