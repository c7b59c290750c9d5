/*
 * Callback signature that passes a sender and ClosePopupEventArgs and returns no value.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void ClosePopupDelegate(object sender, ClosePopupEventArgs args);
}
