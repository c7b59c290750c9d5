/*
 * Turns an Antrag into an outgoing ERV message. It first writes the application data and the
 * submitter to a temporary payload XML file. Then, for each entry in FbAnhaenge, it writes a
 * metadata XML file and pairs it with either the saved document file or an archive-reference XML
 * file. All files go to LxApp's temp directory with the prefix "ervfb". The payload becomes the
 * primary attachment and the rest follow in FbAnhaenge order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.objsys.xbinder.runtime;
using Garnodex.BaseEntities;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbArchivreferenz;
using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbMetadaten;
using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbPayload;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Serializers
{
	public class FbAntragSerializer : IErvSerializer
	{
		private IErvSerializerInfo _Info;

		public FbAntragSerializer(IErvSerializerInfo info) { this._Info = info; }

		public IErvSerializerInfo Info { get { return this._Info; } }

		public MessageData Serialize(Schriftsatz schriftsatz)
		{
			var objAntrag = schriftsatz as Antrag;

			var objErvAntrag = new FBAntrag_ELEM();
			objErvAntrag.Antragsdaten = new AntragsdatenTyp();
			// Only A001 is mapped, and any other Antragscode is sent as an empty string.
			objErvAntrag.Antragsdaten.Antragscode = objAntrag.Antragscode == Antragscode.A001 ? "A001" : "";
			if (!String.IsNullOrEmpty(objAntrag.Firmenwortlaut))
			{
				objErvAntrag.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
				// The company wording is split into lines on Environment.NewLine, with empty lines
				// dropped and each line trimmed. For example, "Muster GmbH\r\n\r\n  Wien " gives
				// ["Muster GmbH", "Wien"] where NewLine is "\r\n".
				var strArray = objAntrag.Firmenwortlaut.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < strArray.Length; i++) { strArray[i] = strArray[i].Trim(); }
				objErvAntrag.Antragsdaten.Firmenwortlaut.Zeile = strArray;
			}
			if (!String.IsNullOrEmpty(objAntrag.Fn))
			{
				objErvAntrag.Antragsdaten.FN = objAntrag.Fn;
			}
			if (!String.IsNullOrEmpty(objAntrag.Gz))
			{
				// Gz is written to the Fr element.
				objErvAntrag.Antragsdaten.Fr = objAntrag.Gz;
			}
			if (objAntrag.Sitz != null)
			{
				var objSitz = objAntrag.Sitz.GetObject<PolitischeGemeinde>();
				if (objSitz != null)
				{
					// The municipality number is parsed with int.Parse, so a non-numeric Number
					// throws FormatException.
					objErvAntrag.Antragsdaten.Sitz = int.Parse(objSitz.Number);
				}

			}
			objErvAntrag.Einschreiter = new EinschreiterTyp();
			// The submitter code written out is the one returned by the lookup, not SenderCode as
			// given.
			var objErvCode = ErvCodeData.GetErvCodeDataFromCode(objAntrag.SenderCode);
			objErvAntrag.Einschreiter.Code = objErvCode.Code;
			// A null Bezug becomes an empty string, while IBAN and BIC are passed through
			// unchanged.
			objErvAntrag.Einschreiter.Bezug = objAntrag.Bezug ?? "";
			objErvAntrag.Einschreiter.IBAN = objAntrag.Iban;
			objErvAntrag.Einschreiter.BIC = objAntrag.Bic;
			if (!String.IsNullOrEmpty(objAntrag.Kundendaten))
			{
				objErvAntrag.Einschreiter.Kundendaten = objAntrag.Kundendaten;
			}

			var strPayloadPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
			var objPayload = new FBAntrag_CC();
			objPayload.FBAntrag = objErvAntrag;
			using (var output = new FileStream(strPayloadPath, FileMode.Create, FileAccess.Write))
			{
				using (var encoder = new XBXmlEncoder(output))
				{
					objPayload.encodeDocument(encoder);
				}
				output.Close();
			}

			var objPrimaryAtt = new AttachmentPayload(strPayloadPath);
			var objAtts = new List<Attachment>();
			foreach (var anhang in objAntrag.FbAnhaenge)
			{
				var objErvFdb = new FBMetadaten_ELEM();
				if (anhang.Datum.HasValue)
				{
					objErvFdb.DokDatum = anhang.Datum.Value.ToXmlDateString(false);
				}
				else
				{
					// Without a document date, the current local date is sent.
					objErvFdb.DokDatum = DateTime.Now.ToXmlDateString(false);
				}
				uint iDokTyp;
				// DokTyp is set only when the export value of the type parses as an unsigned
				// integer; otherwise it stays unset.
				if (uint.TryParse(BaseLogic.GetExportValue(anhang.Typ), out iDokTyp))
				{
					objErvFdb.DokTyp = iDokTyp;
				}
				if (!String.IsNullOrEmpty(anhang.Bemerkung))
				{
					objErvFdb.Bemerkung = anhang.Bemerkung;
				}
				// The balance sheet date and signatories are added only for types in
				// TypesRequiringSignatory. The size class additionally needs a type in
				// TypesRequiringSizeGroup and a value other than None.
				if (FbAnhangLogic.TypesRequiringSignatory.Any(t => t == anhang.Typ))
				{
					if (objAntrag.Bilanzstichtag.HasValue)
					{
						objErvFdb.BilanzStichtag = objAntrag.Bilanzstichtag.Value.ToXmlDateString(false);
					}
					if (FbAnhangLogic.TypesRequiringSizeGroup.Any(t => t == anhang.Typ))
					{
						if (objAntrag.Groessenklasse != Groessenklasse.None)
						{
							objErvFdb.GroessenKlasse = BaseLogic.GetExportValue(objAntrag.Groessenklasse);
						}
					}

					foreach (var unterzeichnender in anhang.Unterzeichnende)
					{
						var objUnterz = new FBMetadaten_ELEM_UNTER();
						if (unterzeichnender.DatumUnterschrift.HasValue)
						{
							objUnterz.Dat_Unt = unterzeichnender.DatumUnterschrift.Value.ToXmlDateString(false);
						}
						// Signatories are matched to participants by Id; if there is no match, the
						// entry carries at most the signature date.
						var objBet = objAntrag.FbBeteiligte.FirstOrDefault(b => b.Id.Equals(unterzeichnender.Beteiligter));
						if (objBet != null)
						{
							if (!String.IsNullOrEmpty(objBet.PersKennung))
							{
								objUnterz.Pers_Kenn = objBet.PersKennung;
							}
							if (objBet.Geburtsdatum.HasValue)
							{
								objUnterz.Geb_Dat = objBet.Geburtsdatum.Value.ToXmlDateString(false);
							}
							if (!String.IsNullOrEmpty(objBet.Titel))
							{
								objUnterz.Titel = objBet.Titel;
							}
							if (!String.IsNullOrEmpty(objBet.Vorname))
							{
								objUnterz.V_Name = objBet.Vorname;
							}
							if (!String.IsNullOrEmpty(objBet.Nachname))
							{
								objUnterz.Z_Name = objBet.Nachname;
							}
							if (objBet.Register != Register.None)
							{
								objUnterz.Register_ = BaseLogic.GetExportValue(objBet.Register);
							}
							if (!String.IsNullOrEmpty(objBet.Registernummer))
							{
								objUnterz.Registernummer = objBet.Registernummer;
							}
							if (!String.IsNullOrEmpty(objBet.Firmenname))
							{
								objUnterz.F_Name_Komp = new FBMetadaten_ELEM_UNTER_F_Name_Komp();
								// The company name is split on CR and LF separately and empty
								// pieces are dropped, so "A\r\nB" yields ["A", "B"].
								objUnterz.F_Name_Komp.Z = objBet.Firmenname.Split(new[] { '\r', '\n' }).Where(s => !string.IsNullOrEmpty(s)).ToArray();
							}
						}
						objErvFdb.UNTER.Add(objUnterz);
					}
				}
				// Each attachment gets its own metadata file, which travels with it whichever
				// branch below applies.
				var strMetadaten = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
				var objMeta = new FBMetadaten_CC();
				objMeta.FBMetadaten = objErvFdb;
				using (var output = new FileStream(strMetadaten, FileMode.Create, FileAccess.Write))
				{
					using (var encoder = new XBXmlEncoder(output))
					{
						objMeta.encodeDocument(encoder);
					}
					output.Close();
				}
				var objMetadata = new AttachmentMetadata(strMetadaten);

				Attachment objAtt = null;
				// With no archive and a file id, the stored file is saved to disk. PDF is sent as
				// Unprocessed and XML as Processed, and any other MIME type throws.
				if (anhang.Archiv == Garnodex.ERV.Models.Archiv.None && anhang.LxFileId != null)
				{
					var objLxFile = schriftsatz.LxFiles.FirstOrDefault(lx => anhang.LxFileId.Equals(lx.Id));
					var strFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".tmp", "ervfb");
					strFile = Garnodex.Base.LxFileOperator.SaveDataToDisk(objLxFile, strFile);
					if (objLxFile.MimeType == "application/pdf")
					{
						objAtt = new Attachment(AttachmentKind.Unprocessed, objLxFile.Filename, strFile, objLxFile.MimeType, objMetadata);
					}
					else if (objLxFile.MimeType == "text/xml" || objLxFile.MimeType == "application/xml")
					{
						objAtt = new Attachment(AttachmentKind.Processed, objLxFile.Filename, strFile, objLxFile.MimeType, objMetadata);
					}
					else
					{
						throw new Exception($"Unbekannter Mime-Type {objLxFile.MimeType}");
					}
				}
				else if (anhang.Archiv != Garnodex.ERV.Models.Archiv.None)
				{
					var strArchivreferenzPath = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");
					var objErvArchivreferenz = new FBArchivreferenz_ELEM();
					switch (anhang.Archiv)
					{
						case Garnodex.ERV.Models.Archiv.Archivium:
							objErvArchivreferenz.Archiv = "ARCHIVIUM";
							break;
						case Garnodex.ERV.Models.Archiv.MiteRa:
							objErvArchivreferenz.Archiv = "MITERA";
							break;
						case Garnodex.ERV.Models.Archiv.Beglaubigung:
							objErvArchivreferenz.Archiv = "BEGLAUBIGUNG";
							break;
						default:
							throw new Exception($"Unbekannter Archivtyp {anhang.Archiv}");
					}
					// Spaces are removed before the check characters are split off. For example,
					// "AB 1234 56" becomes "AB123456", giving ArchivId "AB1234" and Pruefzeichen
					// "56".
					string strArchivId = anhang.ArchivId.Replace(" ", "");
					string strPruefzeichen = null;
					// Only Archivium and MiteRa IDs end in two check characters; a shorter ID
					// makes Substring throw.
					if (anhang.Archiv == Garnodex.ERV.Models.Archiv.Archivium || anhang.Archiv == Garnodex.ERV.Models.Archiv.MiteRa)
					{
						strPruefzeichen = strArchivId.Substring(strArchivId.Length - 2);
						strArchivId = strArchivId.Substring(0, strArchivId.Length - 2);
					}
					objErvArchivreferenz.ArchivId = strArchivId;
					// For Beglaubigung the check characters stay null, so no Pruefzeichen element
					// is written.
					if (!String.IsNullOrEmpty(strPruefzeichen))
					{
						objErvArchivreferenz.Pruefzeichen = strPruefzeichen;
					}
					var objArchivreferenzCc = new FBArchivreferenz_CC();
					objArchivreferenzCc.FBArchivreferenz = objErvArchivreferenz;
					using (var output = new FileStream(strArchivreferenzPath, FileMode.Create, FileAccess.Write))
					{
						using (var encoder = new XBXmlEncoder(output))
						{
							objArchivreferenzCc.encodeDocument(encoder);
						}
						output.Close();
					}

					// The archive reference is sent as ProcessedFile together with the metadata;
					// no display file name is passed here.
					objAtt = new Attachment(AttachmentKind.ProcessedFile, strArchivreferenzPath, "application/xml", objMetadata);
				}
				else
				{
					// An attachment with neither an archive nor a file id aborts the whole
					// serialization.
					throw new Exception($"Unbekannter Anhangstyp");
				}

				objAtts.Add(objAtt);
			}

			return new MessageData(objPrimaryAtt, objAtts);
		}
	}
}
