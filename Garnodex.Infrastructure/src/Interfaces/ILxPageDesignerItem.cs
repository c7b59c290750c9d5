/*
 * Declares an item on a page designer surface that raises property-change notifications. It
 * carries alignment, size, angle, scale, four margins and an IPrintControl.
 */
using System.ComponentModel;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxPageDesignerItem : INotifyPropertyChanged
    {
        HorizontalAlignment HorizontalAlignment { get; set; }
        VerticalAlignment VerticalAlignment { get; set; }

        System.Guid Identifier { get; }


        double Width { get; set; }
        double Height { get; set; }

        double Angle { get; set; }
        double Scale { get; set; }

        double MarginLeft { get; set; }
        double MarginTop { get; set; }
        double MarginRight { get; set; }
        double MarginBottom { get; set; }

        IPrintControl Control { get; }

        /// <summary>
        /// LockResize is settable, while Lock is read-only.
        /// </summary>
        bool LockResize { get; set; }

        bool Lock { get;}
        void Edit();

        string Tooltip { get; }
    }
}
