/*
 * Turns an incoming Firmenbuch message whose root element is FBSonstigerBeschluss into a new
 * SonstigerBeschluss. Parse decodes the payload XML and fills the shared delivery fields through
 * CommonMethods.ParseZustellstueckdaten. It then adds the payload and each further attachment
 * through CommonMethods.AddAnhang. SonstigerBeschlussParserInfo is exported via MEF as an
 * IErvParserInfo; it describes the payload by root element and namespace and creates the parser
 * with itself as Info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Garnodex.Base;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1.Parsers
{
	public class SonstigerBeschlussParser : IErvIncomingParser
	{
		private IErvParserInfo _Info;

		public SonstigerBeschlussParser(IErvParserInfo info)
		{
			this._Info = info;
		}

		public IErvParserInfo Info
		{
			get { return _Info; }
		}

		public Schriftsatz Parse(MessageData data)
		{
			FBSonstigerBeschluss_CC beschluss = new FBSonstigerBeschluss_CC();
			using (System.IO.FileStream fs = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
			{
				using (XmlTextReader xmlReader = new XmlTextReader(fs))
				{
					xmlReader.XmlResolver = null;
					beschluss.decodeDocument(xmlReader);
				}
			}

			var e = beschluss.FBSonstigerBeschluss;

			var schriftsatz = new SonstigerBeschluss();
			// The decoded element is passed where Zustellstueckdaten is expected, so all common
			// fields come from that shared routine.
			CommonMethods.ParseZustellstueckdaten(schriftsatz, e);
			// The payload goes first, so any anhang it yields comes before those of the other
			// attachments in FbAnhaenge.
			CommonMethods.AddAnhang(schriftsatz, data.Payload);

			// Attachments may be null, and then only the payload is attached.
			if (data.Attachments != null)
			{
				foreach (var attachment in data.Attachments)
				{
					CommonMethods.AddAnhang(schriftsatz, attachment);
				}
			}

			return schriftsatz;
		}
	}

	[Export(typeof(IErvParserInfo))]
	public class SonstigerBeschlussParserInfo : IErvParserInfo
	{
		internal const String FirstTag = "FBSonstigerBeschluss";
		AttachmentInfo[] _AttachmentInfos;

		public SonstigerBeschlussParserInfo()
		{
			// This payload is described with the Ausgang V1_3 namespace, not the namespace used
			// for FBErgebnis.
			_AttachmentInfos = new AttachmentInfo[]
			{
				new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"))
			};
		}

		public Guid ErvAppVersionInfoId
		{
			get { return ErvAppConstants.FbErvAppV1Id; }
		}

		public System.Collections.Generic.IEnumerable<AttachmentInfo> AttachmentInfos
		{
			get { return _AttachmentInfos; }
		}

		public IErvParser CreateParser()
		{
			return new SonstigerBeschlussParser(this);
		}
	}
}
