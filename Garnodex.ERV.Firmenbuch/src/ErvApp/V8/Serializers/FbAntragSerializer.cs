/*
 * Turns an Antrag into an FBAntrag request and delivers it as an XML file. Serialize copies the
 * application data and sender details into the generated payload types and encodes them with the
 * XBinder encoder into a new temp file. It then returns that file as the main payload together
 * with the Antrag's attachments. FbAntragSerializerInfo is exported for composition and binds this
 * serializer to the V8 version id and the Antrag type. It passes itself to each serializer it
 * creates, so Info points back to it.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload;
using System;
using System.ComponentModel.Composition;
using System.IO;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V8.Serializers
{
    public class FbAntragSerializer : IErvSerializer
    {
        private IErvSerializerInfo _Info;

        public FbAntragSerializer(IErvSerializerInfo info)
        {
            _Info = info;
        }

        public IErvSerializerInfo Info
        {
            get { return _Info; }
        }

        public MessageData Serialize(Schriftsatz schriftsatz)
        {
            // Info binds this serializer to the Antrag type, so the input is expected to be an
            // Antrag; the as-cast gives null for any other Schriftsatz.
            var antrag = schriftsatz as Firmenbuch.Models.Antrag;

            var fbAntrag = new FBAntrag_ELEM();
            fbAntrag.Antragsdaten = new AntragsdatenTyp();
            //Es gibt nur einen Antragscode, A001
            fbAntrag.Antragsdaten.Antragscode = antrag.Antragscode == Models.Antragscode.A001 ? "A001" : "";

            if (!string.IsNullOrEmpty(antrag.Firmenwortlaut))
            {
                fbAntrag.Antragsdaten.Firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
                // Empty entries are removed before trimming, so on Windows "Alpha\r\n\r\n  Beta "
                // gives ["Alpha", "Beta"], while a line of only spaces survives as an empty
                // string.
                var lines = antrag.Firmenwortlaut.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < lines.Length; i++)
                {
                    lines[i] = lines[i].Trim();
                }

                fbAntrag.Antragsdaten.Firmenwortlaut.Zeile = lines;
            }

            if (!string.IsNullOrEmpty(antrag.Fn))
                fbAntrag.Antragsdaten.FN = antrag.Fn;


            if (!string.IsNullOrEmpty(antrag.Gz))
                fbAntrag.Antragsdaten.Fr = antrag.Gz; //eindeutige Registeraktenzahl

            if (antrag.Sitz != null)
            {
                // Only a Sitz that resolves to a PolitischeGemeinde sets the field; its Number
                // text is parsed with int.Parse, which throws on non-numeric text.
                var politischeGemeinde = antrag.Sitz.GetObject<BaseEntities.PolitischeGemeinde>();
                if (politischeGemeinde != null)
                    fbAntrag.Antragsdaten.Sitz = int.Parse(politischeGemeinde.Number);
            }

            fbAntrag.Einschreiter = new EinschreiterTyp();
            // Only the Code of the looked-up sender data goes into the request.
            var senderCodeData = ErvCodeData.GetErvCodeDataFromCode(antrag.SenderCode);
            fbAntrag.Einschreiter.EinschreiterTyp_1 = new EinschreiterTyp_1
            {
                Code = senderCodeData.Code
            };

            // Bezug is sent as an empty string when missing, IBAN and BIC are copied as they are,
            // and Kundendaten is set only when non-empty.
            fbAntrag.Einschreiter.Bezug = antrag.Bezug ?? "";
            fbAntrag.Einschreiter.IBAN = antrag.Iban;
            fbAntrag.Einschreiter.BIC = antrag.Bic;
            if (!string.IsNullOrEmpty(antrag.Kundendaten))
            {
                fbAntrag.Einschreiter.Kundendaten = antrag.Kundendaten;
            }

            var filename = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".xml", "ervfb");

            // Request to Be XML encoded and returned
            var request = new FBAntrag_CC();
            request.FBAntrag = fbAntrag;

            // FileMode.Create replaces any existing file, and the encoder's using block ends
            // before the stream is closed, so encoding is finished before the file is wrapped as
            // the payload.
            using (var s = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                using (var encoder = new com.objsys.xbinder.runtime.XBXmlEncoder(s))
                {
                    request.encodeDocument(encoder);
                }
                s.Close();
            }

            var ervAtt = new AttachmentPayload(filename);

            var attachments = FbSerializerSharedMethods.GetAttachments(antrag);

            return new MessageData(ervAtt, attachments);
        }
    }

    /// <summary>
    /// Export lets MEF discover this descriptor as an IErvSerializerInfo.
    /// </summary>
    [Export(typeof(IErvSerializerInfo))]
    public class FbAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId
        {
            get
            {
                return ErvAppConstants.FbErvAppV8Id;
            }
        }

        public Type ObjectType
        {
            get
            {
                return typeof(Firmenbuch.Models.Antrag);
            }
        }

        public IErvSerializer CreateSerializer()
        {
            return new FbAntragSerializer(this);
        }
    }
}
