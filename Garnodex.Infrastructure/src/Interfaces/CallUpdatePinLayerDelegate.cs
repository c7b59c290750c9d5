/*
 * Callback signature with no arguments and no result, named for updating a pin layer.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void CallUpdatePinLayerDelegate();
}
