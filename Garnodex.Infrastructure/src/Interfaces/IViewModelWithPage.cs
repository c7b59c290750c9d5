/*
 * A view model exposing its WPF UserControl; ModalChangedDelegate carries an isModal flag.
 */
using System.Windows.Controls;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void ModalChangedDelegate(bool isModal);

    public interface IViewModelWithPage
    {
        UserControl UserControl { get; }
    }
}
