/*
 * Declares a pairing of a grid command with a settable parameter object.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxGridCommandParameter
    {
        ILxGridCommand GridCommand { get; }
        object Parameter { get; set; }
    }
}
