using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// DependsOn in the form the view models call it inside property initialisers: it returns the property.
    /// </summary>
    internal static class ExtendedPropertyExtensions
    {
        internal static StringProperty DependingOn(this StringProperty property, params IExtendedProperty[] extProps)
        {
            property.DependsOn(extProps);
            return property;
        }

        internal static ObjectReferenceProperty<T> DependingOn<T>(this ObjectReferenceProperty<T> property, params IExtendedProperty[] extProps)
            where T : LxObject
        {
            property.DependsOn(extProps);
            return property;
        }
    }
}
