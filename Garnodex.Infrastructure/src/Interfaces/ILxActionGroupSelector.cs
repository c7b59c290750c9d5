/*
 * Declares an object that exposes a settable current action group.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxActionGroupSelector
    {
        ILxActionGroup CurrentGroup { get; set; }
    }
}
