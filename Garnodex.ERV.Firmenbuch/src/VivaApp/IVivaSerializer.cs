/*
 * Declares one method each for Aenderung, NeuEintragung and Loeschung, each turning a VivaFbAntrag
 * into an XBDocumentCodec.
 */
using Garnodex.ERV.Firmenbuch.Models;
using com.objsys.xbinder.runtime;

namespace Garnodex.ERV.Firmenbuch.VivaApp
{
    internal interface IVivaSerializer
    {
        XBDocumentCodec Aenderung(VivaFbAntrag antrag);
        XBDocumentCodec NeuEintragung(VivaFbAntrag antrag);
        XBDocumentCodec Loeschung(VivaFbAntrag antrag);
    }
}
