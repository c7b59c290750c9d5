/*
 * Parses an incoming ZustellstueckdatenBvwg message into a BvwgZustellstueckdaten model. The
 * MEF-exported info class identifies the message by its first element in the Ausgang_GH V1_22
 * namespace and creates the parser. The parser only supplies the BVwG branch of the choice element
 * to GhZustellstueckdatenParser, which fills the model.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    public class BvwgZustellstueckdatenParser : GhZustellstueckdatenParser<BvwgZustellstueckdaten>, IErvIncomingParser
    {
        public BvwgZustellstueckdatenParser(IErvParserInfo info)
            : base(info)
        {
        }

        /// <summary>
        /// The base parser passes in the Zustellstueckdaten choice element. A missing BVwG branch
        /// ends parsing with an exception, so no partial model is returned from this step.
        /// </summary>
        protected override ZustellstueckdatenTyp GetZustellstueckdaten(_ZustellstueckdatenSG zustellstueckdatenSg)
        {
            if (zustellstueckdatenSg.isSetZustellstueckdatenBvwg())
                return zustellstueckdatenSg.ZustellstueckdatenBvwg;
            else
                throw new Exception("Element ZustellstueckdatenBvwg nicht gesetzt.");
        }
    }

    [Export(typeof(IErvParserInfo))]
    public class BvwgZustellstueckdatenParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Element name that marks this message type, combined with the V1_22 namespace below.
        /// </summary>
        internal const string FirstTag = "ZustellstueckdatenBvwg";

        private AttachmentInfo[] _AttachmentInfos;


        public BvwgZustellstueckdatenParserInfo()
        {

            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.XPathGeneric,XName.Get(FirstTag,"ns://brz.gv.at/erv/Ausgang_GH/V1_22"))
            };
        }

        /// <summary>
        /// Registers the parser for the V2 app version.
        /// </summary>
        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        /// <summary>
        /// A fresh parser is created per call, each bound to this info.
        /// </summary>
        public IErvParser CreateParser()
        {
            return new BvwgZustellstueckdatenParser(this);
        }
    }
}
