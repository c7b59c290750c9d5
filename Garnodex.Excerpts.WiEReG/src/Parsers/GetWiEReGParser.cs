/*
 * Supplies the response parser for a WiEReG excerpt: a WiEReGAuszug gets a new AuszugParser, and
 * any other excerpt gets null.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;

using Garnodex.Excerpts.WiEReG.Parsers.V1;

namespace Garnodex.Excerpts.WiEReG.Parsers
{
    public class GetWiEReGParser : IGetParser
    {
        public IResponseParser GetParser( Excerpt excerpt )
        {
            Entities.WiEReGAuszug auszug = excerpt as Entities.WiEReGAuszug;

            if ( auszug != null )
                return new AuszugParser( auszug );

            return null;
        }
    }
}
