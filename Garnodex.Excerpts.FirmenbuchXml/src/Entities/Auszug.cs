/*
 * Describes an excerpt request keyed by Nummer, StichTag and the Umfang flag set, and holds the
 * answer it is parsed into. The request side is getParameters, which builds a readable summary,
 * and generateInputString, which emits the single "FN" input line. The answer side is DoParse,
 * which runs one response parser over the chosen XML file and then over every HTML file into one
 * result; Firmenname reads back from that parsed Antwort. Each setter stores its value and then
 * raises OnPropertyChanged with the property's name.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Base;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    [LocalizableDescription("AuszugDescription", typeof(FirmenbuchXmlRes))]
    [KnownType(typeof(LxSingleSubObject<AuszugAntwort>))]
    public class Auszug : FirmenbuchXml
    {
        /// <summary>
        /// New instances start with today's date and the current-excerpt scope. StichTag may still
        /// be set to null, which getParameters shows as "heute".
        /// </summary>
        private DateTime? _StichTag = DateTime.Today;
        private AuszugUmfang _Umfang = AuszugUmfang.AktuellerAuszug;
        private string _Nummer;
        private LxSingleSubObject<AuszugAntwort> _Antwort;

        /// <summary>
        /// Example: with Umfang = AktuellerAuszug | InsolvenzDaten and a null StichTag, this builds
        /// "FN: &lt;normalized Nummer&gt; Stichtag: heute Art: &lt;current text&gt;, &lt;insolvency
        /// text&gt;". With no Nummer, the text begins with a space before "Stichtag".
        /// </summary>
        protected override string getParameters()
        {
            string par = string.Empty;
            if (!string.IsNullOrEmpty(Nummer))
            {
                par = string.Format("FN: {0}", Garnodex.Infrastructure.Logic.ObjectLogic.NormalizeFnr(Nummer));
            }

            // A set date is formatted with the current culture's short date pattern.
            par = string.Format("{0} Stichtag: {1}", par, StichTag.HasValue ? StichTag.Value.ToString("d") : "heute");
            par += " Art: ";
            // The current and historical scopes exclude each other in the text: if both flags are
            // set, only the current one is named. The insolvency and trade-register flags are
            // appended independently, each after a comma.
            if (Umfang.HasFlag(AuszugUmfang.AktuellerAuszug))
            {
                par += AuszugUmfang.AktuellerAuszug.FetchEnum();
            }
            else if (Umfang.HasFlag(AuszugUmfang.HistorischerAuszug))
            {
                par += AuszugUmfang.HistorischerAuszug.FetchEnum();
            }

            if (Umfang.HasFlag(AuszugUmfang.InsolvenzDaten))
            {
                par += ", " + AuszugUmfang.InsolvenzDaten.FetchEnum();
            }

            if (Umfang.HasFlag(AuszugUmfang.GewerberegisterDaten))
            {
                par += ", " + AuszugUmfang.GewerberegisterDaten.FetchEnum();
            }

            return par;
        }

        /// <summary>
        /// Takes the first FirmaNameAuslandInfo attribute whose Aufrecht is true. A missing link in
        /// the chain, or no such attribute, gives null. Reading this property creates an empty
        /// Antwort through the lazy getter if none exists yet.
        /// </summary>
        [NameInfoField("FL", typeof(FirmenbuchXmlRes), "NamefieldFL")]
        public string Firmenname => Antwort?.SubObject?.Firma?.SubObject?.Attribute
            ?.OfType<FirmaNameAuslandInfo>()
            ?.FirstOrDefault(a => a.Aufrecht == true)
            ?.Name;

        [DataMember(Order = 0)]
        [NameInfoField("FN", typeof(FirmenbuchXmlRes), "NamefieldFN")]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                _Nummer = value;
                OnPropertyChanged(nameof(Nummer));
            }
        }

        [DataMember(Order = 1)]
        [NameInfoField("ST", typeof(FirmenbuchXmlRes), "NamefieldST")]
        public DateTime? StichTag
        {
            get { return _StichTag; }
            set
            {
                _StichTag = value;
                OnPropertyChanged(nameof(StichTag));
            }
        }

        [DataMember(Order = 2)]
        public AuszugUmfang Umfang
        {
            get { return _Umfang; }
            set
            {
                _Umfang = value;
                OnPropertyChanged(nameof(Umfang));
            }
        }

        /// <summary>
        /// The answer is created on first read and bound to this excerpt, so the getter never
        /// returns null. If it is set to null, the next read replaces it with a new empty one.
        /// </summary>
        [DataMember(Order = 3)]
        [ClearAntwort]
        public LxSingleSubObject<AuszugAntwort> Antwort
        {
            get { return _Antwort ?? (_Antwort = new LxSingleSubObject<AuszugAntwort>(this)); }
            set { _Antwort = value; }
        }

        /// <summary>
        /// Unlike the base version, this also parses every text/html file after the XML one, all
        /// into the same result, so the XML file is handled first.
        /// </summary>
        protected override void DoParse(ExcerptRequestResult result)
        {
            try
            {
                // The file captioned "Xml" wins. Only if there is none is the first file with an
                // XML MIME type used; with neither, nothing is parsed and no error is added.
                var file = LxFiles.Where(epi => epi.Caption == "Xml").FirstOrDefault();
                if (file == null)
                {
                    file = LxFiles.Where(epi => epi.MimeType == "text/xml" || epi.MimeType == "application/xml")
                        .FirstOrDefault();
                }

                if (file == null)
                {
                    return;
                }

                // This query is deferred: LxFiles is filtered only when the loop below runs.
                var fileXmls = LxFiles.Where(epi => epi.MimeType == "text/html");

                // When no parser is created, all parsing is skipped without adding an error.
                IResponseParser parser = BaseResponseParser.Create(this);
                if (parser != null)
                {
                    // SaveDataToDisk yields the path that is opened read-only. Each stream is
                    // closed right after its own parse.
                    using (var stream = new System.IO.FileStream(file.SaveDataToDisk(), System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        parser.ParseFrom(stream, result);
                    }

                    foreach (var fileXml in fileXmls)
                    {
                        using (var stream = new System.IO.FileStream(fileXml.SaveDataToDisk(),
                            System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            parser.ParseFrom(stream, result);
                        }
                    }
                }
            } catch (Exception ex)
            {
                // Any exception ends parsing and is recorded as an error carrying the message and
                // the full exception text instead of propagating. Parses already completed stay in
                // the result.
                result.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
        }

        /// <summary>
        /// The copy gets the current date and time as StichTag rather than the source's date.
        /// </summary>
        protected override void OnCopyNewObject(Excerpt oldObject, Excerpt newObject)
        {
            ((Auszug)newObject).StichTag = DateTime.Now;
        }

        protected override string getExcerptCode()
        {
            return "AZ_X";
        }

        protected override System.Collections.Generic.IEnumerable<string> generateInputString()
        {
            // Emits one line, e.g. "FN 123456A" for Nummer "123456a". Nummer must be non-null
            // here, or ToUpperInvariant throws.
            yield return "FN " + Nummer.ToUpperInvariant();
        }
    }
}
