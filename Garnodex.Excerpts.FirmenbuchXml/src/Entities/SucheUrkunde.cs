/*
 * Describes a search request keyed either by Nummer or by Aktenzeichen, as chosen by SucheUeber,
 * and holds the answer it is parsed into. The same switch drives both the single input line and
 * the readable summary, so the field that is not selected is ignored in both. Parsing uses the
 * inherited DoParse, which reads one XML file.
 */
using System;
using System.Collections.Generic;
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
using Garnodex.Base;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    [LocalizableDescription("SucheUrkundeDescription", typeof(FirmenbuchXmlRes))]
    [KnownType(typeof(LxSingleSubObject<SucheUrkundeAntwort>))]
    public class SucheUrkunde : FirmenbuchXml
    {
        private string _Nummer;
        private string _Aktenzeichen;
        private LxSingleSubObject<SucheUrkundeAntwort> _Antwort;
        private SucheUeber _SucheUeber;

        /// <summary>
        /// Yields "FN " plus the upper-cased Nummer, or "AZ " plus the upper-cased Aktenzeichen;
        /// e.g. Aktenzeichen "12ab" gives "AZ 12AB". The selected field must be non-null, and any
        /// other SucheUeber value yields no line at all.
        /// </summary>
        protected override IEnumerable<string> generateInputString()
        {
            switch (SucheUeber)
            {
                case SucheUeber.Nummer:
                    yield return "FN " + Nummer.ToUpperInvariant();
                    break;
                case SucheUeber.Aktenzeichen:
                    yield return "AZ " + Aktenzeichen.ToUpperInvariant();
                    break;
            }
        }

        /// <summary>
        /// Labels the selected field with its value as entered, not upper-cased. Any other
        /// SucheUeber value gives an empty string.
        /// </summary>
        protected override string getParameters()
        {
            string par = string.Empty;
            switch (SucheUeber)
            {
                case SucheUeber.Nummer:
                    par = "Firmenbuchnummer: " + Nummer;
                    break;
                case SucheUeber.Aktenzeichen:
                    par = "Aktenzeichen: " + Aktenzeichen;
                    break;
            }
            return par;
        }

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
        [NameInfoField("AZ", typeof(FirmenbuchXmlRes), "NamefieldAZ")]
        public string Aktenzeichen
        {
            get { return _Aktenzeichen; }
            set
            {
                _Aktenzeichen = value;
                OnPropertyChanged(nameof(Aktenzeichen));
            }
        }

        [DataMember(Order = 2)]
        [ClearAntwort]
        public LxSingleSubObject<SucheUrkundeAntwort> Antwort
        {
            // The answer is created on first read and bound to this instance, so the getter never
            // returns null.
            get { return _Antwort ?? (_Antwort = new LxSingleSubObject<SucheUrkundeAntwort>(this)); }
            set { _Antwort = value; }
        }

        protected override string getExcerptCode()
        {
            return "URKS_X";
        }

        /// <summary>
        /// Starts at its enum type's default value. It is serialized after Antwort, as the last
        /// member, yet it decides which of Nummer and Aktenzeichen is used.
        /// </summary>
        [DataMember(Order = 3)]
        public SucheUeber SucheUeber
        {
            get { return _SucheUeber; }
            set
            {
                _SucheUeber = value;
                OnPropertyChanged(nameof(SucheUeber));
            }
        }
    }
}
