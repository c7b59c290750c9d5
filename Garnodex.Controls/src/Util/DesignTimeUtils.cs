/*
 * Reports whether code runs in a designer by reading the default value of
 * DesignerProperties.IsInDesignModeProperty for FrameworkElement, caching it in a nullable bool
 * after the first read.
 */
using System.ComponentModel;
using System.Windows;

namespace Garnodex.Controls.Util
{
    public static class DesignTimeUtils
    {
        private static bool? _IsInDesignMode;

        public static bool IsInDesignMode
        {
            get
            {
                if (!_IsInDesignMode.HasValue)
                {
                    var prop = DesignerProperties.IsInDesignModeProperty;
                    _IsInDesignMode = (bool)DependencyPropertyDescriptor.FromProperty(prop, typeof(FrameworkElement)).Metadata.DefaultValue;
                }

                return _IsInDesignMode.Value;
            }
        }
    }
}
