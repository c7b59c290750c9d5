/*
 * Converts an FBZahlung document into a Zahlung model. After the common Zustellstueck fields, it
 * copies the optional Einziehung data and one Kosten per cost entry. It then adds the payload
 * entry and the attachment entries in the same order as SonstigerBeschlussParser.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Extensions;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using ZahlungERV = Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang.FBZahlung_CC;
using ZahlungInnenParser = Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang.FBZahlung_CC;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
	public class ZahlungParser : IErvIncomingParser
	{
		#region Constructors

		public ZahlungParser ( IErvParserInfo info )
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

		public Schriftsatz Parse ( MessageData data )
		{
			// ZahlungInnenParser is an alias of FBZahlung_CC, the decoder whose FBZahlung element
			// is read below.
			var zahlung = new ZahlungInnenParser ( );

			using ( var fs = new FileStream ( data.Payload.FilePath, FileMode.Open, FileAccess.Read ) )
			using ( var reader = new XmlTextReader ( fs ) { XmlResolver = null } )
			{
				zahlung.decodeDocument ( reader );
			}

			var message = new Zahlung ( );

			var fbZahlung = zahlung.FBZahlung;

			CommonMethods.ParseZustellstueckdaten ( message, fbZahlung );

			// Without an Einziehung element, all Einziehung fields of the model keep their
			// defaults.
			if ( fbZahlung.isSetEinziehung ( ) )
			{
				var einziehung = fbZahlung.Einziehung;

				if ( einziehung.isSetBankverbindung ( ) )
				{
					var bankverbindung = einziehung.Bankverbindung;

					if ( bankverbindung.isSetBankleitzahl ( ) )
						message.EinziehungBlz = bankverbindung.Bankleitzahl;
					if ( bankverbindung.isSetBIC ( ) )
						message.EinziehungBic = bankverbindung.BIC;
					if ( bankverbindung.isSetIBAN ( ) )
						message.EinziehungIban = bankverbindung.IBAN;
					if ( bankverbindung.isSetKontonummer ( ) )
						message.EinziehungKonto = bankverbindung.Kontonummer;
				}

				// Betrag and EinschreiterCode are read without isSet checks, so they are treated
				// as required whenever Einziehung exists.
				message.EinziehungBetrag = einziehung.Betrag;
				message.EinziehungEinschreitercode = einziehung.EinschreiterCode;
				if ( einziehung.isSetWaehrung ( ) )
					message.EinziehungWaehrung = einziehung.Waehrung.toString ( );
			}

			if ( fbZahlung.isSetKosten ( ) )
			{
				// Each Kosten is added to message.Kosten before its fields are set, in document
				// order. Gebuehrentext and Waehrung stay unset when they are absent.
				foreach ( var k in fbZahlung.Kosten )
				{
					var kosten = new Kosten ( );
					message.Kosten.Add ( kosten );

					kosten.Betrag = k.Betrag;
					if ( k.isSetGebuehrentext ( ) )
						kosten.Gebuehrentext = k.Gebuehrentext;
					if ( k.isSetWaehrung ( ) )
						kosten.Waehrung = k.Waehrung.toString ( );
				}
			}

			CommonMethods.AddAnhang ( message, data.Payload );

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
