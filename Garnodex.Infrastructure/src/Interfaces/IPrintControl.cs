using System;
using System.Collections.Specialized;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Describes one element type of the print designer, with its config UI, element and view model
    /// types.
    /// </summary>
    public interface IPrintControl
    {
        Guid Id { get; }

        string Name { get; }

        string Description { get; }

        Type ConfigControl { get; }

        /// <summary>
        /// Holds a Type, not an instance; the element itself comes from CreateFrameworkElement.
        /// </summary>
        Type FrameworkElement { get; }

        Type PrintElement { get; }

        Type ConfigControlVm { get; }

        /// <summary>
        /// True, falls das Control vom UserControlBase kommt, False andernfalls
        /// </summary>
        bool? BaseControl { get; }

        /// <summary>
        /// Erstellen des ConfigUI Controls
        /// </summary>
        /// <param name="item">Item, für welches das ConfigUI steht</param>
        FrameworkElement GenerateConfigView(ILxPageDesignerItem item);

        /// <summary>
        /// Supplies a new element with default settings when the designer adds this control.
        /// </summary>
        PrintElement GetDefaultItem();

        /// <summary>
        /// With an object the element shows real data; the overload without one serves the designer
        /// preview.
        /// </summary>
        FrameworkElement CreateFrameworkElement(ILxPageDesignerItem item, LxObject lxobject, NameValueCollection additionalInfo);

        FrameworkElement CreateFrameworkElement(ILxPageDesignerItem item, NameValueCollection additionalInfo);

        /// <summary>
        /// Um das FrameworkElement für das DesigenerControl zu aktualisieren oder für das Bild-Überschreiben beim Drucken für die Metastore-Felder.
        /// </summary>
        void UpdateFrameworkElement(ILxPageDesignerItem item, FrameworkElement element);

        /// <summary>
        /// Aktualisiert das FrameworkElement für die Anzeige oder für das Überschreiben beim Drucken einer Ausgabeseite (Wenn der Druck-Editor keine Anzeigerechte hat)
        /// </summary>
        void UpdateFrameworkElement(ILxPageDesignerItem item, LxObject lxobject, FrameworkElement element, NameValueCollection additionalInfo = null);
    }
}
