/*
 * Describes the VfGH Aktenzeichen feedback message to the parser framework and creates its parser.
 * The MEF Export attribute publishes it as an IErvParserInfo, so a composition container can
 * discover it. AttachmentInfos declares one main attachment, recognised by the FirstTag root
 * element in the Ausgang_GH V1_22 namespace.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    using ErvAttachments;
    using Gerichtshoefe.Models;
    using Services;
    using System.ComponentModel.Composition;
    using System.Xml.Linq;

    /// <summary>
    /// Rücklauf Aktenzeichenrückmeldung VfGH;
    /// </summary>
    [Export(typeof(ERV.Parsers.IErvParserInfo))]
    public class VfghAktenzeichenrueckmeldungParserInfo : ERV.Parsers.IErvParserInfo
    {
        /// <summary>
        /// The same name as the variant element that VfghAktenzeichenrueckmeldungParser selects.
        /// </summary>
        internal const String FirstTag = "AktenzeichenRueckmeldungVfgh";

        private AttachmentInfo[] _AttachmentInfos;
        public VfghAktenzeichenrueckmeldungParserInfo()
        {
            _AttachmentInfos = new AttachmentInfo[]{
                new AttachmentInfo(AttachmentInfoKind.Main, XName.Get(FirstTag, "ns://brz.gv.at/erv/Ausgang_GH/V1_22"))
            };
        }

        public Guid ErvAppVersionInfoId
        {
            get
            {
                return ErvAppConstants.GhErvAppV2Id;
            }
        }
        public IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get
            {
                return _AttachmentInfos;
            }
        }
        /// <summary>
        /// Each call returns a new parser bound to this info, so that parser's reference numbering
        /// starts fresh.
        /// </summary>
        public ERV.Parsers.IErvParser CreateParser()
        {
            return new VfghAktenzeichenrueckmeldungParser(this);
        }

    }
}
