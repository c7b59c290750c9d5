/*
 * Declares a page with a settable current action group, the same member ILxActionGroupSelector
 * has.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxActionPage
    {
        ILxActionGroup CurrentGroup { get; set; }
    }
}
