/*
 * Parses the Vfgh variant of delivery-record messages and makes it discoverable. The exported info
 * object names the attachment it handles by the root tag FirstTag and the app version id, and
 * CreateParser returns a parser bound to it. Create makes a fresh model and runs the inherited
 * ParseMessage, which asks GetZustellstueckdaten for the Vfgh record.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Ausgang_GH_V1_2;
using ErvAttachmentsModels = Garnodex.ERV.ErvAttachments;
using System.Xml.Linq;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Parsers
{
  public class VfghZustellstueckdatenParser : GhZustellstueckdatenParser<Garnodex.ERV.Gerichtshoefe.Models.VfghZustellstueckdaten>, IErvIncomingParser, IErvParser
  {

    public VfghZustellstueckdatenParser(IErvParserInfo info) : base(info)
    {
    }

    protected override Garnodex.ERV.Gerichtshoefe.Models.VfghZustellstueckdaten Create(_AusgangSG ausgangSg)
    {
      var result = new Garnodex.ERV.Gerichtshoefe.Models.VfghZustellstueckdaten();
      ParseMessage(ausgangSg, result);
      return result;
    }

    /// <summary>
    /// A record without the Vfgh variant is rejected with an exception, which stops parsing of the
    /// whole message.
    /// </summary>
    protected override ZustellstueckdatenTyp GetZustellstueckdaten(_ZustellstueckdatenSG zustellstueckdatenSg)
    {
      if (zustellstueckdatenSg.isSetZustellstueckdatenVfgh())
      {
        return zustellstueckdatenSg.ZustellstueckdatenVfgh;
      }
      throw new Exception("Element ZustellstueckdatenVfgh nicht gesetzt.");
    }
  }

  /// <summary>
  /// Exported through MEF as IErvParserInfo so that a composition container can find it.
  /// </summary>
  [Export(typeof(IErvParserInfo))]
  public class VfghZustellstueckdatenParserInfo : IErvParserInfo
  {
    internal const string FirstTag = "ZustellstueckdatenVfgh";
    private ErvAttachmentsModels.AttachmentInfo[] _AttachmentInfos;

    public VfghZustellstueckdatenParserInfo()
    {
      // The single Holder entry names the root element, in the outgoing-message namespace, that
      // this parser accepts.
      _AttachmentInfos = new[]
      {
        new ErvAttachmentsModels.AttachmentInfo(ErvAttachmentsModels.AttachmentInfoKind.Holder, XName.Get(FirstTag, "ns://brz.gv.at/erv/Ausgang_GH/V1_2"))
      };
    }

    public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV1Id;

    public System.Collections.Generic.IEnumerable<ErvAttachmentsModels.AttachmentInfo> AttachmentInfos => _AttachmentInfos;

    public IErvParser CreateParser()
    {
      return new VfghZustellstueckdatenParser(this);
    }
  }

}
