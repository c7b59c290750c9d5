/*
 * Turns an incoming XML attachment carrying BVwG delivery-item data into a BvwgZustellstueckdaten
 * model. BvwgZustellstueckdatenParserInfo is exported through MEF, ties the parser to the GH ERV
 * app V1 id and declares one XML attachment rooted at ZustellstueckdatenBvwg in the Ausgang_GH
 * V1_2 namespace. CreateParser builds the parser with that info. Create makes an empty model and
 * fills it through the inherited ParseMessage. GetZustellstueckdaten picks the BVwG variant out of
 * a delivery-data group.
 */
using System;
using System.ComponentModel.Composition;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;



using Garnodex.Base;

using Garnodex.Infrastructure;

using Garnodex.ERV.Parsers;
using Garnodex.ERV.ErvAttachments;

using Garnodex.ERV.Gerichtshoefe.Models;

using Garnodex.Services.ERV.External.Gerichtshoefe.V1;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Ausgang_GH_V1_2;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Parsers
{
    public class BvwgZustellstueckdatenParser : GhZustellstueckdatenParser<BvwgZustellstueckdaten>, IErvIncomingParser
    {
        public BvwgZustellstueckdatenParser(IErvParserInfo info)
            : base(info)
        {
        }

        protected override BvwgZustellstueckdaten Create(_AusgangSG ausgangSg)
        {
            BvwgZustellstueckdaten bvwg_zst = new BvwgZustellstueckdaten();

            ParseMessage(ausgangSg, bvwg_zst);

            return bvwg_zst;
        }

        protected override ZustellstueckdatenTyp GetZustellstueckdaten(_ZustellstueckdatenSG zustellstueckdatenSg)
        {
            // Only the BVwG variant is accepted. A group without it throws with the missing
            // element named, rather than returning null for the caller to stumble over later.
            if (zustellstueckdatenSg.isSetZustellstueckdatenBvwg())
            {
                return zustellstueckdatenSg.ZustellstueckdatenBvwg;
            }
            else
            {
                throw new Exception("Element ZustellstueckdatenBvwg nicht gesetzt.");
            }
        }
    }

    [Export(typeof(IErvParserInfo))]
    public class BvwgZustellstueckdatenParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Local name only; the constructor below combines it with the Ausgang_GH V1_2 namespace.
        /// </summary>
        internal const String FirstTag = "ZustellstueckdatenBvwg";

        private AttachmentInfo[] _AttachmentInfos;
        public Guid ErvAppVersionInfoId { get { return ErvAppConstants.GhErvAppV1Id; } }
        public IEnumerable<AttachmentInfo> AttachmentInfos { get { return _AttachmentInfos; } }

        public BvwgZustellstueckdatenParserInfo()
        {
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.Xml, XName.Get(FirstTag, "ns://brz.gv.at/erv/Ausgang_GH/V1_2"))
            };
        }

        public IErvParser CreateParser()
        {
            return new BvwgZustellstueckdatenParser(this);
        }
    }
}
