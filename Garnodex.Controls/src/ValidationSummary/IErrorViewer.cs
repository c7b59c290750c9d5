/*
 * Defines one method that passes a WPF DependencyObject to an error viewer.
 */
using System.Windows;

namespace Garnodex.Controls.ValidationSummary
{
    public interface IErrorViewer
    {
        void SetElement(DependencyObject element);
    }
}
