/*
 * Turns an incoming XML attachment carrying a file-number reply from the BVwG into a
 * BvwgAktenzeichenrueckmeldung model. BvwgAktenzeichenrueckmeldungParserInfo is exported through
 * MEF as an IErvParserInfo. It ties the parser to the GH ERV app V1 id and declares one XML
 * attachment whose root is AktenzeichenRueckmeldungBvwg in the Ausgang_GH V1_2 namespace, and
 * CreateParser hands that info to a new parser. Create makes an empty model and fills it through
 * the inherited ParseMessage, which calls back into GetAktenzeichenrueckmeldung to pick the BVwG
 * variant.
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
    public class BvwgAktenzeichenrueckmeldungParser : GhAktenzeichenrueckmeldungParser<BvwgAktenzeichenrueckmeldung>, IErvIncomingParser
    {
        public BvwgAktenzeichenrueckmeldungParser(IErvParserInfo info)
            : base(info)
        {
        }

        protected override BvwgAktenzeichenrueckmeldung Create(_AusgangSG ausgangSg)
        {
            BvwgAktenzeichenrueckmeldung bvwg_a = new BvwgAktenzeichenrueckmeldung();

            ParseMessage(ausgangSg, bvwg_a);

            return bvwg_a;
        }

        protected override AktenzeichenRueckmeldungTyp GetAktenzeichenrueckmeldung(_AktenzeichenRueckmeldungSG aktenzeichenrueckmeldungSg)
        {
            // Only the BVwG variant of the reply group is read here. When it is absent this
            // throws, so ParseMessage stops after the general message data and before any reply
            // fields are copied.
            if (aktenzeichenrueckmeldungSg.isSetAktenzeichenRueckmeldungBvwg())
            {
                return aktenzeichenrueckmeldungSg.AktenzeichenRueckmeldungBvwg;
            }
            else
            {
                throw new Exception("Element AktenzeichenRueckmeldungBvwg nicht gesetzt.");
            }
        }
    }

    [Export(typeof(IErvParserInfo))]
    public class BvwgAktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {
        /// <summary>
        /// Local name of the attachment root only; the constructor pairs it with the Ausgang_GH
        /// V1_2 namespace.
        /// </summary>
        internal const String FirstTag = "AktenzeichenRueckmeldungBvwg";

        private AttachmentInfo[] _AttachmentInfos;
        public Guid ErvAppVersionInfoId { get { return ErvAppConstants.GhErvAppV1Id; } }
        public IEnumerable<AttachmentInfo> AttachmentInfos { get { return _AttachmentInfos; } }

        public BvwgAktenzeichenrueckmeldungParserInfo()
        {
            _AttachmentInfos = new AttachmentInfo[]
            {
                new AttachmentInfo(AttachmentInfoKind.Xml, XName.Get(FirstTag, "ns://brz.gv.at/erv/Ausgang_GH/V1_2"))
            };
        }

        public IErvParser CreateParser()
        {
            return new BvwgAktenzeichenrueckmeldungParser(this);
        }
    }
}
