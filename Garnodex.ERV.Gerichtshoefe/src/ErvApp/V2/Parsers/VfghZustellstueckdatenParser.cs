/*
 * Parses the VfGH variant of delivery-piece data into a VfghZustellstueckdaten. It supplies the
 * one court-specific choice that GhZustellstueckdatenParser needs; the generic base does the field
 * copying.
 */
using System;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    using Gerichtshoefe.Models;
    using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;

    /// <summary>
    /// Hier wird das konkrete Datenelement der Zustellstückdaten (Rücklauf) instanziiert.
    /// </summary>
    public class VfghZustellstueckdatenParser : GhZustellstueckdatenParser<VfghZustellstueckdaten>, ERV.Parsers.IErvIncomingParser
    {
        public VfghZustellstueckdatenParser(ERV.Parsers.IErvParserInfo info) : base(info)
        {

        }

        /// <summary>
        /// Only the VfGH variant is accepted; if it is absent, this throws and the whole Parse
        /// fails.
        /// </summary>
        protected override ZustellstueckdatenTyp GetZustellstueckdaten(_ZustellstueckdatenSG zustellstueckdatenSg)
        {
            if (zustellstueckdatenSg.isSetZustellstueckdatenVfgh())
            {
                return zustellstueckdatenSg.ZustellstueckdatenVfgh;
            }
            throw new Exception(@"Element ZustellstueckdatenVfgh nicht gesetzt.");
        }
    }
}
