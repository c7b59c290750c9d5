/*
 * Freezable that holds a single bindable Data value, which is null until it is set or bound.
 */
using System.Windows;

namespace Garnodex.Infrastructure
{
    public class DataContextProxy : Freezable
    {
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data",
                                        typeof(object),
                                        typeof(DataContextProxy),
                                        new UIPropertyMetadata(null));

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        /// <summary>
        /// Freezable calls this to create the blank instance it fills when cloning; returning
        /// another type would break Clone and GetAsFrozen.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new DataContextProxy();
        }
    }
}
