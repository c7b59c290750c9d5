/*
 * Defines two attached properties, Type and PropertyName, each holding any object and defaulting
 * to null, with the static get and set accessors that XAML uses.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Garnodex.Helpers;

namespace Garnodex.Controls
{
    public static class DataGridColumnType
    {
        /// <summary>
        /// Registered with ColumnType as the owner type, not this class.
        /// </summary>
        public static readonly DependencyProperty TypeProperty =
            DependencyProperty.RegisterAttached(
                "Type",
                typeof(object),
                typeof(ColumnType),
                new FrameworkPropertyMetadata(null)
        );

        public static object GetType(DependencyObject dependencyObject)
        {
            // Any exception from reading, including one from a null dependencyObject, yields null
            // instead of propagating; GetPropertyName has no such guard.
            try
            {
                return dependencyObject.GetValue(TypeProperty);
            }
            catch (Exception)
            { 
                return null; 
            }
        }

        public static void SetType(DependencyObject dependencyObject, object value)
        {
            dependencyObject.SetValue(TypeProperty, value);
        }

        public static readonly DependencyProperty PropertyNameProperty =
            DependencyProperty.RegisterAttached(
                "PropertyName",
                typeof(object),
                typeof(ColumnType),
                new FrameworkPropertyMetadata(null)
            );

        public static object GetPropertyName(DependencyObject dependencyObject)
        {
            return dependencyObject.GetValue(PropertyNameProperty);
        }

        public static void SetPropertyName(DependencyObject dependencyObject, object value)
        {
            dependencyObject.SetValue(PropertyNameProperty, value);
        }
    }
}
