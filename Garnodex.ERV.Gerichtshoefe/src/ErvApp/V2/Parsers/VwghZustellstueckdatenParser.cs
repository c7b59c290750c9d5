/*
 * Parses the VwGH variant of service-document data from incoming V2 messages. The generic base
 * calls GetZustellstueckdaten to choose the court-specific element inside the
 * _ZustellstueckdatenSG wrapper, and this override returns only the Vwgh element. The exported
 * info class binds the parser to the V2 app version and declares the element that must be
 * embedded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;

using System.Xml.Linq;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    public class VwghZustellstueckdatenParser : GhZustellstueckdatenParser<VwghZustellstueckdaten>, IErvIncomingParser
    {
        public VwghZustellstueckdatenParser(IErvParserInfo info) : base(info) { }
        protected override ZustellstueckdatenTyp GetZustellstueckdaten(_ZustellstueckdatenSG zustellstueckdatenSg)
        {
            if (zustellstueckdatenSg.isSetZustellstueckdatenVwgh())
            {
                return zustellstueckdatenSg.ZustellstueckdatenVwgh;
            }

            // A wrapper without the VwGH element causes an exception instead of returning null to
            // the base parser.
            throw new Exception("Element ZustellstueckdatenVwgh nicht gesetzt.");
        }
    }

    [Export(typeof(IErvParserInfo))]
    public class VwghZustellstueckdatenParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Used with the namespace in the constructor as the attachment's element name. It matches
        /// the element read in the parser.
        /// </summary>
        internal const string FirstTag = "ZustellstueckdatenVwgh";

        private AttachmentInfo[] _AttachmentInfos;

        public VwghZustellstueckdatenParserInfo()
        {
            // The single AttachmentInfo is created once in the constructor and exposed unchanged
            // through AttachmentInfos.
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.EinbettenErforderlich, XName.Get(FirstTag, "ns://brz.gv.at/erv/Ausgang_GH/V1_22"))
            };
        }

        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        public IErvParser CreateParser() => new VwghZustellstueckdatenParser(this);
    }
}
