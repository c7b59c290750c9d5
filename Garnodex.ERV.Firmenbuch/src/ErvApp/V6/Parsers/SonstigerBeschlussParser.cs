/*
 * Converts an FBSonstigerBeschluss document into a SonstigerBeschluss model. It decodes the
 * payload XML, copies the common Zustellstueck fields through CommonMethods, and then adds the
 * attachment entries.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Extensions;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang;
using System.IO;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
	public class SonstigerBeschlussParser : IErvIncomingParser
	{
		#region Constructors

		public SonstigerBeschlussParser ( IErvParserInfo info )
		{
			_Info = info;
		}

		#endregion

		#region IErvParser Implementation

		private IErvParserInfo _Info;

		public IErvParserInfo Info
		{
			get
			{
				return _Info;
			}
		}

		#endregion

		/// <summary>
		/// data.Payload is passed to AddAnhang before the attachments, so any entry it yields comes
		/// first in FbAnhaenge. The attachments follow in their enumeration order.
		/// </summary>
		public Schriftsatz Parse ( MessageData data )
		{
			var sonstBeschlCC = new FBSonstigerBeschluss_CC ( );

			using ( var fs = new FileStream ( data.Payload.FilePath, FileMode.Open, FileAccess.Read ) )
			using ( var reader = new XmlTextReader ( fs ) { XmlResolver = null } )
			{
				sonstBeschlCC.decodeDocument ( reader );
			}

			var sonstBeschl = sonstBeschlCC.FBSonstigerBeschluss;

			var message = new SonstigerBeschluss ( );

			CommonMethods.ParseZustellstueckdaten ( message, sonstBeschl );

			CommonMethods.AddAnhang ( message, data.Payload );

			// When Attachments is null, only the payload is considered.
			if ( data.Attachments != null )
			{
				foreach ( var attachment in data.Attachments )
				{
					CommonMethods.AddAnhang ( message, attachment );
				}
			}

			return message;
		}
	}
}
