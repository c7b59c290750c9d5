/*
 * Declares a menu entry as a header string plus an ICommand.
 */
using System.Windows.Input;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IMenuItem
    {
        string Header { get; }

        ICommand Command { get; }
    }
}
