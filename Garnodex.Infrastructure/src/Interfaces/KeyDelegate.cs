/*
 * A handler type matching WPF key events: sender plus KeyEventArgs.
 */
using System.Windows.Input;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void KeyDelegate(object sender, KeyEventArgs args);
}
