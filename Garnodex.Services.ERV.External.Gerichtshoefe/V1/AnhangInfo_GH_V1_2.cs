// Binding of the supreme-court ERV schema AnhangInfo_GH V1.2 (namespace ns://brz.gv.at/erv/AnhangInfo_GH/V1_2), written for Garnodex.ERV.Gerichtshoefe (see GhBinding.cs).
using System.Collections.Generic;
using System.Linq;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2
{
    /// <summary>
    /// Holds the one namespace that every particle of this binding is written in and matched
    /// against; decoding compares local name and namespace together, so an element with the right
    /// name in another namespace is not taken.
    /// </summary>
    public static class _AnhangInfo_GH
    {
        public const string NS_URI = "ns://brz.gv.at/erv/AnhangInfo_GH/V1_2";
    }

    /// <summary>
    /// Children are decoded in particle order: Datum, Bezeichnung, Bemerkung, Zeichen, Groesse. An
    /// absent child is skipped and its field stays unset, while a child out of order stops matching
    /// and then fails as an unexpected element.
    /// </summary>
    public class AnhangInfo : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_AnhangInfo_GH.NS_URI, "AnhangInfo");
        /// <summary>
        /// The array order is the element order for both encoding and decoding, and each Key must
        /// equal the string its accessors pass, since encoding looks values up by Key.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("Datum", "Datum", _AnhangInfo_GH.NS_URI, typeof(string)), new GhParticle("Bezeichnung", "Bezeichnung", _AnhangInfo_GH.NS_URI, typeof(string)), new GhParticle("Bemerkung", "Bemerkung", _AnhangInfo_GH.NS_URI, typeof(string)), new GhParticle("Zeichen", "Zeichen", _AnhangInfo_GH.NS_URI, typeof(string)), new GhParticle("Groesse", "Groesse", _AnhangInfo_GH.NS_URI, typeof(int)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// Every getter here throws XBException when its field was never set or was unset; check
        /// the isSet method first, because decoding leaves absent elements unset.
        /// </summary>
        public string getDatum() => Get<string>("Datum");
        public void setDatum(string value) => Set("Datum", value);
        public string Datum { get => Get<string>("Datum"); set => Set("Datum", value); }
        public bool isSetDatum() => IsSet("Datum");
        public void unsetDatum() => Unset("Datum");
        public string getBezeichnung() => Get<string>("Bezeichnung");
        public void setBezeichnung(string value) => Set("Bezeichnung", value);
        public string Bezeichnung { get => Get<string>("Bezeichnung"); set => Set("Bezeichnung", value); }
        public bool isSetBezeichnung() => IsSet("Bezeichnung");
        public void unsetBezeichnung() => Unset("Bezeichnung");
        public string getBemerkung() => Get<string>("Bemerkung");
        public void setBemerkung(string value) => Set("Bemerkung", value);
        public string Bemerkung { get => Get<string>("Bemerkung"); set => Set("Bemerkung", value); }
        public bool isSetBemerkung() => IsSet("Bemerkung");
        public void unsetBemerkung() => Unset("Bemerkung");
        public string getZeichen() => Get<string>("Zeichen");
        public void setZeichen(string value) => Set("Zeichen", value);
        public string Zeichen { get => Get<string>("Zeichen"); set => Set("Zeichen", value); }
        public bool isSetZeichen() => IsSet("Zeichen");
        public void unsetZeichen() => Unset("Zeichen");
        /// <summary>
        /// Groesse is stored boxed as int: parsed with parseInt32 on decode and written with
        /// invariant culture, so 1024 becomes the text 1024; reading it while unset throws rather
        /// than returning 0.
        /// </summary>
        public int getGroesse() => Get<int>("Groesse");
        public void setGroesse(int value) => Set("Groesse", value);
        public int Groesse { get => Get<int>("Groesse"); set => Set("Groesse", value); }
        public bool isSetGroesse() => IsSet("Groesse");
        public void unsetGroesse() => Unset("Groesse");
    }

    /// <summary>
    /// Document codec whose single root must be AnhangInfo in NS_URI; any other root makes
    /// decodeDocument throw XBUnexpectedElementException, because decoding then consumes zero
    /// elements.
    /// </summary>
    public class AnhangInfo_CC : GhDocument
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_AnhangInfo_GH.NS_URI, "AnhangInfo_CC");
        private static readonly GhParticle[] particles = new[] { new GhParticle("AnhangInfo", "AnhangInfo", _AnhangInfo_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2.AnhangInfo)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2.AnhangInfo getAnhangInfo() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2.AnhangInfo>("AnhangInfo");
        /// <summary>
        /// Setting null marks the field as set, but encoding then throws XBException naming the
        /// field.
        /// </summary>
        public void setAnhangInfo(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2.AnhangInfo value) => Set("AnhangInfo", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2.AnhangInfo AnhangInfo { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.AnhangInfo_GH_V1_2.AnhangInfo>("AnhangInfo"); set => Set("AnhangInfo", value); }
        public bool isSetAnhangInfo() => IsSet("AnhangInfo");
        public void unsetAnhangInfo() => Unset("AnhangInfo");
    }

}
