/*
 * Describes a company search request and holds the answer the response is parsed into. The search
 * text is Firmenwortlaut, optionally narrowed by SuchBereich, Gericht, Rechtsform,
 * Rechtseigenschaft, Bundesland, PolitischeGemeinde, PolitischerBezirk, FilterNach and
 * ExakteSuche. Unlike the excerpt requests, it produces no input lines, and its readable summary
 * names only Firmenwortlaut. Parsing uses the inherited DoParse, which reads one XML file. Each
 * setter stores its value and then raises OnPropertyChanged with the property's name.
 */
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
    [LocalizableDescription("SucheFirmaDescription", typeof(FirmenbuchXmlRes))]
    [KnownType(typeof(LxSingleSubObject<SucheFirmaAntwort>))]
    public class SucheFirma : FirmenbuchXml
    {
        /// <summary>
        /// New instances start with no search-area restriction. The other enum fields start at
        /// their type's default value, and ExakteSuche starts at false.
        /// </summary>
        private SuchBereich _SuchBereich = SuchBereich.KeineEinschränkung;
        private string _Firmenwortlaut;
        private Gericht _Gericht;
        private Rechtsform _Rechtsform;
        private Rechtseigenschaft _Rechtseigenschaft;
        private Bundesland _Bundesland;
        private string _PolitischeGemeinde;
        private string _PolitischerBezirk;
        private FilterNach _FilterNach;
        private LxSingleSubObject<SucheFirmaAntwort> _Antwort;
        private bool _ExakteSuche;

        /// <summary>
        /// Only Firmenwortlaut appears in the summary: the wording "Muster" gives "Firmenwortlaut:
        /// Muster", while a null or empty wording gives an empty string. The other criteria never
        /// show here.
        /// </summary>
        protected override string getParameters()
        {
            string par = string.Empty;
            if (!string.IsNullOrEmpty(Firmenwortlaut))
            {
                par = string.Format("Firmenwortlaut: {0}", Firmenwortlaut);
            }
            return par;
        }

        /// <summary>
        /// IsRequired = true on this member and the next two means the data contract serializer
        /// rejects data that lacks them. Members with Order 3 to 10 may be absent.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        [NameInfoField("FL", typeof(FirmenbuchXmlRes), "NamefieldFL")]
        public string Firmenwortlaut
        {
            get { return _Firmenwortlaut; }
            set
            {
                _Firmenwortlaut = value;
                OnPropertyChanged(nameof(Firmenwortlaut));
            }
        }

        /// <summary>
        /// Unlike the other enum criteria, this one has a non-default initial value, set by its
        /// field.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        [NameInfoField("SB", typeof(FirmenbuchXmlRes), "NamefieldSB")]
        public SuchBereich SuchBereich
        {
            get { return _SuchBereich; }
            set
            {
                _SuchBereich = value;
                OnPropertyChanged(nameof(SuchBereich));
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        [NameInfoField("GER", typeof(FirmenbuchXmlRes), "NamefieldGER")]
        public Gericht Gericht
        {
            get { return _Gericht; }
            set
            {
                _Gericht = value;
                OnPropertyChanged(nameof(Gericht));
            }
        }

        [DataMember(IsRequired = false, Order = 3)]
        [NameInfoField("RF", typeof(FirmenbuchXmlRes), "NamefieldRF")]
        public Rechtsform Rechtsform
        {
            get { return _Rechtsform; }
            set
            {
                _Rechtsform = value;
                OnPropertyChanged(nameof(Rechtsform));
            }
        }

        [DataMember(IsRequired = false, Order = 4)]
        [NameInfoField("RE", typeof(FirmenbuchXmlRes), "NamefieldRE")]
        public Rechtseigenschaft Rechtseigenschaft
        {
            get { return _Rechtseigenschaft; }
            set
            {
                _Rechtseigenschaft = value;
                OnPropertyChanged(nameof(Rechtseigenschaft));
            }
        }

        [DataMember(IsRequired = false, Order = 5)]
        [NameInfoField("BL", typeof(FirmenbuchXmlRes), "NamefieldBL")]
        public Bundesland Bundesland
        {
            get { return _Bundesland; }
            set
            {
                _Bundesland = value;
                OnPropertyChanged(nameof(Bundesland));
            }
        }

        [DataMember(IsRequired = false, Order = 6)]
        [NameInfoField("PG", typeof(FirmenbuchXmlRes), "NamefieldPG")]
        public string PolitischeGemeinde
        {
            get { return _PolitischeGemeinde; }
            set
            {
                _PolitischeGemeinde = value;
                OnPropertyChanged(nameof(PolitischeGemeinde));
            }
        }

        [DataMember(IsRequired = false, Order = 7)]
        [NameInfoField("PB", typeof(FirmenbuchXmlRes), "NamefieldPB")]
        public string PolitischerBezirk
        {
            get { return _PolitischerBezirk; }
            set
            {
                _PolitischerBezirk = value;
                OnPropertyChanged(nameof(PolitischerBezirk));
            }
        }

        /// <summary>
        /// Unlike the other criteria, this member has no NameInfoField, and it is not part of the
        /// summary.
        /// </summary>
        [DataMember(IsRequired = false, Order = 8)]
        public FilterNach FilterNach
        {
            get { return _FilterNach; }
            set
            {
                _FilterNach = value;
                OnPropertyChanged(nameof(FilterNach));
            }
        }

        protected override string getExcerptCode()
        {
            return "FAS_X";
        }

        /// <summary>
        /// Returns null rather than a sequence, so this request contributes no input lines of its
        /// own.
        /// </summary>
        protected override IEnumerable<string> generateInputString()
        {
            return null;
        }

        /// <summary>
        /// The answer is created on first read and bound to this instance, so the getter never
        /// returns null. Setting it to null only leads to a new empty answer on the next read.
        /// </summary>
        [ClearAntwort]
        [DataMember(Order = 9)]
        public LxSingleSubObject<SucheFirmaAntwort> Antwort
        {
            get { return _Antwort ?? (_Antwort = new LxSingleSubObject<SucheFirmaAntwort>(this)); }
            set { _Antwort = value; }
        }

        /// <summary>
        /// Defaults to false. It is serialized last, after Antwort, and does not appear in the
        /// summary.
        /// </summary>
        [DataMember(Order = 10)]
        public bool ExakteSuche
        {
            get { return _ExakteSuche; }
            set
            {
                _ExakteSuche = value;
                OnPropertyChanged(nameof(ExakteSuche));
            }
        }
    }
}
