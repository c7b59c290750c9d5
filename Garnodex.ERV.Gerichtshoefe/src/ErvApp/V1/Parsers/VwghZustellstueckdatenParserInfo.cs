/*
 * Describes, under the MEF contract IErvParserInfo, one parser tied to the version id
 * GhErvAppV1Id. It names a single attachment-file kind, matched by a namespace-qualified root
 * element, and creates VwghZustellstueckdatenParser instances that are given this description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Parsers
{
    [Export(typeof(IErvParserInfo))]
    public class VwghZustellstueckdatenParserInfo : IErvParserInfo
    {
        #region Fields

        /// <summary>
        /// Local name of the root element; the constructor joins it with a fixed namespace to form
        /// the XName that the attachment entry matches.
        /// </summary>
        internal const string FirstTag = "ZustellstueckdatenVwgh";

        AttachmentInfo[] _AttachmentInfos;

        #endregion


        #region Constructor

        public VwghZustellstueckdatenParserInfo()
        {
            _AttachmentInfos = new[] { new AttachmentInfo(AttachmentInfoKind.AttachmentFile, XName.Get(FirstTag, "ns://brz.gv.at/erv/Ausgang_GH/V1_2")) };
        }

        #endregion


        #region Properties

        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.GhErvAppV1Id; }
        }

        public IEnumerable<AttachmentInfo> AttachmentInfos
        {
            get { return _AttachmentInfos; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Each call returns a new parser built with a reference to this description.
        /// </summary>
        public IErvParser CreateParser()
        {
            return new VwghZustellstueckdatenParser(this);
        }

        #endregion
    }
}
