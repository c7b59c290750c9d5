/*
 * Reads an incoming Firmenbuch case-number reply from the payload XML file and turns it into a new
 * Aktenzeichenrueckmeldung entity. The file is decoded into the generated
 * FBAktenzeichenRueckmeldung_CC binding. Only elements reported as present through their isSet
 * checks are copied. CommonMethods formats the case number, fills the court data and adds the
 * input message ids. No attachments are added to this entity, unlike the Beschluss and Zahlung
 * parsers.
 */
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang;


namespace Garnodex.ERV.Firmenbuch.ErvApp.V7.Parsers
{
    public class AktenzeichenrueckmeldungParser : IErvIncomingParser
    {
        private IErvParserInfo _Info;

        public AktenzeichenrueckmeldungParser(IErvParserInfo info)
        {
           _Info = info;
        }

        public Schriftsatz Parse(MessageData data)
        {
            FBAktenzeichenRueckmeldung_CC ruckmeldung = new FBAktenzeichenRueckmeldung_CC();

            // The file is opened read-only and both reader and stream are disposed once decoding
            // ends, before any field is read from the binding.
            using (FileStream stream = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read))
            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                // With no resolver, the reader does not fetch external DTDs or entities that the
                // document refers to.
                reader.XmlResolver = null;
                ruckmeldung.decodeDocument(reader);
            }

            AktenzeichenRueckmeldungTyp result = ruckmeldung.FBAktenzeichenRueckmeldung;

            Aktenzeichenrueckmeldung entity = new Aktenzeichenrueckmeldung();

            if (result.isSetAktenzeichen())         entity.Aktenzeichen = CommonMethods.AktenzeichenToString(result.Aktenzeichen);
            if (result.isSetBezug())                entity.AntragBezug = result.Bezug;
            if (result.isSetDienststellendaten())   CommonMethods.ParseGerichtsdatenTyp(entity, result.Dienststellendaten);
            if (result.isSetEingabeMessageId())     CommonMethods.ParseEingabeMessageIds(entity, result.EingabeMessageId);
            // The number and its check character are joined with no separator between them.
            if (result.isSetFirmenbuchnummer())     entity.FbNummer = result.Firmenbuchnummer.FNR + result.Firmenbuchnummer.Pruefzeichen;

            return entity;
        }

        public IErvParserInfo Info
        {
            get { return _Info; }
        }
    }
}
