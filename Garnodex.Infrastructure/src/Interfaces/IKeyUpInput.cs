/*
 * Takes a WPF Key through KeyUp and returns a bool.
 */
using System.Windows.Input;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IKeyUpInput
    {
        bool KeyUp(Key key);
    }
}
