// Binding of the supreme-court ERV schema Eingang_VfGH V1.22 (namespace ns://brz.gv.at/erv/Eingang_VfGH/V1_22), written for Garnodex.ERV.Gerichtshoefe (see GhBinding.cs).
using System.Collections.Generic;
using System.Linq;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22
{
    public static class _Eingang_VfGH
    {
        /// <summary>
        /// Namespace string used by every particle and by the XSD_TYPE in this file. Because it is
        /// a const, each assembly that references it gets the value copied in at compile time and
        /// has to be rebuilt if it changes.
        /// </summary>
        public const string NS_URI = "ns://brz.gv.at/erv/Eingang_VfGH/V1_22";
    }

    /// <summary>
    /// Closed set of codes for the Sachgebiet particle of AntragVfghTyp. The constructor and the
    /// array are both private, so code outside the class can get an instance only through validate.
    /// </summary>
    public sealed class Sachgebiet_ELEM : GhEnumType
    {
        /// <summary>
        /// These 64 codes are the whole set that validate can turn into instances. The array is not
        /// alphabetical: EUVR through VEANR come after ZVR. Keep that in mind before relying on its
        /// order.
        /// </summary>
        private static readonly Sachgebiet_ELEM[] values = { new Sachgebiet_ELEM("ABFWR"), new Sachgebiet_ELEM("ABGBR"), new Sachgebiet_ELEM("AGRR"), new Sachgebiet_ELEM("APOR"), new Sachgebiet_ELEM("ARBR"), new Sachgebiet_ELEM("ANMR"), new Sachgebiet_ELEM("ASLR"), new Sachgebiet_ELEM("BAR"), new Sachgebiet_ELEM("BDR"), new Sachgebiet_ELEM("DMS"), new Sachgebiet_ELEM("DBPR"), new Sachgebiet_ELEM("EBHNR"), new Sachgebiet_ELEM("ENGR"), new Sachgebiet_ELEM("FAMAGL"), new Sachgebiet_ELEM("FIMAR"), new Sachgebiet_ELEM("FVFS"), new Sachgebiet_ELEM("FOR"), new Sachgebiet_ELEM("FRMDR"), new Sachgebiet_ELEM("GWRR"), new Sachgebiet_ELEM("GLBHR"), new Sachgebiet_ELEM("GLSPR"), new Sachgebiet_ELEM("GRVR"), new Sachgebiet_ELEM("IVTRR"), new Sachgebiet_ELEM("JAFIR"), new Sachgebiet_ELEM("JWF"), new Sachgebiet_ELEM("JUSR"), new Sachgebiet_ELEM("KRTR"), new Sachgebiet_ELEM("KRAR"), new Sachgebiet_ELEM("LEMTLR"), new Sachgebiet_ELEM("LUFHRTR"), new Sachgebiet_ELEM("MEDR"), new Sachgebiet_ELEM("MLDR"), new Sachgebiet_ELEM("MIWOR"), new Sachgebiet_ELEM("MRROSTR"), new Sachgebiet_ELEM("NASR"), new Sachgebiet_ELEM("PAMAURR"), new Sachgebiet_ELEM("PSTNMR"), new Sachgebiet_ELEM("PFLSR"), new Sachgebiet_ELEM("RORDRPLR"), new Sachgebiet_ELEM("SFAR"), new Sachgebiet_ELEM("SLR"), new Sachgebiet_ELEM("SIPOR"), new Sachgebiet_ELEM("SONST"), new Sachgebiet_ELEM("SOZR"), new Sachgebiet_ELEM("STABRGR"), new Sachgebiet_ELEM("STKRR"), new Sachgebiet_ELEM("STRAFR"), new Sachgebiet_ELEM("STRR"), new Sachgebiet_ELEM("UHSCHLR"), new Sachgebiet_ELEM("VEVSR"), new Sachgebiet_ELEM("VGBR"), new Sachgebiet_ELEM("VKR"), new Sachgebiet_ELEM("VTR"), new Sachgebiet_ELEM("VOGRMINR"), new Sachgebiet_ELEM("WHLR"), new Sachgebiet_ELEM("WAR"), new Sachgebiet_ELEM("WHRR"), new Sachgebiet_ELEM("ZVR"), new Sachgebiet_ELEM("EUVR"), new Sachgebiet_ELEM("GEMR"), new Sachgebiet_ELEM("STTER"), new Sachgebiet_ELEM("UNTR"), new Sachgebiet_ELEM("UVPR"), new Sachgebiet_ELEM("VEANR") };
        /// <summary>
        /// Private, so no value outside the values array can ever exist as a Sachgebiet_ELEM.
        /// </summary>
        private Sachgebiet_ELEM(string value) : base(value) { }
        /// <summary>
        /// Passes the raw string and the fixed array to the base's Find. How an unknown,
        /// differently cased or null string is treated is decided there, not in this class.
        /// </summary>
        public static Sachgebiet_ELEM validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Same pattern as Sachgebiet_ELEM, with 20 codes for the Verfahrensart particle. KI and KII,
    /// and WI through WV, are separate full-string entries, not prefixes of one another.
    /// </summary>
    public sealed class Verfahrensart_ELEM : GhEnumType
    {
        private static readonly Verfahrensart_ELEM[] values = { new Verfahrensart_ELEM("A"), new Verfahrensart_ELEM("B"), new Verfahrensart_ELEM("C"), new Verfahrensart_ELEM("DV"), new Verfahrensart_ELEM("SG"), new Verfahrensart_ELEM("E"), new Verfahrensart_ELEM("F"), new Verfahrensart_ELEM("G"), new Verfahrensart_ELEM("KI"), new Verfahrensart_ELEM("KII"), new Verfahrensart_ELEM("KR"), new Verfahrensart_ELEM("KV"), new Verfahrensart_ELEM("SV"), new Verfahrensart_ELEM("V"), new Verfahrensart_ELEM("WI"), new Verfahrensart_ELEM("WII"), new Verfahrensart_ELEM("WIII"), new Verfahrensart_ELEM("WIV"), new Verfahrensart_ELEM("WV"), new Verfahrensart_ELEM("UA") };
        private Verfahrensart_ELEM(string value) : base(value) { }
        public static Verfahrensart_ELEM validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Three codes for the Verfahrenshilfe particle. "V" is also a Verfahrensart_ELEM code, but
    /// each class keeps its own array, so validate on either class yields an instance of that class
    /// only.
    /// </summary>
    public sealed class AntragVfghTyp_2_Verfahrenshilfe : GhEnumType
    {
        private static readonly AntragVfghTyp_2_Verfahrenshilfe[] values = { new AntragVfghTyp_2_Verfahrenshilfe("G"), new AntragVfghTyp_2_Verfahrenshilfe("R"), new AntragVfghTyp_2_Verfahrenshilfe("V") };
        private AntragVfghTyp_2_Verfahrenshilfe(string value) : base(value) { }
        public static AntragVfghTyp_2_Verfahrenshilfe validate(string value) => Find(values, value);
    }

    /// <summary>
    /// One application record held as a keyed set of values. Each accessor names its particle by a
    /// string, and the base's Get, Set, IsSet, Unset and List do the storage. The particles array
    /// lists every key this type declares.
    /// </summary>
    public class AntragVfghTyp : GhComplexType
    {
        /// <summary>
        /// Static, so it belongs to this class alone. It is chosen by the class named where it is
        /// read, not by an object's runtime type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Eingang_VfGH.NS_URI, "AntragVfghTyp");
        /// <summary>
        /// Eleven particles. The first argument of each is the key that the accessors below pass,
        /// so renaming one means changing both places. Norm is the only entry with the trailing
        /// true, and it is also the only field exposed as an IList without a setter.
        /// Eingabengebuehr sits in this file's namespace, but its value type comes from
        /// Typen_GH_V1_22.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("DatumAngefochtenerRechtsakt", "DatumAngefochtenerRechtsakt", _Eingang_VfGH.NS_URI, typeof(string)), new GhParticle("ZustelldatumAngefochtenerRechtsakt", "ZustelldatumAngefochtenerRechtsakt", _Eingang_VfGH.NS_URI, typeof(string)), new GhParticle("AngefochtenerRechtsakt", "AngefochtenerRechtsakt", _Eingang_VfGH.NS_URI, typeof(string)), new GhParticle("AufschiebendeWirkung", "AufschiebendeWirkung", _Eingang_VfGH.NS_URI, typeof(bool)), new GhParticle("Sachgebiet", "Sachgebiet", _Eingang_VfGH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Sachgebiet_ELEM)), new GhParticle("Eingabengebuehr", "Eingabengebuehr", _Eingang_VfGH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Eingabengebuehr_ELEM)), new GhParticle("Anmerkung", "Anmerkung", _Eingang_VfGH.NS_URI, typeof(string)), new GhParticle("Verfahrenshilfe", "Verfahrenshilfe", _Eingang_VfGH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.AntragVfghTyp_2_Verfahrenshilfe)), new GhParticle("Verfahrensart", "Verfahrensart", _Eingang_VfGH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Verfahrensart_ELEM)), new GhParticle("Norm", "Norm", _Eingang_VfGH.NS_URI, typeof(string), true), new GhParticle("Abtretung", "Abtretung", _Eingang_VfGH.NS_URI, typeof(bool)) };
        /// <summary>
        /// Returns the static array, so every instance of this class shares one particle list.
        /// </summary>
        protected override GhParticle[] Particles => particles;
        /// <summary>
        /// Internal access to the protected Particles. It reads the virtual property, so on any
        /// instance it returns that instance's most-derived list. The types in Typen_GH_V1_22 call
        /// it on a base instance to start their own arrays.
        /// </summary>
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// The date is held as a plain string: nothing in this class parses it or checks its
        /// format. ZustelldatumAngefochtenerRechtsakt below is handled the same way.
        /// </summary>
        public string getDatumAngefochtenerRechtsakt() => Get<string>("DatumAngefochtenerRechtsakt");
        public void setDatumAngefochtenerRechtsakt(string value) => Set("DatumAngefochtenerRechtsakt", value);
        /// <summary>
        /// The property and the get and set methods above use the same key, so a value written
        /// through one is read back through the other.
        /// </summary>
        public string DatumAngefochtenerRechtsakt { get => Get<string>("DatumAngefochtenerRechtsakt"); set => Set("DatumAngefochtenerRechtsakt", value); }
        public bool isSetDatumAngefochtenerRechtsakt() => IsSet("DatumAngefochtenerRechtsakt");
        public void unsetDatumAngefochtenerRechtsakt() => Unset("DatumAngefochtenerRechtsakt");
        public string getZustelldatumAngefochtenerRechtsakt() => Get<string>("ZustelldatumAngefochtenerRechtsakt");
        public void setZustelldatumAngefochtenerRechtsakt(string value) => Set("ZustelldatumAngefochtenerRechtsakt", value);
        public string ZustelldatumAngefochtenerRechtsakt { get => Get<string>("ZustelldatumAngefochtenerRechtsakt"); set => Set("ZustelldatumAngefochtenerRechtsakt", value); }
        public bool isSetZustelldatumAngefochtenerRechtsakt() => IsSet("ZustelldatumAngefochtenerRechtsakt");
        public void unsetZustelldatumAngefochtenerRechtsakt() => Unset("ZustelldatumAngefochtenerRechtsakt");
        public string getAngefochtenerRechtsakt() => Get<string>("AngefochtenerRechtsakt");
        public void setAngefochtenerRechtsakt(string value) => Set("AngefochtenerRechtsakt", value);
        public string AngefochtenerRechtsakt { get => Get<string>("AngefochtenerRechtsakt"); set => Set("AngefochtenerRechtsakt", value); }
        public bool isSetAngefochtenerRechtsakt() => IsSet("AngefochtenerRechtsakt");
        public void unsetAngefochtenerRechtsakt() => Unset("AngefochtenerRechtsakt");
        /// <summary>
        /// The getter returns a plain bool, which cannot express absence. Use
        /// isSetAufschiebendeWirkung to tell an unset field from one holding false; Abtretung below
        /// works the same way.
        /// </summary>
        public bool getAufschiebendeWirkung() => Get<bool>("AufschiebendeWirkung");
        public void setAufschiebendeWirkung(bool value) => Set("AufschiebendeWirkung", value);
        public bool AufschiebendeWirkung { get => Get<bool>("AufschiebendeWirkung"); set => Set("AufschiebendeWirkung", value); }
        public bool isSetAufschiebendeWirkung() => IsSet("AufschiebendeWirkung");
        public void unsetAufschiebendeWirkung() => Unset("AufschiebendeWirkung");
        /// <summary>
        /// Takes and returns Sachgebiet_ELEM instances. Since validate is the only way to obtain
        /// one, a raw code string has to go through Sachgebiet_ELEM.validate before it can be
        /// stored here.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Sachgebiet_ELEM getSachgebiet() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Sachgebiet_ELEM>("Sachgebiet");
        public void setSachgebiet(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Sachgebiet_ELEM value) => Set("Sachgebiet", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Sachgebiet_ELEM Sachgebiet { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Sachgebiet_ELEM>("Sachgebiet"); set => Set("Sachgebiet", value); }
        public bool isSetSachgebiet() => IsSet("Sachgebiet");
        public void unsetSachgebiet() => Unset("Sachgebiet");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Eingabengebuehr_ELEM getEingabengebuehr() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Eingabengebuehr_ELEM>("Eingabengebuehr");
        public void setEingabengebuehr(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Eingabengebuehr_ELEM value) => Set("Eingabengebuehr", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Eingabengebuehr_ELEM Eingabengebuehr { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Eingabengebuehr_ELEM>("Eingabengebuehr"); set => Set("Eingabengebuehr", value); }
        public bool isSetEingabengebuehr() => IsSet("Eingabengebuehr");
        public void unsetEingabengebuehr() => Unset("Eingabengebuehr");
        public string getAnmerkung() => Get<string>("Anmerkung");
        public void setAnmerkung(string value) => Set("Anmerkung", value);
        public string Anmerkung { get => Get<string>("Anmerkung"); set => Set("Anmerkung", value); }
        public bool isSetAnmerkung() => IsSet("Anmerkung");
        public void unsetAnmerkung() => Unset("Anmerkung");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.AntragVfghTyp_2_Verfahrenshilfe getVerfahrenshilfe() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.AntragVfghTyp_2_Verfahrenshilfe>("Verfahrenshilfe");
        public void setVerfahrenshilfe(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.AntragVfghTyp_2_Verfahrenshilfe value) => Set("Verfahrenshilfe", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.AntragVfghTyp_2_Verfahrenshilfe Verfahrenshilfe { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.AntragVfghTyp_2_Verfahrenshilfe>("Verfahrenshilfe"); set => Set("Verfahrenshilfe", value); }
        public bool isSetVerfahrenshilfe() => IsSet("Verfahrenshilfe");
        public void unsetVerfahrenshilfe() => Unset("Verfahrenshilfe");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Verfahrensart_ELEM getVerfahrensart() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Verfahrensart_ELEM>("Verfahrensart");
        public void setVerfahrensart(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Verfahrensart_ELEM value) => Set("Verfahrensart", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Verfahrensart_ELEM Verfahrensart { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22.Verfahrensart_ELEM>("Verfahrensart"); set => Set("Verfahrensart", value); }
        public bool isSetVerfahrensart() => IsSet("Verfahrensart");
        public void unsetVerfahrensart() => Unset("Verfahrensart");
        /// <summary>
        /// Norm has no set method and no property setter. The IList that List returns is the only
        /// access this class gives to its entries.
        /// </summary>
        public IList<string> getNorm() => List<string>("Norm");
        public IList<string> Norm => List<string>("Norm");
        public bool isSetNorm() => IsSet("Norm");
        public void unsetNorm() => Unset("Norm");
        public bool getAbtretung() => Get<bool>("Abtretung");
        public void setAbtretung(bool value) => Set("Abtretung", value);
        public bool Abtretung { get => Get<bool>("Abtretung"); set => Set("Abtretung", value); }
        public bool isSetAbtretung() => IsSet("Abtretung");
        public void unsetAbtretung() => Unset("Abtretung");
    }

}
