/*
 * Parses an incoming AktenzeichenRueckmeldungBvwg message into a BvwgAktenzeichenrueckmeldung
 * model. The info class is exported through MEF as an IErvParserInfo. It names the message's first
 * element in the Ausgang_GH V1_22 namespace, ties it to the V2 app version and builds the parser.
 * The parser only selects the BVwG branch of the choice element; GhAktenzeichenrueckmeldungParser
 * does the rest.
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
    public class BvwgAktenzeichenrueckmeldungParser : GhAktenzeichenrueckmeldungParser<BvwgAktenzeichenrueckmeldung>, IErvIncomingParser
    {
        public BvwgAktenzeichenrueckmeldungParser(IErvParserInfo info)
            : base(info)
        {
        }

        /// <summary>
        /// Called by the base ParseMessage with the AktenzeichenRueckmeldung element. If the BVwG
        /// branch is not set, parsing stops here with an exception instead of filling the model.
        /// </summary>
        protected override AktenzeichenRueckmeldungTyp GetAktenzeichenrueckmeldung(_AktenzeichenRueckmeldungSG aktenzeichenrueckmeldungSg)
        {
            if (aktenzeichenrueckmeldungSg.isSetAktenzeichenRueckmeldungBvwg())
                return aktenzeichenrueckmeldungSg.AktenzeichenRueckmeldungBvwg;
            else
                throw new Exception("Element AktenzeichenRueckmeldungBvwg nicht gesetzt.");
        }
    }

    [Export(typeof(IErvParserInfo))]
    public class BvwgAktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Local name of the element that identifies this message; the constructor pairs it with
        /// the V1_22 namespace.
        /// </summary>
        internal const string FirstTag = "AktenzeichenRueckmeldungBvwg";

        private AttachmentInfo[] _AttachmentInfos;


        public BvwgAktenzeichenrueckmeldungParserInfo()
        {

            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.XPathGeneric,XName.Get(FirstTag,"ns://brz.gv.at/erv/Ausgang_GH/V1_22"))
            };
        }

        /// <summary>
        /// Binds this parser to the V2 Gerichtshöfe app version.
        /// </summary>
        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        /// <summary>
        /// Each call returns a new parser that holds this info object.
        /// </summary>
        public IErvParser CreateParser()
        {
            return new BvwgAktenzeichenrueckmeldungParser(this);
        }
    }
}
