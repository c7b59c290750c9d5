/*
 * Parses the Vwgh variant of delivery-record messages: Create makes a fresh model and runs the
 * inherited ParseMessage, which asks GetZustellstueckdaten for the Vwgh record.
 */
using System;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Ausgang_GH_V1_2;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Parsers
{
  public class VwghZustellstueckdatenParser : GhZustellstueckdatenParser<Garnodex.ERV.Gerichtshoefe.Models.VwghZustellstueckdaten>, IErvIncomingParser, IErvParser
  {

    public VwghZustellstueckdatenParser(IErvParserInfo info) : base(info)
    {
    }

    protected override Garnodex.ERV.Gerichtshoefe.Models.VwghZustellstueckdaten Create(_AusgangSG ausgangSg)
    {
      var result = new Garnodex.ERV.Gerichtshoefe.Models.VwghZustellstueckdaten();
      ParseMessage(ausgangSg, result);
      return result;
    }

    /// <summary>
    /// A record without the Vwgh variant is rejected with an exception, which stops parsing of the
    /// whole message.
    /// </summary>
    protected override ZustellstueckdatenTyp GetZustellstueckdaten(_ZustellstueckdatenSG zustellstueckdatenSg)
    {
      if (zustellstueckdatenSg.isSetZustellstueckdatenVwgh())
      {
        return zustellstueckdatenSg.ZustellstueckdatenVwgh;
      }
      throw new Exception("Element ZustellstueckdatenVwgh nicht gesetzt.");
    }
  }

}
