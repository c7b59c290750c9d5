/*
 * A text run whose Text is rebuilt from an attached data object each time Data is set, with Format
 * applied to DateTime and decimal values.
 */
using System.Windows.Documents;

namespace Garnodex.DocumentHelper
{
    public class FormattedRun : Run
    {

        object data;
        string format;
        string propertyName;

        public object Data
        {
            get { return data; }
            set 
            { data = value;
            formatText();
            }
        }

        /// <summary>
        /// Changing Format does not refresh Text; the new format takes effect at the next Data
        /// assignment.
        /// </summary>
        public string Format
        {
            get { return format; }
            set { format = value; }
        }

        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        /// <summary>
        /// When a Format is set, only DateTime and decimal values are formatted, and Text keeps its
        /// previous value for any other type. Without a Format, Text is data.ToString(), and null
        /// data gives an empty string.
        /// </summary>
        void formatText()
        {
            if (data != null)
            {
                if (format != null)
                {
                    if (data.GetType() == typeof(System.DateTime))
                    {
                        System.DateTime dt = System.Convert.ToDateTime(data);
                        Text = dt.ToString(format);
                    }
                    else if (data.GetType() == typeof(decimal))
                    {
                        decimal dc = System.Convert.ToDecimal(data);
                        Text = dc.ToString(format);
                    }
                }
                else
                    Text = data.ToString();
            }
            else
                Text = "";
        }
    }
}
