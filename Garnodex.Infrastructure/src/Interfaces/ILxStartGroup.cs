/*
 * Declares a start page group: a UserControl with its view model, an enabled flag, a position and
 * width, an Update call, and the start page instance it belongs to.
 */
using System.Windows.Controls;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxStartGroup: IIdAndName
    {
        UserControl UserControl { get; }
        object PageVm { get; }

        bool Enabled { get; set; }

        int Position { get; set; }

        double Width { get; }

        void Update();

        ILxStartPageInstance StartPage { get; }
    }
}
