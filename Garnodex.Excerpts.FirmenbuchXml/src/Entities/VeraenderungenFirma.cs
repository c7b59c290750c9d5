/*
 * Data-contract entity that asks for company changes within a date range, optionally narrowed by
 * court, legal form and kind of change. The response is held in Antwort as a single sub-object.
 * The request input line and the parameter summary are both built from Von and Bis alone. The
 * KnownType attribute lets the serializer handle the generic Antwort wrapper.
 */
using System;
using System.Collections.Generic;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using System.ComponentModel.Design;
using System.Xml.Serialization;


namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = DataContractNamespaces.XS_ROOT.ENTITIES_FIRMENBUCH_XML)]
    [LocalizableDescription("VeraenderungFirmaDescription", typeof(FirmenbuchXmlRes))]
    [KnownType(typeof(LxSingleSubObject<SubObjects.VeraenderungenFirmaAntwort>))]
    public class VeraenderungenFirma : FirmenbuchXml
    {
        #region Fields

        /// <summary>
        /// A new instance covers the last seven calendar days, both ends included: if today is day
        /// 10, Von is day 4 and Bis is day 10. DataContractSerializer creates objects without
        /// running field initializers, so a deserialized request takes these values from the stream
        /// instead.
        /// </summary>
        private DateTime? _Von = DateTime.Today.AddDays(-6);
        private DateTime? _Bis = DateTime.Today;
        private Gericht _Gericht;
        private Rechtsform _Rechtsform;
        private LxSingleSubObject<SubObjects.VeraenderungenFirmaAntwort> _Antwort;
        private Veraenderungsart _Veraenderungsart;

        #endregion

        /// <summary>
        /// ToShortDateString follows the current culture. With only Bis set, the leading space is
        /// trimmed and the result is "Bis: …"; with neither date set, the result is an empty
        /// string.
        /// </summary>
        protected override string getParameters()
        {
            var str = string.Empty;

            if (Von.HasValue)
                str = $"Von: {Von?.ToShortDateString()}";

            if (Bis.HasValue)
                str = $"{str} Bis: {Bis?.ToShortDateString()}".Trim();

            return str;
        }

        protected override IEnumerable<string> generateInputString()
        {
            // A null date becomes an empty gap, so a missing Von yields "VON  BIS …" with two
            // spaces; the date text follows the current culture.
            yield return $"VON {Von?.ToShortDateString()} BIS {Bis?.ToShortDateString()}";
        }

        /// <summary>
        /// Zeitraum, für den die Anfrage Veränderungen liefern soll, startdatum
        /// </summary>
        [DataMember(Order = 0)]
        [NameInfoField("VON", typeof(FirmenbuchXmlRes), "NamefieldVON")]
        public DateTime? Von
        {
            get { return _Von; }
            set { RaiseAndSetIfChanged(ref _Von, value); }
        }

        /// <summary>
        /// Zeitraum, für den die Anfrage Veränderungen liefern soll, enddatum
        /// </summary>
        [DataMember(Order = 1)]
        [NameInfoField("BIS", typeof(FirmenbuchXmlRes), "NamefieldBIS")]
        public DateTime? Bis
        {
            get { return _Bis; }
            set { RaiseAndSetIfChanged(ref _Bis, value); }
        }

        /// <summary>
        /// Gericht, in dessen Zuständigkeitssprengel Firmenbucheintragungen stattgefunden haben sollen. Gilt nicht für
        /// Vereine und Belegarchiv.
        /// </summary>
        [DataMember(Order = 2)]
        [NameInfoField("GER", typeof(FirmenbuchXmlRes), "NamefieldGER")]
        public Gericht Gericht
        {
            get { return _Gericht; }
            set { RaiseAndSetIfChanged(ref _Gericht, value); }
        }

        /// <summary>
        /// Rechtsform des Unternehmens.
        /// </summary>
        [DataMember(Order = 3)]
        [NameInfoField("RF", typeof(FirmenbuchXmlRes), "NamefieldRF")]
        public Rechtsform Rechtsform
        {
            get { return _Rechtsform; }
            set { RaiseAndSetIfChanged(ref _Rechtsform, value); }
        }

        protected override string getExcerptCode()
        {
            return "VER_X";
        }

        /// <summary>
        /// Created on first read with this entity as its owner, so the getter never returns null.
        /// The setter assigns without raising a notification; assigning null makes the next read
        /// create a fresh empty wrapper.
        /// </summary>
        [ClearAntwort]
        [DataMember(Order = 4)]
        public LxSingleSubObject<SubObjects.VeraenderungenFirmaAntwort> Antwort { get => _Antwort ?? (_Antwort = new LxSingleSubObject<SubObjects.VeraenderungenFirmaAntwort>(this)); set => _Antwort = value; }

        /// <summary>
        /// Serialized last, after Antwort, although it is a request criterion like Gericht and
        /// Rechtsform.
        /// </summary>
        [DataMember(Order = 5)]
        public Veraenderungsart Veraenderungsart { get => _Veraenderungsart; set => RaiseAndSetIfChanged(ref _Veraenderungsart, value); }
    }
}
