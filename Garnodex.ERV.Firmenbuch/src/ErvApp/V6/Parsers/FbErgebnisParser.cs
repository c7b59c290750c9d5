/*
 * Reads an FBErgebnis result document from the payload file and updates an existing Schriftsatz in
 * place instead of returning a new one. The Meldung entries replace the message's Informations,
 * Warnings and Errors lists. FbErgebnisParserInfo.CreateParser supplies the parser info that Info
 * returns.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Extensions;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis;
using System.IO;
using System.Xml;
using ERV_FbErgebnis = Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis.FBErgebnis_ELEM;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
	public class FbErgebnisParser : IErvResultParser
	{
		private IErvParserInfo _Info;
		#region Constructors

		public FbErgebnisParser ( IErvParserInfo info )
		{
			_Info = info;
		}

		#endregion

		#region IErvParser Implementation

		public void Parse ( MessageData messageData, Schriftsatz message )
		{
			var ergebnisCC = new FBErgebnis_CC ( );

			using ( var fs = new FileStream ( messageData.Payload.FilePath, FileMode.Open, FileAccess.Read ) )
			using ( var reader = new XmlTextReader ( fs ) { XmlResolver = null } )
			{
				ergebnisCC.decodeDocument ( reader );
			}

			var ergebnis = ergebnisCC.FBErgebnis;

			// Without any Meldung, the three lists keep their previous contents because nothing is
			// cleared.
			if ( ergebnis.isSetMeldung ( ) )
			{
				// Clearing and refilling all happen inside one delegate passed to
				// InvokeOnDispatcher.Invoke.
				InvokeOnDispatcher.Invoke ( ( ) =>
				{
					message.Informations.Clear ( );
					message.Warnings.Clear ( );
					message.Errors.Clear ( );

					foreach ( var m in ergebnis.Meldung )
					{
						// Kategorie is compared case-insensitively: "I" or "i" becomes an info and
						// "W" or "w" a warning. Any other value, including null, becomes an error.
						if ( string.Equals ( m.Kategorie, "I", System.StringComparison.InvariantCultureIgnoreCase ) )
						{
							message.Informations.Add ( new DetailedMessage ( MessageType.Info, m.Id, m.Text ) );
						}
						else if ( string.Equals ( m.Kategorie, "W", System.StringComparison.InvariantCultureIgnoreCase ) )
						{
							message.Warnings.Add ( new DetailedMessage ( MessageType.Warning, m.Id, m.Text ) );
						}
						else
						{
							message.Errors.Add ( new DetailedMessage ( MessageType.Error, m.Id, m.Text ) );
						}
					}
				} );
			}
		}

		public IErvParserInfo Info
		{
			get
			{
				return _Info;
			}
		}

		#endregion
	}
}
