/*
 * Callback signature that delivers a batch of pins together with a PinLayerCallBackAction.
 */
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void GetPinsCallBack(IEnumerable<IPin> pin, PinLayerCallBackAction action);
}
