/*
 * Turns an Antrag into an outgoing Firmenbuch message. Serialize copies the Antrag's fields into
 * generated payload objects, which are Antragsdaten and Einschreiter under an FBAntrag element. It
 * then encodes the FBAntrag_CC wrapper with the XBinder encoder into a new temp XML file. It
 * returns MessageData holding that file as the payload, together with the attachments gathered by
 * FbSerializerSharedMethods. The Info descriptor comes in through the constructor and is only
 * handed back.
 */
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.IO;
using System.Xml.Serialization;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9.Serializers
{
    public class FbAntragSerializer : IErvSerializer
    {
		private IErvSerializerInfo _Info;

	    public FbAntragSerializer(IErvSerializerInfo info)
		{
			_Info = info;
	    }

		#region IErvSerializer

		public IErvSerializerInfo Info { get { return _Info; } }

        public ErvAttachments.MessageData Serialize(Schriftsatz schriftsatz)
		{
			var antrag = schriftsatz as Antrag;
			var faktenblatt = new Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload.FBAntrag_ELEM();

			faktenblatt.Antragsdaten = new Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload.AntragsdatenTyp();
			// Only Antragscode.A001 maps to "A001"; every other code is written as an empty
			// string.
			faktenblatt.Antragsdaten.Antragscode = antrag.Antragscode == Antragscode.A001 ? "A001" : "";

			if (!string.IsNullOrEmpty(antrag.Firmenwortlaut))
			{
				faktenblatt.Antragsdaten.Firmenwortlaut = new Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload.AntragsdatenTyp_Firmenwortlaut();

				// Splitting happens before trimming, so RemoveEmptyEntries drops only truly empty
				// lines: with a Windows newline, "Muster GmbH\r\n\r\n  Wien " gives ["Muster
				// GmbH", "Wien"], while a line of only spaces survives as an empty string.
				var lines = antrag.Firmenwortlaut.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

				for (int i = 0; i < lines.Length; i++)
					lines[i] = lines[i].Trim();

				faktenblatt.Antragsdaten.Firmenwortlaut.Zeile = lines;
			}

			if (!string.IsNullOrEmpty(antrag.Fn))
				faktenblatt.Antragsdaten.FN = antrag.Fn;
			// FN and Fr stay unset when their source is null or empty; Gz is the value written to
			// Fr.
			if (!string.IsNullOrEmpty(antrag.Gz))
				faktenblatt.Antragsdaten.Fr = antrag.Gz;

			if (antrag.Sitz != null)
			{
				var polGemeinde = antrag.Sitz.GetObject<PolitischeGemeinde>();
				if (polGemeinde != null)
				{
					// int.Parse throws when the Gemeinde Number is not an integer; when Sitz holds
					// no PolitischeGemeinde, Sitz stays unset.
					faktenblatt.Antragsdaten.Sitz = int.Parse(polGemeinde.Number);
				}
			}

			faktenblatt.Einschreiter = new Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload.EinschreiterTyp();

			var erv = Services.ErvCodeData.GetErvCodeDataFromCode(antrag.SenderCode);

			faktenblatt.Einschreiter.EinschreiterTyp_1 = new Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload.EinschreiterTyp_1
			{
				Code = erv.Code,
			};
			// A null Bezug becomes an empty string, IBAN and BIC are copied as they are, and
			// Kundendaten is set only when non-empty.
			faktenblatt.Einschreiter.Bezug = antrag.Bezug ?? "";
			faktenblatt.Einschreiter.IBAN = antrag.Iban;
			faktenblatt.Einschreiter.BIC = antrag.Bic;
			if (!string.IsNullOrEmpty(antrag.Kundendaten))
				faktenblatt.Einschreiter.Kundendaten = antrag.Kundendaten;

			string path = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

			var messageBody = new Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload.FBAntrag_CC();
			messageBody.FBAntrag = faktenblatt;
			using (FileStream fw = new FileStream(path, FileMode.Create, FileAccess.Write))
			{
				using (var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(fw))
				   messageBody.encodeDocument(encoder);
				fw.Close();
			}

			ErvAttachments.AttachmentPayload payload = new ErvAttachments.AttachmentPayload(path);

			var attachments = FbSerializerSharedMethods.GetAttachments(antrag);

			return new ErvAttachments.MessageData(payload, attachments);
		}

		#endregion
	}
}
