/*
 * Parses the VfGH variant of the Aktenzeichen feedback message into a
 * VfghAktenzeichenrueckmeldung. It selects that variant from the choice element handed over by the
 * GhAktenzeichenrueckmeldungParser base.
 */
using System;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    using Gerichtshoefe.Models;
    using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;

    /// <summary>
    /// Hier wird das konkrete Datenelement der Aktenzeichenrückmeldung (Rücklauf) instanziiert.
    /// </summary>
    public class VfghAktenzeichenrueckmeldungParser : GhAktenzeichenrueckmeldungParser<VfghAktenzeichenrueckmeldung>, ERV.Parsers.IErvIncomingParser
    {
        public VfghAktenzeichenrueckmeldungParser(ERV.Parsers.IErvParserInfo info) : base(info)
        {
        }

        /// <summary>
        /// Only the VfGH variant is accepted; any other content of the choice raises an exception.
        /// </summary>
        protected override AktenzeichenRueckmeldungTyp GetAktenzeichenrueckmeldung(_AktenzeichenRueckmeldungSG aktenzeichenrueckmeldungSg)
        {
            if (aktenzeichenrueckmeldungSg.isSetAktenzeichenRueckmeldungVfgh())
            {
                return aktenzeichenrueckmeldungSg.AktenzeichenRueckmeldungVfgh;
            }
            throw new Exception(@"Element AktenzeichenRueckmeldungVfgh nicht gesetzt.");
        }
    }
}
