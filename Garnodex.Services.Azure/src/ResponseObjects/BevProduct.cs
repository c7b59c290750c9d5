/*
 * Three members; implicit values 0 to 2 follow declaration order.
 */
namespace Garnodex.Services.Azure.ResponseObjects
{
    public enum BevProduct
    {
        Gst,
        GstWithOwner,
        Shape
    }
}
