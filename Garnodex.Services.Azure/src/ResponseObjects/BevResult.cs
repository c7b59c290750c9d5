/*
 * Defines a request that adds a RequestData string to BevRequest, and the result model for its
 * reply. BevResResult binds German JSON keys to a Finished flag, arrays of BevGstResultEntry,
 * BevGstOwnerEntry and BevFile, and one Kosten record. Every class opts in per member, so only
 * attributed properties are read or written.
 */
using System;
using Newtonsoft.Json;

namespace Garnodex.Services.Azure.ResponseObjects {
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BevResRequest : BevRequest {
        [JsonProperty]
        public String RequestData { get; set; }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BevResResult {
        /// <summary>
        /// Finished is a non-nullable bool, so a reply without "Fertig" reads as false.
        /// </summary>
        [JsonProperty(PropertyName = "Fertig")]
        public bool Finished { get; set; }
        [JsonProperty(PropertyName = "Grundstuecke")]
        public BevGstResultEntry[] Results { get; set; }
        [JsonProperty(PropertyName = "Eigentuemer")]
        public BevGstOwnerEntry[] Owners { get; set; }
        [JsonProperty(PropertyName = "RawFiles")]
        public BevFile [] RawFiles {get;set;}
        [JsonProperty(PropertyName = "Kosten")]
        public Kosten Kosten { get; set; }
    }

    /// <summary>
    /// Pairs a file name with its Data string exactly as received; nothing here converts Data.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BevFile
    {
        [JsonProperty("Filename")]
        public string Filename { get; set; }
        [JsonProperty("Data")]
        public string Data { get; set; }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BevGstResultEntry {
        [JsonProperty(PropertyName = "GST_KG")]
        public string GST_KG { get; set; }
        [JsonProperty(PropertyName = "GST")]
        public string GST { get; set; }
        [JsonProperty(PropertyName = "EZ_KG")]
        public string EZ_KG { get; set; }
        [JsonProperty(PropertyName = "EZ")]
        public string EZ { get; set; }
        [JsonProperty(PropertyName = "G")]
        public string G { get; set; }
        /// <summary>
        /// BA, NU and FLAECHE are ints, so a missing key gives 0 while the string members stay
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "BA")]
        public int BA { get; set; }
        [JsonProperty(PropertyName = "NU")]
        public int NU { get; set; }
        [JsonProperty(PropertyName = "TIND")]
        public string TIND { get; set; }
        [JsonProperty(PropertyName = "IND")]
        public string IND { get; set; }
        [JsonProperty(PropertyName = "FLAECHE")]
        public int FLAECHE { get; set; }
        [JsonProperty(PropertyName = "EMZ")]
        public string EMZ { get; set; }
        [JsonProperty(PropertyName = "GFN")]
        public string GFN { get; set; }
        [JsonProperty(PropertyName = "GFT")]
        public string GFT { get; set; }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BevGstOwnerEntry {
        /// <summary>
        /// The JSON key is what binds, so "GST_KG" fills Katastralgemeindenummer regardless of the
        /// property name.
        /// </summary>
        [JsonProperty(PropertyName = "GST_KG")]
        public string Katastralgemeindenummer { get; set; }
        [JsonProperty(PropertyName = "EZ_KG")]
        public string EinlagezahlKatastralgemeindenummer { get; set; }
        [JsonProperty(PropertyName = "EZ")]
        public string Einlagezahl { get; set; }
        [JsonProperty(PropertyName = "LNR")]
        public long Laufnummer { get; set; }
        /// <summary>
        /// Z and N are kept as two separate longs; nothing here combines or checks them, so a zero
        /// N passes through unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "Z")]
        public long AnteilZaehler { get; set; }
        [JsonProperty(PropertyName = "N")]
        public long AnteilNenner { get; set; }
        [JsonProperty(PropertyName = "V")]
        public string Vertretung { get; set; }
        [JsonProperty(PropertyName = "TITEL_VOR")]
        public string VorangestellterTitel { get; set; }
        [JsonProperty(PropertyName = "NN")]
        public string Nachname { get; set; }
        [JsonProperty(PropertyName = "VN")]
        public string Vorname { get; set; }
        [JsonProperty(PropertyName = "TITEL_NACH")]
        public string NachgestellterTitel { get; set; }
        /// <summary>
        /// A null or missing "GEB" yields null, but a string Json.NET cannot read as a date makes
        /// deserialization throw.
        /// </summary>
        [JsonProperty(PropertyName = "GEB")]
        public DateTime? Geburtsdatum { get; set; }
        /// <summary>
        /// JUR is a non-nullable bool and reads as false when absent.
        /// </summary>
        [JsonProperty(PropertyName = "JUR")]
        public bool Juristisch { get; set; }
        [JsonProperty(PropertyName = "BEZ")]
        public string Bezeichnung { get; set; }
        [JsonProperty(PropertyName = "ADR")]
        public string Adresse { get; set; }
        [JsonProperty(PropertyName = "RA")]
        public string Registerart { get; set; }
        [JsonProperty(PropertyName = "RC")]
        public string Registercode { get; set; }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Kosten
    {
        [JsonProperty(PropertyName = "Datum")]
        public string Datum { get; set; }
        [JsonProperty(PropertyName = "ReNummer")]
        public string ReNummer { get; set; }
        /// <summary>
        /// Brutto and Netto are nullable doubles, while Datum stays a string that is not parsed
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "Brutto")]
        public double? Brutto { get; set; }
        [JsonProperty(PropertyName = "Netto")]
        public double? Netto { get; set; }
    }
}
