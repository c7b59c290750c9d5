/*
 * Registers ZahlungParser for the V6 app version through an MEF export. It declares one document
 * attachment whose root element is FBZahlung in the outgoing-document namespace, and creates
 * parsers that carry this info.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
	[Export ( typeof ( IErvParserInfo ) )]
	public class ZahlungParserInfo : IErvParserInfo
	{
		internal const string FirstTag = "FBZahlung";

		private AttachmentInfo[] _AttachmentInfos;

		#region Constructors

		public ZahlungParserInfo ( )
		{
			_AttachmentInfos = new AttachmentInfo[]
			{
				new AttachmentInfo(AttachmentInfoKind.Document, System.Xml.Linq. XName.Get( FirstTag , "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" )),
			};
		}

		#endregion

		#region IErvParserInfo Implementation

		public Guid ErvAppVersionInfoId
		{
			get
			{
				return ErvAppConstants.FbErvAppV6Id;
			}
		}

		public IEnumerable<AttachmentInfo> AttachmentInfos
		{
			get
			{
				return _AttachmentInfos;
			}
		}

		public IErvParser CreateParser ( )
		{
			return new ZahlungParser ( this );
		}

		#endregion
	}
}
