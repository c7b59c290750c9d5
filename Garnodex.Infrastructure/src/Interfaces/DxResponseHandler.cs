/*
 * Callback signature that receives the IDxResponse for a request sent through
 * IDxProcessor.SendRequest.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void DxResponseHandler(IDxResponse Response);
}
