/*
 * Handler signature that receives a request and a response object, whose settable Result, Message
 * and SpecificData the handler can fill in.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void DxRequestHandler(IDxRequest Request, IDxResponse ProposedResponse);
}
