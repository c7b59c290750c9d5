/*
 * Parses the Vfgh variant of the case-number reply and makes it discoverable. The exported info
 * object names the attachment it handles by the root tag FirstTag and gives the app version id,
 * and its CreateParser builds a parser bound to that info. The parser's Create makes a fresh model
 * and fills it through ParseMessage. GetAktenzeichenrueckmeldung supplies the Vfgh element from
 * the choice group.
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
  public class VfghAktenzeichenrueckmeldungParser : GhAktenzeichenrueckmeldungParser<Garnodex.ERV.Gerichtshoefe.Models.VfghAktenzeichenrueckmeldung>, IErvIncomingParser, IErvParser
  {

    public VfghAktenzeichenrueckmeldungParser(IErvParserInfo info) : base(info)
    {
    }

    protected override Garnodex.ERV.Gerichtshoefe.Models.VfghAktenzeichenrueckmeldung Create(_AusgangSG ausgangSg)
    {
      var result = new Garnodex.ERV.Gerichtshoefe.Models.VfghAktenzeichenrueckmeldung();
      ParseMessage(ausgangSg, result);
      return result;
    }

    /// <summary>
    /// A reply that carries another variant instead of the Vfgh one is rejected with an exception.
    /// </summary>
    protected override AktenzeichenRueckmeldungTyp GetAktenzeichenrueckmeldung(_AktenzeichenRueckmeldungSG aktenzeichenrueckmeldungSg)
    {
      if (aktenzeichenrueckmeldungSg.isSetAktenzeichenRueckmeldungVfgh())
      {
        return aktenzeichenrueckmeldungSg.AktenzeichenRueckmeldungVfgh;
      }
      throw new Exception("Element AktenzeichenRueckmeldungVfgh nicht gesetzt.");
    }
  }

  /// <summary>
  /// Exported through MEF as IErvParserInfo so that a composition container can find it and ask it
  /// for a parser.
  /// </summary>
  [Export(typeof(IErvParserInfo))]
  public class VfghAktenzeichenrueckmeldungParserInfo : IErvParserInfo
  {
    internal const string FirstTag = "AktenzeichenRueckmeldungVfgh";
    private ErvAttachmentsModels.AttachmentInfo[] _AttachmentInfos;

    public VfghAktenzeichenrueckmeldungParserInfo()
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
      return new VfghAktenzeichenrueckmeldungParser(this);
    }
  }

}
