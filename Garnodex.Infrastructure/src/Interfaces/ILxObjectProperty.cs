/*
 * Declares a holder with a settable LxObject reference.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxObjectProperty
    {
        LxObject LxObject { get; set; }
    }
}
