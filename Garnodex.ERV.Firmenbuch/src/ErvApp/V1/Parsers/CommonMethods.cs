/*
 * Copies data from decoded Firmenbuch outgoing-message objects into an FbRueckverkehr model and
 * attaches its files. ParseZustellstueckdaten is the main entry point. It copies optional sections
 * only when their isSet check is true, hands court data to ParseGerichtsdatenTyp and message ids
 * to ParseEingabeMessageIds, and formats the case reference with AktenzeichenToString. AddAnhang
 * turns one attachment into an FbAnhang, storing files through LxFileOperator and reading optional
 * archive-reference and metadata XML for plain attachments. Multi-line fields are joined with
 * Environment.NewLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.ErvAttachments;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Base;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1.Parsers
{
	public static class CommonMethods
	{
		/// <summary>
		/// Joins the parts with spaces, with only Aktenzahl and Jahr joined by a slash: parts D, G,
		/// Fn, 12, J, p give "D G Fn 12/J p".
		/// </summary>
		public static String AktenzeichenToString(Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.AktenzeichenTyp aktenzeichen)
		{
			return $"{aktenzeichen.Dienststelle} {aktenzeichen.Geschaeftsabteilung} {aktenzeichen.Gattung} {aktenzeichen.Aktenzahl}/{aktenzeichen.Jahr} {aktenzeichen.Pruefzeichen}";
		}

		/// <summary>
		/// Optional elements are copied only when set, so fields already held by schriftsatz
		/// survive when an element is absent. Ort and Postleitzahl are assigned in every case.
		/// </summary>
		public static void ParseGerichtsdatenTyp(FbRueckverkehr schriftsatz, Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.GerichtsdatenTyp gerichtsdaten)
		{
			if (gerichtsdaten.isSetBankverbindung())
			{
				if (gerichtsdaten.Bankverbindung.isSetBankleitzahl())
				{
					schriftsatz.GerichtBlz = gerichtsdaten.Bankverbindung.Bankleitzahl;
				}
				if (gerichtsdaten.Bankverbindung.isSetBIC())
				{
					schriftsatz.GerichtBic = gerichtsdaten.Bankverbindung.BIC;
				}
				if (gerichtsdaten.Bankverbindung.isSetIBAN())
				{
					schriftsatz.GerichtIban = gerichtsdaten.Bankverbindung.IBAN;
				}
				if (gerichtsdaten.Bankverbindung.isSetKontonummer())
				{
					schriftsatz.GerichtKonto = gerichtsdaten.Bankverbindung.Kontonummer;
				}
			}

			if (gerichtsdaten.isSetBezeichnung() && gerichtsdaten.Bezeichnung.isSetZeile())
			{
				// Each Zeile entry becomes one line: entries "A" and "B" give "A", a newline, then
				// "B".
				schriftsatz.GerichtBezeichnung = string.Join(Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile);
			}

			if (gerichtsdaten.isSetCode())
			{
				// The court's code is stored as SenderCode rather than in a Gericht field.
				schriftsatz.SenderCode = gerichtsdaten.Code;
			}

			if (gerichtsdaten.isSetDVR())
			{
				schriftsatz.GerichtDvr = gerichtsdaten.DVR;
			}

			schriftsatz.GerichtOrt = gerichtsdaten.Ort;

			schriftsatz.GerichtPlz = gerichtsdaten.Postleitzahl;

			if (gerichtsdaten.isSetStrasse() && gerichtsdaten.Strasse.isSetZeile())
			{
				schriftsatz.GerichtStrasseNummer = string.Join(Environment.NewLine, gerichtsdaten.Strasse.Zeile);
			}
		}

		/// <summary>
		/// Appends one entry per input string, keeping order and duplicates. Existing entries are
		/// not cleared, so a second call adds the ids again.
		/// </summary>
		public static void ParseEingabeMessageIds(FbRueckverkehr schriftsatz, IList<String> eingabeMessageIds)
		{
			foreach (String msgId in eingabeMessageIds)
			{
				MessageId messageId = new MessageId();
				schriftsatz.EingabeMessageIds.Add(messageId);
				messageId.MsgId = msgId;
			}
		}

		/// <summary>
		/// Fills the delivery fields of schriftsatz from zustellung. Each optional section is
		/// skipped when not set, leaving the matching fields untouched.
		/// </summary>
		public static void ParseZustellstueckdaten(FbRueckverkehr schriftsatz, Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang.Zustellstueckdaten zustellung)
		{
			if (zustellung.isSetAktenzeichen())
			{
				schriftsatz.Aktenzeichen = AktenzeichenToString(zustellung.Aktenzeichen);
			}

			if (zustellung.isSetAntragsdaten())
			{
				// Antragscode and Geschaeftsfallbezeichnung are copied whenever Antragsdaten
				// exists, while Bezug, EingelangtAm and Zeichen need their own isSet checks.
				schriftsatz.AntragCode = zustellung.Antragsdaten.Antragscode;

				if (zustellung.Antragsdaten.isSetBezug())
				{
					schriftsatz.AntragBezug = zustellung.Antragsdaten.Bezug;
				}
				if (zustellung.Antragsdaten.isSetEingelangtAm())
				{
					schriftsatz.AntragEingelangt = zustellung.Antragsdaten.EingelangtAm.ParseXmlDateTimeString();
				}
				schriftsatz.AntragBezeichnung = zustellung.Antragsdaten.Geschaeftsfallbezeichnung;
				if (zustellung.Antragsdaten.isSetZeichen())
				{
					schriftsatz.AntragZeichen = zustellung.Antragsdaten.Zeichen;
				}
			}

			if (zustellung.isSetDienststellendaten())
			{
				ParseGerichtsdatenTyp(schriftsatz, zustellung.Dienststellendaten);
			}

			// DokId is copied in every case, with no presence check.
			schriftsatz.DocId = zustellung.DokId;

			if (zustellung.isSetEingabeMessageId())
			{
				ParseEingabeMessageIds(schriftsatz, zustellung.EingabeMessageId);
			}

			if (zustellung.isSetEmpfaenger())
			{
				if (zustellung.Empfaenger.isSetBezeichnung() && zustellung.Empfaenger.Bezeichnung.isSetZeile())
				{
					schriftsatz.EmpfaengerName = string.Join(Environment.NewLine, zustellung.Empfaenger.Bezeichnung.Zeile);
				}

				if (zustellung.Empfaenger.isSetDVR())
				{
					schriftsatz.EmpfaengerDvr = zustellung.Empfaenger.DVR;
				}

				schriftsatz.EmpfaengerOrt = zustellung.Empfaenger.Ort;

				schriftsatz.EmpfaengerPlz = zustellung.Empfaenger.Postleitzahl;

				if (zustellung.Empfaenger.isSetStrasse() && zustellung.Empfaenger.Strasse.isSetZeile())
				{
					schriftsatz.EmpfaengerStrasseNummer = string.Join(Environment.NewLine, zustellung.Empfaenger.Strasse.Zeile);
				}
			}

			if (zustellung.isSetFertigung())
			{
				if (zustellung.Fertigung.isSetGerichtsabteilung())
				{
					// The Gerichtsabteilung value is converted with an explicit int cast to fit
					// FertigungAbteilung.
					schriftsatz.FertigungAbteilung = (int)zustellung.Fertigung.Gerichtsabteilung;
				}

				schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
				schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;
				// Unlike EingelangtAm, both Fertigung dates are parsed without an isSet check.
				schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString();
				schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString();
			}

			if (zustellung.isSetFirmenbuchnummer())
			{
				schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen;
			}

			if (zustellung.isSetFirmenbuchsache() && zustellung.Firmenbuchsache.isSetFirmenwortlaut() && zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile())
			{
				schriftsatz.Firmenwortlaut = string.Join(Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile);
			}

			if (zustellung.isSetOrdnungsnummer())
			{
				schriftsatz.Ordnungsnummer = (ulong)zustellung.Ordnungsnummer;
			}

			if (zustellung.isSetVerfahrensschritt())
			{
				schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
				schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
			}
		}

		/// <summary>
		/// DokDatum is always parsed into Datum, while Bemerkung is copied only when present;
		/// otherwise the anhang keeps its current Bemerkung.
		/// </summary>
		public static void ParseMetadaten(FbAnhang anhang, Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten.FBMetadaten_ELEM metadaten)
		{
			anhang.Datum = metadaten.DokDatum.ParseXmlDateTimeString();

			if (metadaten.isSetBemerkung())
			{
				anhang.Bemerkung = metadaten.Bemerkung;
			}
		}

		public static void ParseArchivreferenz(FbAnhang anhang, Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbArchivreferenz.FBArchivreferenz_ELEM archiv)
		{
		}

		/// <summary>
		/// AttachmentPayload yields an anhang only when it has a document; that anhang is stored as
		/// "Hauptdokument", with an extension from its MIME type, and is marked Standard. An
		/// Attachment always yields an anhang. Other AttachmentBase types add nothing.
		/// </summary>
		public static void AddAnhang(FbRueckverkehr schriftsatz, AttachmentBase attachmentBase)
		{
			if (attachmentBase is AttachmentPayload)
			{
				AttachmentPayload pl = attachmentBase as AttachmentPayload;
				if (pl.HasDocument)
				{
					LxFile file = LxFileOperator.AddFile(schriftsatz, "Hauptdokument", "Hauptdokument." + pl.Document.MimeType.GetExtensionFromMimeType(), pl.Document.MimeType, null, pl.Document.FilePath);
					FbAnhang anhang = new FbAnhang();
					schriftsatz.FbAnhaenge.Add(anhang);
					anhang.LxFileId = file.Id;
					anhang.Standard = true;
				}
			}
			else if (attachmentBase is Attachment)
			{
				Attachment a = attachmentBase as Attachment;
				LxFile file = null;
				FbAnhang anhang = new FbAnhang();
				schriftsatz.FbAnhaenge.Add(anhang);
				// Archive attachments get no stored file, so their anhang keeps its default
				// LxFileId.
				if (a.Kind != AttachmentKind.Archiv)
				{
					file = LxFileOperator.AddFile(schriftsatz, "Anhang", "Anhang." + a.MimeType.GetExtensionFromMimeType(), a.MimeType, null, a.FilePath);
					anhang.LxFileId = file.Id;
				}
				else if (a.Kind == AttachmentKind.Archiv)
				{
					// Any exception while opening or decoding the archive reference is caught and
					// ignored. The anhang stays in FbAnhaenge without archive data.
					try
					{
						Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbArchivreferenz.FBArchivreferenz_CC archivreferenz = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbArchivreferenz.FBArchivreferenz_CC();
						using (System.IO.FileStream fs = new System.IO.FileStream(a.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
						using (System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(fs))
						{
							// With no resolver, the reader loads no external resources that the
							// document refers to.
							xmlReader.XmlResolver = null;
							archivreferenz.decodeDocument(xmlReader);
						}
						ParseArchivreferenz(anhang, archivreferenz.FBArchivreferenz);
					}
					catch (Exception) { }
				}

				// Metadata is read for every Attachment kind, archives included. A failure here is
				// caught and ignored, and the anhang stays listed.
				try
				{
					if (a.HasMetaData)
					{
						Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten.FBMetadaten_CC metadaten = new Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten.FBMetadaten_CC();
						using (System.IO.FileStream fs = new System.IO.FileStream(a.MetaData.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
						using (System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(fs))
						{
							xmlReader.XmlResolver = null;
							metadaten.decodeDocument(xmlReader);
						}
						ParseMetadaten(anhang, metadaten.FBMetadaten);
					}
				}
				catch (Exception) { }
			}
		}
	}
}
