/*
 * Decodes an FBAktenzeichenRueckmeldung payload with the V2 generated types and copies its
 * optional parts into a new Aktenzeichenrueckmeldung model. The CommonMethods helpers format the
 * case number and carry over the office data and the input message ids. The company register
 * number is built from its two parts. Unlike the V1 Ausgang parsers, this one adds no attachments
 * to the model. The MEF-exported info class matches the root element in the Ausgang V1_3
 * namespace, binds it to the V2 app version id and creates parsers that refer back to it.
 */
using Garnodex.ERV.ErvAttachments;
using System;
using System.Collections.Generic;
using Garnodex.Helpers;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang;
using System.IO;
using System.Xml;
using Garnodex.Helpers.Extensions;
using Garnodex.ERV.Parsers;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V2.Parsers
{
    /// <summary>
    /// Reads the court's case-number reply into an Aktenzeichenrueckmeldung model.
    /// </summary>
    public class AktenzeichenrueckmeldungParser : IErvIncomingParser
    {
        /// <summary>
        /// The info that created this parser, exposed unchanged through Info.
        /// </summary>
        private IErvParserInfo _Info;

        public AktenzeichenrueckmeldungParser(IErvParserInfo info)
        {
            _Info = info;
        }

        public Garnodex.ERV.Models.Schriftsatz Parse(Garnodex.ERV.ErvAttachments.MessageData data)
        {
            Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang.FBAktenzeichenRueckmeldung_CC container = new FBAktenzeichenRueckmeldung_CC();

            // The payload is opened read-only, and the reader's null XmlResolver keeps it from
            // resolving external resources while decoding.
            using (var fs = new System.IO.FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            {
                using (var tr = new System.Xml.XmlTextReader(fs) { XmlResolver = null })
                {
                    // Decoding fails if the payload root does not match the generated
                    // FBAktenzeichenRueckmeldung schema.
                    container.decodeDocument(tr);
                }
            }

            AktenzeichenRueckmeldungTyp aktenzeichenrueckmeldung = container.FBAktenzeichenRueckmeldung;
            var model = new Garnodex.ERV.Firmenbuch.Models.Aktenzeichenrueckmeldung();

            // Each field is copied only when present in the reply, so absent elements leave the
            // model defaults.
            if (aktenzeichenrueckmeldung.isSetAktenzeichen())
                model.Aktenzeichen = CommonMethods.AktenzeichenToString(aktenzeichenrueckmeldung.Aktenzeichen);
            // The reply's Bezug is stored as AntragBezug on the model.
            if (aktenzeichenrueckmeldung.isSetBezug())
                model.AntragBezug = aktenzeichenrueckmeldung.Bezug;
            if (aktenzeichenrueckmeldung.isSetDienststellendaten())
                CommonMethods.ParseGerichtsdatenTyp(model, aktenzeichenrueckmeldung.Dienststellendaten);
            // The whole EingabeMessageId content is passed to the shared helper, which fills the
            // model from it.
            if (aktenzeichenrueckmeldung.isSetEingabeMessageId())
                CommonMethods.ParseEingabeMessageIds(model, aktenzeichenrueckmeldung.EingabeMessageId);
            // Set only when the Firmenbuchnummer element exists; FNR and Pruefzeichen are then
            // both read from it and joined with the + operator.
            if (aktenzeichenrueckmeldung.isSetFirmenbuchnummer())
                model.FbNummer = aktenzeichenrueckmeldung.Firmenbuchnummer.FNR + aktenzeichenrueckmeldung.Firmenbuchnummer.Pruefzeichen;

            // Neither the payload nor any attachment is added here, unlike in the V1 Ausgang
            // parsers.
            return model;

        }

        public IErvParserInfo Info => _Info;
    }

    [Export(typeof(IErvParserInfo))]
    public class AktenzeichenrueckmeldungParserInfo : IErvParserInfo
    {

        /// <summary>
        /// The payload is matched by this root element name in the Ausgang V1_3 namespace; both
        /// must match exactly.
        /// </summary>
        internal const string FirstTag = "FBAktenzeichenRueckmeldung";

        /// <summary>
        /// Holds the one payload match built in the constructor.
        /// </summary>
        private AttachmentInfo[] _AttachmentInfos;

        public AktenzeichenrueckmeldungParserInfo()
        {
            // Matches the same Ausgang V1_3 namespace string that the V1 parser infos use.
            _AttachmentInfos = new AttachmentInfo[] { new AttachmentInfo(AttachmentInfoKind.Payload, XName.Get(FirstTag, "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3")) };
        }

        public Guid ErvAppVersionInfoId
        {
            // Registered under the V2 app version even though the namespace is Ausgang V1_3.
            get { return ErvAppConstants.FbErvAppV2Id; }
        }

        public IEnumerable<AttachmentInfo> AttachmentInfos => _AttachmentInfos;

        /// <summary>
        /// Each call returns a new parser holding this info.
        /// </summary>
        public IErvParser CreateParser()
        {
            return new AktenzeichenrueckmeldungParser(this);
        }
    }
}
