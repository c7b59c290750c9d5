/*
 * Static helpers that the V6 incoming parsers use to copy decoded XML element objects into
 * FbRueckverkehr models. ParseZustellstueckdaten fills in the case, court, recipient, signing and
 * register fields, and delegates to ParseGerichtsdatenTyp and ParseEingabeMessageIds. AddAnhang
 * turns one ERV attachment into an FbAnhang: it registers files through LxFileOperator and decodes
 * metadata XML via ParseMetadaten. Optional elements are guarded by isSet checks, while required
 * ones are read directly.
 */
using Garnodex.Base;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Extensions;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang;
using Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ArchivreferenzELEM = Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbArchivreferenz.FBArchivreferenz_ELEM;
using ErgebnisELEM = Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis.FBErgebnis_ELEM;
using ErgebnisMeldungELEM = Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis.FBErgebnis_ELEM_Meldung;
using MetadatenELEM = Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten.FBMetadaten_ELEM;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Parsers
{
	public static class CommonMethods
	{
		/// <summary>
		/// Joins the six parts as "Dienststelle Geschaeftsabteilung Gattung Aktenzahl/Jahr
		/// Pruefzeichen". For example, parts 1, 2, A, 3, 4, b give "1 2 A 3/4 b".
		/// </summary>
		public static string AktenzeichenToString ( AktenzeichenTyp aktenzeichen )
		{
			return String.Format (
				"{0} {1} {2} {3}/{4} {5}",
				aktenzeichen.Dienststelle,
				aktenzeichen.Geschaeftsabteilung,
				aktenzeichen.Gattung,
				aktenzeichen.Aktenzahl,
				aktenzeichen.Jahr,
				aktenzeichen.Pruefzeichen );
		}

		/// <summary>
		/// Only elements that are set overwrite the schriftsatz fields; unset ones leave earlier
		/// values in place. The court code is stored as SenderCode.
		/// </summary>
		public static void ParseGerichtsdatenTyp ( FbRueckverkehr schriftsatz, GerichtsdatenTyp gerichtsdaten )
		{
			if ( gerichtsdaten.isSetBankverbindung ( ) )
			{
				if ( gerichtsdaten.Bankverbindung.isSetBankleitzahl ( ) )
					schriftsatz.GerichtBlz = gerichtsdaten.Bankverbindung.Bankleitzahl;
				if ( gerichtsdaten.Bankverbindung.isSetBIC ( ) )
					schriftsatz.GerichtBic = gerichtsdaten.Bankverbindung.BIC;
				if ( gerichtsdaten.Bankverbindung.isSetIBAN ( ) )
					schriftsatz.GerichtIban = gerichtsdaten.Bankverbindung.IBAN;
				if ( gerichtsdaten.Bankverbindung.isSetKontonummer ( ) )
					schriftsatz.GerichtKonto = gerichtsdaten.Bankverbindung.Kontonummer;
			}

			// The Zeile entries are joined with Environment.NewLine, so a multi-line name keeps
			// one line per element.
			if ( gerichtsdaten.isSetBezeichnung ( ) && gerichtsdaten.Bezeichnung.isSetZeile ( ) )
			{
				// Maybe error in schema
				schriftsatz.GerichtBezeichnung = String.Join ( Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile );
			}

			if ( gerichtsdaten.isSetCode ( ) )
				schriftsatz.SenderCode = gerichtsdaten.Code;

			// Anschrift is read without an isSet check, so Ort, Postleitzahl and Staat are copied
			// unconditionally. The street is copied only when Strasse and its Zeile are both set.
			AnschriftTyp gerichtAnschrift = gerichtsdaten.Anschrift;

			schriftsatz.GerichtOrt = gerichtAnschrift.Ort;
			schriftsatz.GerichtPlz = gerichtAnschrift.Postleitzahl;
			schriftsatz.GerichtStaat = gerichtAnschrift.Staat;
			if ( gerichtAnschrift.isSetStrasse ( ) && gerichtAnschrift.Strasse.isSetZeile ( ) )
				schriftsatz.GerichtStrasseNummer = String.Join ( Environment.NewLine, gerichtAnschrift.Strasse.Zeile );
		}

		/// <summary>
		/// Appends one MessageId per string, in input order, to the existing EingabeMessageIds. The
		/// list is not cleared first, so repeated calls accumulate entries and duplicates are kept.
		/// </summary>
		public static void ParseEingabeMessageIds ( FbRueckverkehr schriftsatz, IList<String> eingabeMessageIds )
		{
			foreach ( var eingabeMessageId in eingabeMessageIds )
			{
				var msgId = new MessageId ( );
				schriftsatz.EingabeMessageIds.Add ( msgId );
				msgId.MsgId = eingabeMessageId;
			}
		}

		/// <summary>
		/// Both shown incoming parsers pass their decoded root element here before handling their
		/// own fields. The Empfaenger address follows the same pattern as the court address.
		/// </summary>
		public static void ParseZustellstueckdaten ( FbRueckverkehr schriftsatz, Zustellstueckdaten zustellung )
		{
			if ( zustellung.isSetAktenzeichen ( ) )
				schriftsatz.Aktenzeichen = AktenzeichenToString ( zustellung.Aktenzeichen );

			if ( zustellung.isSetAntragsdaten ( ) )
			{
				schriftsatz.AntragCode = zustellung.Antragsdaten.Antragscode;
				if ( zustellung.Antragsdaten.isSetBezug ( ) )
					schriftsatz.AntragBezug = zustellung.Antragsdaten.Bezug;
				if ( zustellung.Antragsdaten.isSetEingelangtAm ( ) )
					schriftsatz.AntragEingelangt = zustellung.Antragsdaten.EingelangtAm.ParseXmlDateTimeString ( );
				schriftsatz.AntragBezeichnung = zustellung.Antragsdaten.Geschaeftsfallbezeichnung;
				if ( zustellung.Antragsdaten.isSetZeichen ( ) )
					schriftsatz.AntragZeichen = zustellung.Antragsdaten.Zeichen;
			}

			if ( zustellung.isSetDienststellendaten ( ) )
			{
				ParseGerichtsdatenTyp ( schriftsatz, zustellung.Dienststellendaten );
			}

			// DokId is copied without an isSet check.
			schriftsatz.DocId = zustellung.DokId;

			if ( zustellung.isSetEingabeMessageId ( ) )
				ParseEingabeMessageIds ( schriftsatz, zustellung.EingabeMessageId );

			if ( zustellung.isSetEmpfaenger ( ) )
			{
				if ( zustellung.Empfaenger.isSetBezeichnung ( ) && zustellung.Empfaenger.Bezeichnung.isSetZeile ( ) )
				{
					// Maybe error in schema
					schriftsatz.EmpfaengerName = String.Join ( Environment.NewLine, zustellung.Empfaenger.Bezeichnung.Zeile );
				}

				AnschriftTyp receiverAnschrift = zustellung.Empfaenger.Anschrift;

				schriftsatz.EmpfaengerOrt = receiverAnschrift.Ort;
				schriftsatz.EmpfaengerPlz = receiverAnschrift.Postleitzahl;
				schriftsatz.EmpfaengerStaat = receiverAnschrift.Staat;
				if ( receiverAnschrift.isSetStrasse ( ) && receiverAnschrift.Strasse.isSetZeile ( ) )
					schriftsatz.EmpfaengerStrasseNummer = String.Join ( Environment.NewLine, receiverAnschrift.Strasse.Zeile );
			}

			// When Fertigung is present, Unterfertigender, the role and both dates are read
			// without further checks. Only Gerichtsabteilung is optional, and it is cast to int.
			if ( zustellung.isSetFertigung ( ) )
			{
				if ( zustellung.Fertigung.isSetGerichtsabteilung ( ) )
					schriftsatz.FertigungAbteilung = ( int ) zustellung.Fertigung.Gerichtsabteilung;
				schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
				schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;
				schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString ( );
				schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString ( );
			}

			if ( zustellung.isSetFirmenbuchnummer ( ) )
				schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen;

			if ( zustellung.isSetFirmenbuchsache ( ) && zustellung.Firmenbuchsache.isSetFirmenwortlaut ( ) && zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile ( ) )
			{
				// Maybe error in schema
				schriftsatz.Firmenwortlaut = String.Join ( Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile );
			}

			if ( zustellung.isSetOrdnungsnummer ( ) )
				schriftsatz.Ordnungsnummer = ( ulong ) zustellung.Ordnungsnummer;

			if ( zustellung.isSetVerfahrensschritt ( ) )
			{
				schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
				schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
			}
		}

		/// <summary>
		/// DokDatum is always parsed, while Bemerkung is copied only when it is set.
		/// </summary>
		public static void ParseMetadaten ( FbAnhang anhang, MetadatenELEM metadaten )
		{
			anhang.Datum = metadaten.DokDatum.ParseXmlDateTimeString ( );

			if ( metadaten.isSetBemerkung ( ) )
			{
				anhang.Bemerkung = metadaten.Bemerkung;
			}
		}

		public static void ParseArchivreferenz ( FbAnhang anhang, ArchivreferenzELEM archiv )
		{
		}

		/// <summary>
		/// Only AttachmentPayload and Attachment are handled; any other AttachmentBase adds
		/// nothing. A payload yields an entry only when HasDocument is true. That entry is
		/// registered as "Hauptdokument.&lt;ext&gt;" and flagged Standard.
		/// </summary>
		public static void AddAnhang ( FbRueckverkehr schriftsatz, AttachmentBase attachmentBase )
		{
			if ( attachmentBase is AttachmentPayload )
			{
				var attachmentPayload = attachmentBase as AttachmentPayload;

				if ( attachmentPayload.HasDocument )
				{
					// The extension comes from the MIME type. For example, a MIME type mapping to
					// "pdf" gives the file name "Hauptdokument.pdf".
					var file = LxFileOperator.AddFile ( schriftsatz, "Hauptdokument", "Hauptdokument." + attachmentPayload.Document.MimeType.GetExtensionFromMimeType ( ), attachmentPayload.Document.MimeType, null, attachmentPayload.Document.FilePath, false, false );

					var anhang = new FbAnhang ( );
					schriftsatz.FbAnhaenge.Add ( anhang );

					anhang.LxFileId = file.Id;
					anhang.Standard = true;
				}
			}
			else if ( attachmentBase is Attachment )
			{
				var attachment = attachmentBase as Attachment;

				LxFile file = null;

				// The FbAnhang is added to FbAnhaenge before any file is read. It therefore stays
				// in the list even when one of the later try blocks catches an exception.
				var anhang = new FbAnhang ( );
				schriftsatz.FbAnhaenge.Add ( anhang );

				// Ordinary attachments are registered as "Anhang.<ext>" and linked by LxFileId.
				// Archive references get no LxFileId; their XML is decoded into
				// FBArchivreferenz_CC instead.
				if ( attachment.Kind != AttachmentKind.ArchiveReference )
				{
					file = LxFileOperator.AddFile ( schriftsatz, "Anhang", "Anhang." + attachment.MimeType.GetExtensionFromMimeType ( ), attachment.MimeType, null, attachment.FilePath, false, false );

					anhang.LxFileId = file.Id;
				}
				else if ( attachment.Kind == AttachmentKind.ArchiveReference )
				{
					try
					{
						var archiv = new FBArchivreferenz_CC ( );

						using ( var fs = new FileStream ( attachment.FilePath, FileMode.Open, FileAccess.Read ) )
						using ( var reader = new XmlTextReader ( fs ) { XmlResolver = null } )
						{
							archiv.decodeDocument ( reader );
						}

						ParseArchivreferenz ( anhang, archiv.FBArchivreferenz );
					}
					catch ( Exception )
					{
					}
				}

				// Metadata is read in its own try block. A failure there leaves Datum and
				// Bemerkung unset but keeps the entry and any file already linked.
				try
				{
					if ( attachment.HasMetaData )
					{
						var metadaten = new FBMetadaten_CC ( );

						using ( var fs = new FileStream ( attachment.MetaData.FilePath, FileMode.Open, FileAccess.Read ) )
						using ( var reader = new XmlTextReader ( fs ) { XmlResolver = null } )
						{
							metadaten.decodeDocument ( reader );
						}

						ParseMetadaten ( anhang, metadaten.FBMetadaten );
					}
				}
				catch ( Exception )
				{
				}
			}
		}
	}
}
