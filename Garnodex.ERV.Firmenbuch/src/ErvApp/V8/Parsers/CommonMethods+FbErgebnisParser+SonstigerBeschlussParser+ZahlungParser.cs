/*
 * Turns decoded Firmenbuch XML messages into the application's Schriftsatz models.
 * SonstigerBeschlussParser and ZahlungParser each open the payload file and decode it with a
 * generated _CC serializer. They copy the delivery header through
 * CommonMethods.ParseZustellstueckdaten, then register the payload and every further attachment
 * through CommonMethods.AddAnhang; ZahlungParser also copies collection and cost data in between.
 * FbErgebnisParser instead reads a result document and rebuilds the message's information, warning
 * and error lists from it. Each ParserInfo class is exported via MEF, ties its parser to the V8
 * app version and names the root element of the payload it handles.
 */
using Garnodex.Base;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang;
using Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbErgebnis;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V8.Parsers
{
	/// <summary>
	/// Shared mapping helpers that write into an existing FbRueckverkehr. Most target fields are
	/// overwritten only when the matching optional source element is set. Fields copied without an
	/// isSet check are always assigned.
	/// </summary>
	public static class CommonMethods
	{
		/// <summary>
		/// Formats a file number as space-separated parts, with Aktenzahl and Jahr joined by a
		/// slash. For example, Dienststelle 012, Abteilung 7, Gattung Fr, Aktenzahl 1234, Jahr 24
		/// and Pruefzeichen z give "012 7 Fr 1234/24 z".
		/// </summary>
		public static string AktenzeichenToString(AktenzeichenTyp aktenzeichen)
		{
			return $"{aktenzeichen.Dienststelle} {aktenzeichen.Geschaeftsabteilung} {aktenzeichen.Gattung} {aktenzeichen.Aktenzahl}/{aktenzeichen.Jahr} {aktenzeichen.Pruefzeichen}";
		}

		/// <summary>
		/// Copies the court's bank details, name, code and address onto the Gericht fields of the
		/// document. Each bank field is taken only when set, so an absent element leaves the
		/// earlier value in place.
		/// </summary>
		public static void ParseGerichtsdatenTyp(FbRueckverkehr schriftsatz, GerichtsdatenTyp gerichtsdaten)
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
				// Multiple name lines are kept as separate lines in one string.
				schriftsatz.GerichtBezeichnung = string.Join(Environment.NewLine, gerichtsdaten.Bezeichnung.Zeile);
			}
			if (gerichtsdaten.isSetCode())
			{
				// The court's code becomes the sender code of the incoming document.
				schriftsatz.SenderCode = gerichtsdaten.Code;
			}
			// The address is read without an isSet check; the street line comes from
			// ParseAnschrift and may be null.
			AnschriftTyp anschrift = gerichtsdaten.Anschrift;
			schriftsatz.GerichtOrt = anschrift.Ort;
			schriftsatz.GerichtPlz = anschrift.Postleitzahl;
			schriftsatz.GerichtStaat = anschrift.Staat;
			schriftsatz.GerichtStrasseNummer = ParseAnschrift(anschrift);
		}

		/// <summary>
		/// Appends one MessageId per entry without clearing the existing list, so calling it twice
		/// or passing duplicates yields repeated entries.
		/// </summary>
		public static void ParseEingabeMessageIds(FbRueckverkehr schriftsatz, IList<string> eingabeMessageIds)
		{
			foreach (string messageId in eingabeMessageIds)
			{
				MessageId item = new MessageId();
				schriftsatz.EingabeMessageIds.Add(item);
				item.MsgId = messageId;
			}
		}

		/// <summary>
		/// Maps the common delivery header onto the document: file number, application, court,
		/// recipient, signing, register number and procedure step. Both parsers pass their decoded
		/// root object here, so their message types are Zustellstueckdaten.
		/// </summary>
		public static void ParseZustellstueckdaten(FbRueckverkehr schriftsatz, Zustellstueckdaten zustellung)
		{
			if (zustellung.isSetAktenzeichen())
			{
				schriftsatz.Aktenzeichen = AktenzeichenToString(zustellung.Aktenzeichen);
			}
			if (zustellung.isSetAntragsdaten())
			{
				schriftsatz.AntragCode = zustellung.Antragsdaten.Antragscode;
				if (zustellung.Antragsdaten.isSetBezug())
				{
					schriftsatz.AntragBezug = zustellung.Antragsdaten.Bezug;
				}
				if (zustellung.Antragsdaten.isSetEingelangtAm())
				{
					// Date values arrive as XML date strings and are converted with
					// ParseXmlDateTimeString.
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
			// DokId is copied unconditionally, unlike most neighbouring fields.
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
				AnschriftTyp anschrift = zustellung.Empfaenger.Anschrift;
				schriftsatz.EmpfaengerOrt = anschrift.Ort;
				schriftsatz.EmpfaengerPlz = anschrift.Postleitzahl;
				schriftsatz.EmpfaengerStaat = anschrift.Staat;
				schriftsatz.EmpfaengerStrasseNummer = ParseAnschrift(anschrift);
			}
			if (zustellung.isSetFertigung())
			{
				if (zustellung.Fertigung.isSetGerichtsabteilung())
				{
					// The court department is stored as an int by a plain cast.
					schriftsatz.FertigungAbteilung = (int)zustellung.Fertigung.Gerichtsabteilung;
				}
				schriftsatz.FertigungUnterfertigender = zustellung.Fertigung.Unterfertigender;
				schriftsatz.FertigungRolle = zustellung.Fertigung.UnterfertigenderRolle;
				schriftsatz.Verfuegungsdatum = zustellung.Fertigung.Verfuegungsdatum.ParseXmlDateTimeString();
				schriftsatz.Vollzugsdatum = zustellung.Fertigung.Vollzugsdatum.ParseXmlDateTimeString();
			}
			if (zustellung.isSetFirmenbuchnummer())
			{
				// Register number and check character are concatenated with no separator, e.g.
				// 123456 and a give 123456a.
				schriftsatz.FbNummer = zustellung.Firmenbuchnummer.FNR + zustellung.Firmenbuchnummer.Pruefzeichen;
			}
			if (zustellung.isSetFirmenbuchsache() && zustellung.Firmenbuchsache.isSetFirmenwortlaut() && zustellung.Firmenbuchsache.Firmenwortlaut.isSetZeile())
			{
				schriftsatz.Firmenwortlaut = string.Join(Environment.NewLine, zustellung.Firmenbuchsache.Firmenwortlaut.Zeile);
			}
			if (zustellung.isSetOrdnungsnummer())
			{
				schriftsatz.Ordnungsnummer = zustellung.Ordnungsnummer;
			}
			if (zustellung.isSetVerfahrensschritt())
			{
				schriftsatz.VsBezeichnung = zustellung.Verfahrensschritt.VSBezeichnung;
				schriftsatz.VsCode = zustellung.Verfahrensschritt.VSCode;
			}
		}

		/// <summary>
		/// Builds the street line of an address. A Stelle block wins, and its lines are joined by
		/// newlines. Otherwise street, house number, staircase and door are combined, with an
		/// optional delivery note first. Returns null when neither form is set.
		/// </summary>
		private static string ParseAnschrift(AnschriftTyp anschrift)
		{
			if (!anschrift.isSetAnschriftTyp_1())
			{
				return null;
			}
			if (anschrift.AnschriftTyp_1.isSetStelle())
			{
				AnschriftTyp_1_Stelle stelle = anschrift.AnschriftTyp_1.Stelle;
				return string.Join(Environment.NewLine, stelle.Zeile);
			}
			if (anschrift.AnschriftTyp_1.isSetAnschriftTyp_4())
			{
				AnschriftTyp_4 anschriftTyp_ = anschrift.AnschriftTyp_1.AnschriftTyp_4;
				StringBuilder stringBuilder = new StringBuilder();
				if (anschriftTyp_.isSetZustellanweisung())
				{
					stringBuilder.AppendLineBefore(anschriftTyp_.Zustellanweisung);
				}
				// Parts are chained with a space after the street and slashes between later parts.
				// For example, street Hauptstraße, house 5, staircase 2 and door 10 give
				// "Hauptstraße 5/2/10", while house 5 with door 10 only gives "Hauptstraße 5/10".
				string value = anschriftTyp_.Strasse;
				if (anschriftTyp_.isSetHausnummer())
				{
					value = value + " " + anschriftTyp_.Hausnummer;
				}
				if (anschriftTyp_.isSetStiege())
				{
					if (anschriftTyp_.isSetHausnummer())
					{
						value += "/";
					}
					value += anschriftTyp_.Stiege;
				}
				if (anschriftTyp_.isSetTuernummer())
				{
					if (anschriftTyp_.isSetHausnummer() || anschriftTyp_.isSetStiege())
					{
						value += "/";
					}
					value += anschriftTyp_.Tuernummer;
				}
				stringBuilder.AppendLineBefore(value);
				return stringBuilder.ToString();
			}
			return null;
		}

		/// <summary>
		/// Copies the document date and, when present, the remark from decoded metadata onto an
		/// attachment entry.
		/// </summary>
		public static void ParseMetadaten(FbAnhang anhang, FBMetadaten_ELEM metadaten)
		{
			anhang.Datum = metadaten.DokDatum.ParseXmlDateTimeString();
			if (metadaten.isSetBemerkung())
			{
				anhang.Bemerkung = metadaten.Bemerkung;
			}
		}

		public static void ParseArchivreferenz(FbAnhang anhang, FBArchivreferenz_ELEM archiv)
		{
		}

		/// <summary>
		/// Registers one attachment on the document. A payload that carries a document becomes the
		/// file Hauptdokument, with an entry marked Standard; a payload without a document adds
		/// nothing. An Attachment always gets an entry, plus a stored file unless it is an archive
		/// reference, and then its metadata if any.
		/// </summary>
		public static void AddAnhang(FbRueckverkehr schriftsatz, AttachmentBase attachmentBase)
		{
			if (attachmentBase is AttachmentPayload)
			{
				AttachmentPayload attachmentPayload = attachmentBase as AttachmentPayload;
				if (attachmentPayload.HasDocument)
				{
					// The file name is the fixed stem plus an extension derived from the MIME
					// type.
					LxBaseObject hauptdokument = LxFileOperator.AddFile(schriftsatz, "Hauptdokument", "Hauptdokument." + attachmentPayload.Document.MimeType.GetExtensionFromMimeType(), attachmentPayload.Document.MimeType, null, attachmentPayload.Document.FilePath);
					FbAnhang fbAnhang = new FbAnhang();
					schriftsatz.FbAnhaenge.Add(fbAnhang);
					fbAnhang.LxFileId = hauptdokument.Id;
					fbAnhang.Standard = true;
					return;
				}
			}
			else if (attachmentBase is Attachment)
			{
				LxBaseObject hauptdokument2 = null;
				Attachment attachment = attachmentBase as Attachment;
				// The entry is added before any file is read, so it stays in the list even when
				// the later decoding steps fail.
				FbAnhang anhangSub = new FbAnhang();
				schriftsatz.FbAnhaenge.Add(anhangSub);
				if (attachment.Kind != AttachmentKind.Archive)
				{
					hauptdokument2 = LxFileOperator.AddFile(schriftsatz, "Anhang", "Anhang." + attachment.MimeType.GetExtensionFromMimeType(), attachment.MimeType, null, attachment.FilePath);
					anhangSub.LxFileId = hauptdokument2.Id;
				}
				else if (attachment.Kind == AttachmentKind.Archive)
				{
					// Archive attachments are not stored as files; their XML is decoded as an
					// archive reference. Exceptions from reading or decoding are caught here,
					// leaving the entry without archive data.
					try
					{
						FBArchivreferenz_CC serializer = new FBArchivreferenz_CC();
						using (FileStream input = new FileStream(attachment.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
						{
							using (XmlTextReader reader = new XmlTextReader(input))
							{
								// Setting XmlResolver to null keeps the reader from resolving
								// external DTDs or entities while decoding.
								reader.XmlResolver = null;
								serializer.decodeDocument(reader);
							}
						}
						ParseArchivreferenz(anhangSub, serializer.FBArchivreferenz);
					}
					catch (Exception)
					{
					}
				}
				try
				{
					// Without metadata the method ends here; this early return is the last step,
					// so nothing else is skipped.
					if (!attachment.HasMetaData)
					{
						return;
					}
					// Metadata lives in its own file and is decoded separately; a failure leaves
					// the entry's date and remark unset.
					FBMetadaten_CC serializer = new FBMetadaten_CC();
					using (FileStream input = new FileStream(attachment.MetaData.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
					{
						using (XmlTextReader reader = new XmlTextReader(input))
						{
							reader.XmlResolver = null;
							serializer.decodeDocument(reader);
						}
					}
					ParseMetadaten(anhangSub, serializer.FBMetadaten);
				}
				catch (Exception)
				{
				}
			}
		}
	}

	/// <summary>
	/// Handles result messages rather than incoming documents: it updates an existing message
	/// instead of returning a new one.
	/// </summary>
	public class FbErgebnisParser : IErvResultParser, IErvParser
	{
		private IErvParserInfo _Info;

		public IErvParserInfo Info => _Info;

		public FbErgebnisParser(IErvParserInfo info)
		{
			_Info = info;
		}

		public void Parse(MessageData messageData, Schriftsatz message)
		{
			FBErgebnis_CC fBErgebnis_CC = new FBErgebnis_CC();
			using (FileStream input = new FileStream(messageData.Payload.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				using (XmlTextReader reader = new XmlTextReader(input))
				{
					reader.XmlResolver = null;
					fBErgebnis_CC.decodeDocument(reader);
				}
			}
			FBErgebnis_ELEM ergebnis = fBErgebnis_CC.FBErgebnis;
			// Without any Meldung the message's existing lists are left untouched. Otherwise all
			// three are cleared and rebuilt inside one delegate run through InvokeOnDispatcher.
			if (ergebnis.isSetMeldung())
			{
				InvokeOnDispatcher.Invoke(delegate
				{
					message.Informations.Clear();
					message.Warnings.Clear();
					message.Errors.Clear();
					foreach (FBErgebnis_ELEM_Meldung item in ergebnis.Meldung)
					{
						if (string.Equals(item.Kategorie, "I", StringComparison.InvariantCultureIgnoreCase))
						{
							message.Informations.Add(new DetailedMessage(MessageType.Info, item.Id, item.Text));
						}
						else if (string.Equals(item.Kategorie, "W", StringComparison.InvariantCultureIgnoreCase))
						{
							message.Warnings.Add(new DetailedMessage(MessageType.Warning, item.Id, item.Text));
						}
						else
						{
							message.Errors.Add(new DetailedMessage(MessageType.Error, item.Id, item.Text));
						}
					}
				});
			}
		}
	}

	/// <summary>
	/// Registers FbErgebnisParser for result payloads whose root element is FBErgebnis in the Fdb
	/// V1_0 namespace.
	/// </summary>
	[Export(typeof(IErvParserInfo))]
	public class FbErgebnisParserInfo : IErvParserInfo
	{
		/// <summary>
		/// Matches the local name given to the AttachmentInfo in the constructor.
		/// </summary>
		internal const string FirstTag = "FBErgebnis";

		private AttachmentInfo[] _AttachmentInfos;

		/// <summary>
		/// This result parser is registered under V8, as is SonstigerBeschlussParserInfo.
		/// </summary>
		public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV8Id;

		public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

		public FbErgebnisParserInfo()
		{
			_AttachmentInfos = new AttachmentInfo[1]
			{
				new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get("FBErgebnis", "ns://erv.justiz.gv.at/Fdb/V1_0"))
			};
		}

		/// <summary>
		/// Passes itself in so the parser's Info refers back to this descriptor.
		/// </summary>
		public IErvParser CreateParser()
		{
			return new FbErgebnisParser(this);
		}
	}

	/// <summary>
	/// Builds a new SonstigerBeschluss from an incoming decision message.
	/// </summary>
	public class SonstigerBeschlussParser : IErvIncomingParser, IErvParser
	{
		private IErvParserInfo _Info;

		public IErvParserInfo Info => _Info;

		public SonstigerBeschlussParser(IErvParserInfo info)
		{
			_Info = info;
		}

		public Schriftsatz Parse(MessageData data)
		{
			FBSonstigerBeschluss_CC fBSonstigerBeschluss_CC = new FBSonstigerBeschluss_CC();
			using (FileStream input = new FileStream(data.Payload.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				using (XmlTextReader reader = new XmlTextReader(input))
				{
					reader.XmlResolver = null;
					fBSonstigerBeschluss_CC.decodeDocument(reader);
				}
			}
			SonstigerBeschlussTyp fBSonstigerBeschluss = fBSonstigerBeschluss_CC.FBSonstigerBeschluss;
			SonstigerBeschluss sonstigerBeschluss = new SonstigerBeschluss();
			// Header fields are mapped first. The payload is registered before the other
			// attachments, so any entry it produces precedes theirs in FbAnhaenge.
			CommonMethods.ParseZustellstueckdaten(sonstigerBeschluss, fBSonstigerBeschluss);
			CommonMethods.AddAnhang(sonstigerBeschluss, data.Payload);
			// A null attachment list is allowed and means only the payload is registered.
			if (data.Attachments != null)
			{
				foreach (Attachment attachment in data.Attachments)
				{
					CommonMethods.AddAnhang(sonstigerBeschluss, attachment);
				}
			}
			return sonstigerBeschluss;
		}
	}

	/// <summary>
	/// Registers SonstigerBeschlussParser for root element FBSonstigerBeschluss in the Ausgang V1_7
	/// namespace under the V8 app version.
	/// </summary>
	[Export(typeof(IErvParserInfo))]
	public class SonstigerBeschlussParserInfo : IErvParserInfo
	{
		internal const string FirstTag = "FBSonstigerBeschluss";

		private AttachmentInfo[] _AttachmentInfos;

		public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV8Id;

		public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

		public SonstigerBeschlussParserInfo()
		{
			_AttachmentInfos = new AttachmentInfo[1]
			{
				new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get("FBSonstigerBeschluss", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"))
			};
		}

		public IErvParser CreateParser()
		{
			return new SonstigerBeschlussParser(this);
		}
	}

	/// <summary>
	/// Builds a Zahlung in this order: the shared header, the collection order with its bank
	/// details, each cost line, then the attachments.
	/// </summary>
	public class ZahlungParser : IErvIncomingParser, IErvParser
	{
		private IErvParserInfo _Info;

		public IErvParserInfo Info => _Info;

		public ZahlungParser(IErvParserInfo info)
		{
			_Info = info;
		}

		public Schriftsatz Parse(MessageData data)
		{
			FBZahlung_CC fBZahlung_CC = new FBZahlung_CC();
			using (FileStream input = new FileStream(data.Payload.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				using (XmlTextReader reader = new XmlTextReader(input))
				{
					reader.XmlResolver = null;
					fBZahlung_CC.decodeDocument(reader);
				}
			}
			Zahlung zahlung = new Zahlung();
			ZahlungTyp fBZahlung = fBZahlung_CC.FBZahlung;
			CommonMethods.ParseZustellstueckdaten(zahlung, fBZahlung);
			// Bank fields are copied only when set, while amount and Einschreiter code are always
			// copied once an Einziehung exists.
			if (fBZahlung.isSetEinziehung())
			{
				EinziehungTyp einziehung = fBZahlung.Einziehung;
				if (einziehung.isSetBankverbindung())
				{
					BankverbindungTyp bankverbindung = einziehung.Bankverbindung;
					if (bankverbindung.isSetBankleitzahl())
					{
						zahlung.EinziehungBlz = bankverbindung.Bankleitzahl;
					}
					if (bankverbindung.isSetBIC())
					{
						zahlung.EinziehungBic = bankverbindung.BIC;
					}
					if (bankverbindung.isSetIBAN())
					{
						zahlung.EinziehungIban = bankverbindung.IBAN;
					}
					if (bankverbindung.isSetKontonummer())
					{
						zahlung.EinziehungKonto = bankverbindung.Kontonummer;
					}
				}
				zahlung.EinziehungBetrag = einziehung.Betrag;
				zahlung.EinziehungEinschreitercode = einziehung.EinschreiterCode;
				if (einziehung.isSetWaehrung())
				{
					// The currency is stored as the text returned by the generated type's
					// toString.
					zahlung.EinziehungWaehrung = einziehung.Waehrung.toString();
				}
			}
			if (fBZahlung.isSetKosten())
			{
				foreach (KostenTyp kosten in fBZahlung.Kosten)
				{
					// Each cost line becomes a new Kosten entry; unset text or currency leave
					// those properties unassigned.
					Kosten item = new Kosten();
					zahlung.Kosten.Add(item);
					item.Betrag = kosten.Betrag;
					if (kosten.isSetGebuehrentext())
					{
						item.Gebuehrentext = kosten.Gebuehrentext;
					}
					if (kosten.isSetWaehrung())
					{
						item.Waehrung = kosten.Waehrung.toString();
					}
				}
			}
			// Attachments are added last, after all payment data, in the same order as in
			// SonstigerBeschlussParser.
			CommonMethods.AddAnhang(zahlung, data.Payload);
			if (data.Attachments != null)
			{
				foreach (Attachment attachment in data.Attachments)
				{
					CommonMethods.AddAnhang(zahlung, attachment);
				}
			}
			return zahlung;
		}
	}

	/// <summary>
	/// Registers ZahlungParser for root element FBZahlung in the Ausgang V1_7 namespace under the
	/// V8 app version.
	/// </summary>
	[Export(typeof(IErvParserInfo))]
	public class ZahlungParserInfo : IErvParserInfo
	{
		internal const string FirstTag = "FBZahlung";

		private AttachmentInfo[] _AttachmentInfos;

		public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV8Id;

		public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

		public ZahlungParserInfo()
		{
			_AttachmentInfos = new AttachmentInfo[1]
			{
				new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get("FBZahlung", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7"))
			};
		}

		public IErvParser CreateParser()
		{
			return new ZahlungParser(this);
		}
	}
}
