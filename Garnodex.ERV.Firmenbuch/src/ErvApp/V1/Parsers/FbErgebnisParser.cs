/*
 * Reads a result message whose root element is FBErgebnis and copies its Meldung entries into the
 * Informations, Warnings and Errors lists of an existing Schriftsatz. FbErgebnisParserInfo is
 * exported through MEF as an IErvParserInfo. It gives the app version id and the payload's
 * expected root element and namespace, and creates the parser with itself as Info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbErgebnis;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1.Parsers
{
	public class FbErgebnisParser : IErvResultParser
	{
		private IErvParserInfo _Info;

		public FbErgebnisParser(IErvParserInfo info)
		{
			this._Info = info;
		}

		/// <summary>
		/// Decodes the payload file first. Only when Meldung entries exist are the three lists
		/// cleared and refilled; otherwise the message keeps its current lists.
		/// </summary>
		public void Parse(MessageData messageData, Schriftsatz message)
		{
			FBErgebnis_CC ergebnis = new FBErgebnis_CC();
			using (System.IO.FileStream fs = new FileStream(messageData.Payload.FilePath, FileMode.Open, FileAccess.Read))
			{
				using (XmlTextReader xmlReader = new XmlTextReader(fs))
				{
					xmlReader.XmlResolver = null;
					ergebnis.decodeDocument(xmlReader);
				}
			}
			var e = ergebnis.FBErgebnis;
			if (e.isSetMeldung())
			{
				// Clearing and refilling run in one delegate passed to InvokeOnDispatcher.Invoke
				// rather than directly on the calling thread.
				InvokeOnDispatcher.Invoke(() =>
				{
					message.Informations.Clear();
					message.Warnings.Clear();
					message.Errors.Clear();

					foreach (var m in e.Meldung)
					{
						// Kategorie is compared ignoring case, so "I" or "i" gives an info and "W"
						// or "w" gives a warning. Any other value, including null or empty, falls
						// through to an error.
						if (string.Equals(m.Kategorie, "I", StringComparison.InvariantCultureIgnoreCase)) // Info
						{
							message.Informations.Add(new DetailedMessage(MessageType.Info, m.Id, m.Text, null));
						}
						else if (string.Equals(m.Kategorie, "W", StringComparison.InvariantCultureIgnoreCase)) // Warnung
						{
							message.Warnings.Add(new DetailedMessage(MessageType.Warning, m.Id, m.Text, null));
						}
						else
						{ // Fehler?!
							message.Errors.Add(new DetailedMessage(MessageType.Error, m.Id, m.Text, null));
						}
					}
				});
			}
		}

		public IErvParserInfo Info
		{
			get { return _Info; }
		}
	}

	[Export(typeof(IErvParserInfo))]
	public class FbErgebnisParserInfo : IErvParserInfo
	{
		/// <summary>
		/// Local name of the payload's root element, combined below with the namespace into the
		/// XName of the only AttachmentInfo.
		/// </summary>
		internal const String FirstTag = "FBErgebnis";
		AttachmentInfo[] _AttachmentInfos;

		public FbErgebnisParserInfo()
		{
			_AttachmentInfos = new AttachmentInfo[]
			{
				new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/V1_0"))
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
			return new FbErgebnisParser(this);
		}
	}
}
