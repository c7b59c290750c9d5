/*
 * Describes the VfGH delivery-piece message to the parser framework and creates its parser. The
 * MEF Export attribute publishes it as an IErvParserInfo for discovery. AttachmentInfos declares
 * one main attachment, recognised by the FirstTag root element in the Ausgang_GH V1_22 namespace.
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
    /// Rücklauf Zustellsatz VfGH;
    /// </summary>
    [Export(typeof(ERV.Parsers.IErvParserInfo))]
    public class VfghZustellstueckdatenParserInfo : ERV.Parsers.IErvParserInfo
    {
        /// <summary>
        /// The same name as the variant element that VfghZustellstueckdatenParser selects.
        /// </summary>
        internal const String FirstTag = "ZustellstueckdatenVfgh";

        private AttachmentInfo[] _AttachmentInfos;
        public VfghZustellstueckdatenParserInfo()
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
        /// Each call returns a new parser bound to this info, so no parser state is shared between
        /// calls.
        /// </summary>
        public ERV.Parsers.IErvParser CreateParser()
        {
            return new VfghZustellstueckdatenParser(this);
        }

    }
}
