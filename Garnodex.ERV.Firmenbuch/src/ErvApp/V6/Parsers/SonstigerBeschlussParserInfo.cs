/*
 * Registers SonstigerBeschlussParser for the V6 app version through an MEF export. It declares one
 * document attachment whose root element is FBSonstigerBeschluss in the outgoing-document
 * namespace, and hands itself to each parser it creates.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
	[Export ( typeof ( IErvParserInfo ) )]
	public class SonstigerBeschlussParserInfo : IErvParserInfo
	{
		internal const string FirstTag = "FBSonstigerBeschluss";

		private AttachmentInfo[] _AttachmentInfos;

		#region Constructors

		public SonstigerBeschlussParserInfo ( )
		{
			_AttachmentInfos = new AttachmentInfo[]
			{
				new AttachmentInfo(AttachmentInfoKind.Document, System.Xml.Linq.XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" )),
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
			return new SonstigerBeschlussParser ( this );
		}

		#endregion
	}
}
