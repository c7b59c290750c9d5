/*
 * Registered through MEF as the parser info for incoming messages of the Firmenbuch ERV app V4. It
 * matches a payload whose root element is FBAktenzeichenRueckmeldung in the Fdb Ausgang namespace,
 * and CreateParser hands back a parser bound to this info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
{
	[Export(typeof(IErvParserInfo))]
	public class AktenzeichenrueckmeldungParserInfo : IErvParserInfo
	{
		internal const string FirstTag = "FBAktenzeichenRueckmeldung";

		public Guid ErvAppVersionInfoId { get { return ErvAppConstants.FbErvAppV4Id; } }

		private AttachmentInfo[] _AttachmentInfos;

		public AktenzeichenrueckmeldungParserInfo()
		{
			// There is one attachment descriptor, of kind Payload, keyed by the root tag and
			// namespace.
			_AttachmentInfos = new AttachmentInfo[]
			{
				new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")),
			};
		}

		public IEnumerable<AttachmentInfo> AttachmentInfos { get { return _AttachmentInfos; } }

		public IErvParser CreateParser() { return new AktenzeichenrueckmeldungParser(this); }
	}
}
