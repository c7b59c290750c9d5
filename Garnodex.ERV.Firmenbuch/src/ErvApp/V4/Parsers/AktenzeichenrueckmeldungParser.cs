/*
 * Reads an incoming court-register reply from the payload XML file and turns it into an
 * Aktenzeichenrueckmeldung. Parse decodes the file with the generated
 * FBAktenzeichenRueckmeldung_CC type. It then copies only the elements whose isSet check passes,
 * so an absent element leaves its model property unset.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbAusgang;
using System.IO;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Parsers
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
			var objDoc = new FBAktenzeichenRueckmeldung_CC();
			using (FileStream input = new FileStream(data.Payload.FilePath, FileMode.Open, FileAccess.Read)) {
				using (var reader = new System.Xml.XmlTextReader(input)) {
					// With no resolver, the reader does not load external entities or DTDs that
					// the payload refers to.
					reader.XmlResolver = null;
					objDoc.decodeDocument(reader);
				}
			}

			AktenzeichenRueckmeldungTyp objErvAktenzeichenrueckmeldung = objDoc.FBAktenzeichenRueckmeldung;

			var objMsg = new Aktenzeichenrueckmeldung();
			// The file number is rendered to text by the shared helper; court data and message ids
			// are filled in the same way below.
			if (objErvAktenzeichenrueckmeldung.isSetAktenzeichen()) { objMsg.Aktenzeichen = CommonMethods.AktenzeichenToString(objErvAktenzeichenrueckmeldung.Aktenzeichen); }
			if (objErvAktenzeichenrueckmeldung.isSetBezug()) { objMsg.AntragBezug = objErvAktenzeichenrueckmeldung.Bezug; }
			if (objErvAktenzeichenrueckmeldung.isSetDienststellendaten()) { CommonMethods.ParseGerichtsdatenTyp(objMsg, objErvAktenzeichenrueckmeldung.Dienststellendaten); }
			if (objErvAktenzeichenrueckmeldung.isSetEingabeMessageId()) { CommonMethods.ParseEingabeMessageIds(objMsg, objErvAktenzeichenrueckmeldung.EingabeMessageId); }
			// The register number is the number followed by its check character, e.g. "123456" +
			// "a" gives "123456a".
			if (objErvAktenzeichenrueckmeldung.isSetFirmenbuchnummer()) { objMsg.FbNummer = objErvAktenzeichenrueckmeldung.Firmenbuchnummer.FNR + objErvAktenzeichenrueckmeldung.Firmenbuchnummer.Pruefzeichen; }

			return objMsg;
		}

		public IErvParserInfo Info { get { return _Info; } }
	}
}
