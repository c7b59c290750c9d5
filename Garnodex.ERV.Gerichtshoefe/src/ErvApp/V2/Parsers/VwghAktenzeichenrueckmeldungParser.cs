/*
 * Parses the VwGH variant of a case-number acknowledgement from incoming V2 messages. The generic
 * base does the shared parsing and calls GetAktenzeichenrueckmeldung to pick the court-specific
 * element out of the _AktenzeichenRueckmeldungSG wrapper. This override accepts only the Vwgh
 * element and throws otherwise. The exported info class ties the parser to the V2 app version and
 * names the root element through its attachment info.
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
    public class VwghAktenzeichenrueckmeldungParser : GhAktenzeichenrueckmeldungParser<VwghAktenzeichenrueckmeldung>, IErvIncomingParser
    {
        public VwghAktenzeichenrueckmeldungParser(IErvParserInfo info) : base(info) { }

        protected override AktenzeichenRueckmeldungTyp GetAktenzeichenrueckmeldung(_AktenzeichenRueckmeldungSG aktenzeichenrueckmeldungSg)
        {
            if (aktenzeichenrueckmeldungSg.isSetAktenzeichenRueckmeldungVwgh())
            {
                return aktenzeichenrueckmeldungSg.AktenzeichenRueckmeldungVwgh;
            }

            // If the wrapper holds no VwGH element, parsing stops with an exception rather than
            // passing a null record to the base parser.
            throw new Exception("Element AktenzeichenRueckmeldungVwgh nicht gesetzt.");
        }
    }
    [Export(typeof(IErvParserInfo))]
    public class VwghAktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Combined with the namespace below to form the element name of the attachment. It must
        /// match the element checked in the parser.
        /// </summary>
        internal const string FirstTag = "AktenzeichenRueckmeldungVwgh";

        private AttachmentInfo[] _AttachmentInfos;

        public VwghAktenzeichenrueckmeldungParserInfo()
        {
            // Built once per info instance. AttachmentInfos hands out this same array on every
            // call.
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.EinbettenErforderlich, XName.Get(FirstTag, "ns://brz.gv.at/erv/Ausgang_GH/V1_22"))
            };
        }

        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        public IErvParser CreateParser() => new VwghAktenzeichenrueckmeldungParser(this);
    }
}
