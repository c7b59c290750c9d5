/*
 * Registers FbErgebnisParser for the V6 app version through an MEF export of IErvParserInfo. It
 * declares one document attachment, identified by root element FBErgebnis in the result namespace,
 * and creates parsers bound to this info object.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using ERV_FbErgebnis = Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis.FBErgebnis_ELEM;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
	[Export ( typeof ( IErvParserInfo ) )]
	public class FbErgebnisParserInfo : IErvParserInfo
	{
		internal const string FirstTag = "FBErgebnis";

		private AttachmentInfo[] _AttachmentInfos;
		#region Constructors

		public FbErgebnisParserInfo ( )
		{
			// The array is built once per instance, and AttachmentInfos returns this same array
			// every time.
			_AttachmentInfos = new AttachmentInfo[]
			{
				new AttachmentInfo(AttachmentInfoKind.Document, System.Xml.Linq. XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/V1_0" )),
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
			return new FbErgebnisParser ( this );
		}

		#endregion
	}
}
