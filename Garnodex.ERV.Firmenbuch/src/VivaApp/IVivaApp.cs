/*
 * Declares the internal Viva contract around a VivaFbAntrag: serializing it to an XBinder codec or
 * encoder over a stream, handling a response stream and an IWG Auszug stream, and reading a
 * WerteTabelle from a file path.
 */
using System.IO;
using System.IO.Compression;

namespace Garnodex.ERV.Firmenbuch.VivaApp
{
    internal interface IVivaApp
    {
        com.objsys.xbinder.runtime.XBDocumentCodec SerizalizeAntrag(Models.VivaFbAntrag antrag);
        com.objsys.xbinder.runtime.XBXmlEncoder GetEncoder(Stream stream, Models.VivaFbAntrag antrag);
        bool ParseVerarbeitungsRespone(Stream stream, Garnodex.ERV.Firmenbuch.Models.VivaFbAntrag antrag);

        bool IsIWGAuszugEmpty(Stream stream);
        com.objsys.xbinder.runtime.XBDocumentCodec ParseAusug(Garnodex.ERV.Firmenbuch.Models.VivaFbAntrag antrag, Stream iwgauszug);


        WerteTabelle ReadLocalWerteTabelle(string targetFile);
        
    }
}
