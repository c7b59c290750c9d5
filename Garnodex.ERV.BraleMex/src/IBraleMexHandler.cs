/*
 * Contract for handlers that run asynchronously on a map of string parameters.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Garnodex.ERV.BraleMex
{
    interface IBraleMexHandler
    {
        Task HandleAsync(Dictionary<string, string> parameters);
    }
}
