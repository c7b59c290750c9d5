// Binding of the supreme-court ERV schema Typen_GH V1.22 (namespace ns://brz.gv.at/erv/Typen_GH/V1_22), written for Garnodex.ERV.Gerichtshoefe (see GhBinding.cs).
using System.Collections.Generic;
using System.Linq;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22
{
    public static class _Typen_GH
    {
        /// <summary>
        /// Namespace string for every particle and XSD_TYPE declared in this file. As a const, it
        /// is copied into each referencing assembly at compile time.
        /// </summary>
        public const string NS_URI = "ns://brz.gv.at/erv/Typen_GH/V1_22";
    }

    /// <summary>
    /// Two-value code set for the Typ particle of BankverbindungTyp. Unlike the code-only types, it
    /// exposes each value as a public static field, so callers can pass KontoTyp.Einzahlungskonto
    /// directly instead of going through validate.
    /// </summary>
    public sealed class KontoTyp : GhEnumType
    {
        public static readonly KontoTyp Einzahlungskonto = new KontoTyp("Einzahlungskonto");
        public static readonly KontoTyp Einziehungskonto = new KontoTyp("Einziehungskonto");
        /// <summary>
        /// The named fields are declared above this array because static fields initialize in text
        /// order. Moving values above them would fill the array with nulls. StatusStaat, Telfax and
        /// VerfahrensbeteiligungTyp rely on the same ordering.
        /// </summary>
        private static readonly KontoTyp[] values = { Einzahlungskonto, Einziehungskonto };
        /// <summary>
        /// Private, so the two named fields are the only KontoTyp objects that can exist.
        /// </summary>
        private KontoTyp(string value) : base(value) { }
        /// <summary>
        /// Hands the string and the two-element array to the base's Find. The outcome for a string
        /// that matches neither entry is decided there.
        /// </summary>
        public static KontoTyp validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Three named values for the Status particle of StaatsangehoerigkeitTyp_1, which is the
    /// alternative to a country code in ISOCode3.
    /// </summary>
    public sealed class StatusStaat : GhEnumType
    {
        public static readonly StatusStaat Staatenlos = new StatusStaat("Staatenlos");
        public static readonly StatusStaat Ungeklaert = new StatusStaat("Ungeklaert");
        public static readonly StatusStaat Unbekannt = new StatusStaat("Unbekannt");
        /// <summary>
        /// Holds the same three objects as the named fields above, in the same order, so validate
        /// can only return one of them or whatever Find yields when nothing matches.
        /// </summary>
        private static readonly StatusStaat[] values = { Staatenlos, Ungeklaert, Unbekannt };
        private StatusStaat(string value) : base(value) { }
        public static StatusStaat validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Three-letter country codes, used for ISOCode3 in StaatsangehoerigkeitTyp_1 and for
    /// Staatscode in PostAdresseTyp. There are no named fields, so outside code gets an instance
    /// only through validate.
    /// </summary>
    public sealed class ISOStaat : GhEnumType
    {
        /// <summary>
        /// The whole accepted set, listed alphabetically. A code that is not in this array cannot
        /// be turned into an ISOStaat by any member of this class.
        /// </summary>
        private static readonly ISOStaat[] values = { new ISOStaat("ABW"), new ISOStaat("AFG"), new ISOStaat("AGO"), new ISOStaat("AIA"), new ISOStaat("ALA"), new ISOStaat("ALB"), new ISOStaat("AND"), new ISOStaat("ARE"), new ISOStaat("ARG"), new ISOStaat("ARM"), new ISOStaat("ASM"), new ISOStaat("ATA"), new ISOStaat("ATF"), new ISOStaat("ATG"), new ISOStaat("AUS"), new ISOStaat("AUT"), new ISOStaat("AZE"), new ISOStaat("BDI"), new ISOStaat("BEL"), new ISOStaat("BEN"), new ISOStaat("BES"), new ISOStaat("BFA"), new ISOStaat("BGD"), new ISOStaat("BGR"), new ISOStaat("BHR"), new ISOStaat("BHS"), new ISOStaat("BIH"), new ISOStaat("BLM"), new ISOStaat("BLR"), new ISOStaat("BLZ"), new ISOStaat("BMU"), new ISOStaat("BOL"), new ISOStaat("BRA"), new ISOStaat("BRB"), new ISOStaat("BRN"), new ISOStaat("BTN"), new ISOStaat("BVT"), new ISOStaat("BWA"), new ISOStaat("CAF"), new ISOStaat("CAN"), new ISOStaat("CCK"), new ISOStaat("CHE"), new ISOStaat("CHL"), new ISOStaat("CHN"), new ISOStaat("CIV"), new ISOStaat("CMR"), new ISOStaat("COD"), new ISOStaat("COG"), new ISOStaat("COK"), new ISOStaat("COL"), new ISOStaat("COM"), new ISOStaat("CPV"), new ISOStaat("CRI"), new ISOStaat("CUB"), new ISOStaat("CUW"), new ISOStaat("CXR"), new ISOStaat("CYM"), new ISOStaat("CYP"), new ISOStaat("CZE"), new ISOStaat("DEU"), new ISOStaat("DJI"), new ISOStaat("DMA"), new ISOStaat("DNK"), new ISOStaat("DOM"), new ISOStaat("DZA"), new ISOStaat("ECU"), new ISOStaat("EGY"), new ISOStaat("ERI"), new ISOStaat("ESH"), new ISOStaat("ESP"), new ISOStaat("EST"), new ISOStaat("ETH"), new ISOStaat("FIN"), new ISOStaat("FJI"), new ISOStaat("FLK"), new ISOStaat("FRA"), new ISOStaat("FRO"), new ISOStaat("FSM"), new ISOStaat("GAB"), new ISOStaat("GBR"), new ISOStaat("GEO"), new ISOStaat("GGY"), new ISOStaat("GHA"), new ISOStaat("GIB"), new ISOStaat("GIN"), new ISOStaat("GLP"), new ISOStaat("GMB"), new ISOStaat("GNB"), new ISOStaat("GNQ"), new ISOStaat("GRC"), new ISOStaat("GRD"), new ISOStaat("GRL"), new ISOStaat("GTM"), new ISOStaat("GUF"), new ISOStaat("GUM"), new ISOStaat("GUY"), new ISOStaat("HKG"), new ISOStaat("HMD"), new ISOStaat("HND"), new ISOStaat("HRV"), new ISOStaat("HTI"), new ISOStaat("HUN"), new ISOStaat("IDN"), new ISOStaat("IMN"), new ISOStaat("IND"), new ISOStaat("IOT"), new ISOStaat("IRL"), new ISOStaat("IRN"), new ISOStaat("IRQ"), new ISOStaat("ISL"), new ISOStaat("ISR"), new ISOStaat("ITA"), new ISOStaat("JAM"), new ISOStaat("JEY"), new ISOStaat("JOR"), new ISOStaat("JPN"), new ISOStaat("KAZ"), new ISOStaat("KEN"), new ISOStaat("KGZ"), new ISOStaat("KHM"), new ISOStaat("KIR"), new ISOStaat("KNA"), new ISOStaat("KOR"), new ISOStaat("KWT"), new ISOStaat("LAO"), new ISOStaat("LBN"), new ISOStaat("LBR"), new ISOStaat("LBY"), new ISOStaat("LCA"), new ISOStaat("LIE"), new ISOStaat("LKA"), new ISOStaat("LSO"), new ISOStaat("LTU"), new ISOStaat("LUX"), new ISOStaat("LVA"), new ISOStaat("MAC"), new ISOStaat("MAF"), new ISOStaat("MAR"), new ISOStaat("MCO"), new ISOStaat("MDA"), new ISOStaat("MDG"), new ISOStaat("MDV"), new ISOStaat("MEX"), new ISOStaat("MHL"), new ISOStaat("MKD"), new ISOStaat("MLI"), new ISOStaat("MLT"), new ISOStaat("MMR"), new ISOStaat("MNE"), new ISOStaat("MNG"), new ISOStaat("MNP"), new ISOStaat("MOZ"), new ISOStaat("MRT"), new ISOStaat("MSR"), new ISOStaat("MTQ"), new ISOStaat("MUS"), new ISOStaat("MWI"), new ISOStaat("MYS"), new ISOStaat("MYT"), new ISOStaat("NAM"), new ISOStaat("NCL"), new ISOStaat("NER"), new ISOStaat("NFK"), new ISOStaat("NGA"), new ISOStaat("NIC"), new ISOStaat("NIU"), new ISOStaat("NLD"), new ISOStaat("NOR"), new ISOStaat("NPL"), new ISOStaat("NRU"), new ISOStaat("NZL"), new ISOStaat("OMN"), new ISOStaat("PAK"), new ISOStaat("PAN"), new ISOStaat("PCN"), new ISOStaat("PER"), new ISOStaat("PHL"), new ISOStaat("PLW"), new ISOStaat("PNG"), new ISOStaat("POL"), new ISOStaat("PRI"), new ISOStaat("PRK"), new ISOStaat("PRT"), new ISOStaat("PRY"), new ISOStaat("PSE"), new ISOStaat("PYF"), new ISOStaat("QAT"), new ISOStaat("REU"), new ISOStaat("ROU"), new ISOStaat("RUS"), new ISOStaat("RWA"), new ISOStaat("SAU"), new ISOStaat("SDN"), new ISOStaat("SEN"), new ISOStaat("SGP"), new ISOStaat("SGS"), new ISOStaat("SHN"), new ISOStaat("SJM"), new ISOStaat("SLB"), new ISOStaat("SLE"), new ISOStaat("SLV"), new ISOStaat("SMR"), new ISOStaat("SOM"), new ISOStaat("SPM"), new ISOStaat("SRB"), new ISOStaat("SSD"), new ISOStaat("STP"), new ISOStaat("SUR"), new ISOStaat("SVK"), new ISOStaat("SVN"), new ISOStaat("SWE"), new ISOStaat("SWZ"), new ISOStaat("SXM"), new ISOStaat("SYC"), new ISOStaat("SYR"), new ISOStaat("TCA"), new ISOStaat("TCD"), new ISOStaat("TGO"), new ISOStaat("THA"), new ISOStaat("TJK"), new ISOStaat("TKL"), new ISOStaat("TKM"), new ISOStaat("TLS"), new ISOStaat("TON"), new ISOStaat("TTO"), new ISOStaat("TUN"), new ISOStaat("TUR"), new ISOStaat("TUV"), new ISOStaat("TWN"), new ISOStaat("TZA"), new ISOStaat("UGA"), new ISOStaat("UKR"), new ISOStaat("UMI"), new ISOStaat("URY"), new ISOStaat("USA"), new ISOStaat("UZB"), new ISOStaat("VAT"), new ISOStaat("VCT"), new ISOStaat("VEN"), new ISOStaat("VGB"), new ISOStaat("VIR"), new ISOStaat("VNM"), new ISOStaat("VUT"), new ISOStaat("WLF"), new ISOStaat("WSM"), new ISOStaat("YEM"), new ISOStaat("ZAF"), new ISOStaat("ZMB"), new ISOStaat("ZWE") };
        private ISOStaat(string value) : base(value) { }
        public static ISOStaat validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Two one-letter codes for the Geschlecht particle of NatuerlichePersonTyp. The private
    /// constructor and array leave validate as the only source of instances.
    /// </summary>
    public sealed class Geschlecht_ELEM : GhEnumType
    {
        private static readonly Geschlecht_ELEM[] values = { new Geschlecht_ELEM("M"), new Geschlecht_ELEM("W") };
        private Geschlecht_ELEM(string value) : base(value) { }
        public static Geschlecht_ELEM validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Seven two-letter codes for the Familienstand particle of NatuerlichePersonTyp, reached only
    /// through validate.
    /// </summary>
    public sealed class Familienstand_ELEM : GhEnumType
    {
        private static readonly Familienstand_ELEM[] values = { new Familienstand_ELEM("LE"), new Familienstand_ELEM("VH"), new Familienstand_ELEM("GS"), new Familienstand_ELEM("VW"), new Familienstand_ELEM("GT"), new Familienstand_ELEM("EP"), new Familienstand_ELEM("LG") };
        private Familienstand_ELEM(string value) : base(value) { }
        public static Familienstand_ELEM validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Two named values, T and F, for the Typ particle of TelefonAdresseTyp. BankverbindungTyp also
    /// has a particle called Typ, but there it takes a KontoTyp, so the same key carries different
    /// types in the two classes.
    /// </summary>
    public sealed class Telfax : GhEnumType
    {
        public static readonly Telfax T = new Telfax("T");
        public static readonly Telfax F = new Telfax("F");
        private static readonly Telfax[] values = { T, F };
        private Telfax(string value) : base(value) { }
        public static Telfax validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Five named roles for the Verfahrensbeteiligung particle of AbstractParteiType. Every party
    /// class derived from it can therefore carry one of these roles.
    /// </summary>
    public sealed class VerfahrensbeteiligungTyp : GhEnumType
    {
        public static readonly VerfahrensbeteiligungTyp Antragsteller = new VerfahrensbeteiligungTyp("Antragsteller");
        public static readonly VerfahrensbeteiligungTyp Antragsgegner = new VerfahrensbeteiligungTyp("Antragsgegner");
        public static readonly VerfahrensbeteiligungTyp MitbeteiligtePartei = new VerfahrensbeteiligungTyp("MitbeteiligtePartei");
        public static readonly VerfahrensbeteiligungTyp Vertreter = new VerfahrensbeteiligungTyp("Vertreter");
        public static readonly VerfahrensbeteiligungTyp AllenfallsVertretenDurch = new VerfahrensbeteiligungTyp("AllenfallsVertretenDurch");
        /// <summary>
        /// Same order as the declarations above. The named fields must stay declared before this
        /// line so the array holds the objects and not nulls.
        /// </summary>
        private static readonly VerfahrensbeteiligungTyp[] values = { Antragsteller, Antragsgegner, MitbeteiligtePartei, Vertreter, AllenfallsVertretenDurch };
        private VerfahrensbeteiligungTyp(string value) : base(value) { }
        public static VerfahrensbeteiligungTyp validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Three one-letter codes. The type is declared in this namespace, but in these files it is
    /// used only by the Eingabengebuehr particle of AntragVfghTyp in Eingang_VfGH_V1_22.
    /// </summary>
    public sealed class Eingabengebuehr_ELEM : GhEnumType
    {
        private static readonly Eingabengebuehr_ELEM[] values = { new Eingabengebuehr_ELEM("J"), new Eingabengebuehr_ELEM("N"), new Eingabengebuehr_ELEM("B") };
        private Eingabengebuehr_ELEM(string value) : base(value) { }
        public static Eingabengebuehr_ELEM validate(string value) => Find(values, value);
    }

    /// <summary>
    /// Three string parts of a person's name, nested into NatuerlichePersonTyp through its
    /// PersonenName particle. Nothing in this class checks their content.
    /// </summary>
    public class PersonenNameTyp : GhComplexType
    {
        /// <summary>
        /// Pairs this file's namespace with the type name. Each complex type here declares its own
        /// copy, and a derived class's field hides the base's field rather than overriding it.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "PersonenNameTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("Vorname", "Vorname", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Familienname", "Familienname", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Affix", "Affix", _Typen_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getVorname() => Get<string>("Vorname");
        public void setVorname(string value) => Set("Vorname", value);
        public string Vorname { get => Get<string>("Vorname"); set => Set("Vorname", value); }
        public bool isSetVorname() => IsSet("Vorname");
        public void unsetVorname() => Unset("Vorname");
        public string getFamilienname() => Get<string>("Familienname");
        public void setFamilienname(string value) => Set("Familienname", value);
        public string Familienname { get => Get<string>("Familienname"); set => Set("Familienname", value); }
        public bool isSetFamilienname() => IsSet("Familienname");
        public void unsetFamilienname() => Unset("Familienname");
        public string getAffix() => Get<string>("Affix");
        public void setAffix(string value) => Set("Affix", value);
        public string Affix { get => Get<string>("Affix"); set => Set("Affix", value); }
        public bool isSetAffix() => IsSet("Affix");
        public void unsetAffix() => Unset("Affix");
    }

    /// <summary>
    /// Base class for TypisiertePostAdresseTyp, TelefonAdresseTyp, EmailAdresseTyp and
    /// InternetAdresseTyp. Its particle list is empty, so each of those subclasses ends up with its
    /// own particles only.
    /// </summary>
    public class AbstractAddressType : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "AbstractAddressType");
        /// <summary>
        /// A zero-length array rather than null. The subclasses call Concat on it, and Concat
        /// throws ArgumentNullException when its source is null.
        /// </summary>
        private static readonly GhParticle[] particles = new GhParticle[0];
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
    }

    /// <summary>
    /// Common part of every party type: an ID, any number of addresses, the role, and
    /// VertretenDurch as a plain string. NatuerlichePersonTyp and NichtNatuerlichePersonTyp extend
    /// it, and their particle arrays begin with these four entries in this order.
    /// </summary>
    public class AbstractParteiType : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "AbstractParteiType");
        /// <summary>
        /// Address is the only particle here whose second argument is null instead of a repeat of
        /// the first, and it carries the trailing true. Its type, _AddressSG, is itself a choice
        /// type, so each list entry holds one address alternative.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("ID", "ID", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Address", null, _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._AddressSG), true), new GhParticle("Verfahrensbeteiligung", "Verfahrensbeteiligung", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.VerfahrensbeteiligungTyp)), new GhParticle("VertretenDurch", "VertretenDurch", _Typen_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getID() => Get<string>("ID");
        public void setID(string value) => Set("ID", value);
        public string ID { get => Get<string>("ID"); set => Set("ID", value); }
        public bool isSetID() => IsSet("ID");
        public void unsetID() => Unset("ID");
        /// <summary>
        /// Each entry is an _AddressSG wrapper, not an address. Call an entry's getWhichField to
        /// learn which address kind it carries before reading it.
        /// </summary>
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._AddressSG> getAddress() => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._AddressSG>("Address");
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._AddressSG> Address => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._AddressSG>("Address");
        public bool isSetAddress() => IsSet("Address");
        public void unsetAddress() => Unset("Address");
        /// <summary>
        /// Takes a VerfahrensbeteiligungTyp, so the role has to be one of its five named values or
        /// come from its validate.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.VerfahrensbeteiligungTyp getVerfahrensbeteiligung() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.VerfahrensbeteiligungTyp>("Verfahrensbeteiligung");
        public void setVerfahrensbeteiligung(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.VerfahrensbeteiligungTyp value) => Set("Verfahrensbeteiligung", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.VerfahrensbeteiligungTyp Verfahrensbeteiligung { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.VerfahrensbeteiligungTyp>("Verfahrensbeteiligung"); set => Set("Verfahrensbeteiligung", value); }
        public bool isSetVerfahrensbeteiligung() => IsSet("Verfahrensbeteiligung");
        public void unsetVerfahrensbeteiligung() => Unset("Verfahrensbeteiligung");
        /// <summary>
        /// VertretenDurch is a plain string. This class does not check it against the ID of any
        /// other party.
        /// </summary>
        public string getVertretenDurch() => Get<string>("VertretenDurch");
        public void setVertretenDurch(string value) => Set("VertretenDurch", value);
        public string VertretenDurch { get => Get<string>("VertretenDurch"); set => Set("VertretenDurch", value); }
        public bool isSetVertretenDurch() => IsSet("VertretenDurch");
        public void unsetVertretenDurch() => Unset("VertretenDurch");
    }

    /// <summary>
    /// Natural-person party. Its particles are the four inherited ones followed by eleven of its
    /// own, 15 in all, and RechtsanwaltTyp extends it further.
    /// </summary>
    public class NatuerlichePersonTyp : global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "NatuerlichePersonTyp");
        /// <summary>
        /// Built once, when the type initializes. A throwaway AbstractParteiType is created only to
        /// read its ParticleList, then this type's entries are appended, so inherited keys come
        /// first in base order. The instance must be of the base class exactly: a
        /// NatuerlichePersonTyp would return this same field, which is still null at this point,
        /// and Concat would throw.
        /// </summary>
        private static readonly GhParticle[] particles = new global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType().ParticleList.Concat(new[] { new GhParticle("PersonenName", "PersonenName", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PersonenNameTyp)), new GhParticle("Anrede", "Anrede", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Geschlecht", "Geschlecht", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Geschlecht_ELEM)), new GhParticle("Geburtsdatum", "Geburtsdatum", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Geburtsort", "Geburtsort", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Staatsangehoerigkeit", "Staatsangehoerigkeit", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp)), new GhParticle("Beruf", "Beruf", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Familienstand", "Familienstand", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Familienstand_ELEM)), new GhParticle("AliasName", "AliasName", _Typen_GH.NS_URI, typeof(string), true), new GhParticle("Herkunftsland", "Herkunftsland", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Sozialversicherungsnummer", "Sozialversicherungsnummer", _Typen_GH.NS_URI, typeof(string)) }).ToArray();
        protected override GhParticle[] Particles => particles;
        /// <summary>
        /// Hides the base member of the same name. Both read the virtual Particles, so either one
        /// returns this class's 15 entries when called on a NatuerlichePersonTyp.
        /// </summary>
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// Holds a nested PersonenNameTyp object, not a string, so the name parts are set on that
        /// object.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PersonenNameTyp getPersonenName() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PersonenNameTyp>("PersonenName");
        public void setPersonenName(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PersonenNameTyp value) => Set("PersonenName", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PersonenNameTyp PersonenName { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PersonenNameTyp>("PersonenName"); set => Set("PersonenName", value); }
        public bool isSetPersonenName() => IsSet("PersonenName");
        public void unsetPersonenName() => Unset("PersonenName");
        public string getAnrede() => Get<string>("Anrede");
        public void setAnrede(string value) => Set("Anrede", value);
        public string Anrede { get => Get<string>("Anrede"); set => Set("Anrede", value); }
        public bool isSetAnrede() => IsSet("Anrede");
        public void unsetAnrede() => Unset("Anrede");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Geschlecht_ELEM getGeschlecht() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Geschlecht_ELEM>("Geschlecht");
        public void setGeschlecht(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Geschlecht_ELEM value) => Set("Geschlecht", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Geschlecht_ELEM Geschlecht { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Geschlecht_ELEM>("Geschlecht"); set => Set("Geschlecht", value); }
        public bool isSetGeschlecht() => IsSet("Geschlecht");
        public void unsetGeschlecht() => Unset("Geschlecht");
        /// <summary>
        /// The birth date is kept as a string, so no date parsing or format check happens in this
        /// class.
        /// </summary>
        public string getGeburtsdatum() => Get<string>("Geburtsdatum");
        public void setGeburtsdatum(string value) => Set("Geburtsdatum", value);
        public string Geburtsdatum { get => Get<string>("Geburtsdatum"); set => Set("Geburtsdatum", value); }
        public bool isSetGeburtsdatum() => IsSet("Geburtsdatum");
        public void unsetGeburtsdatum() => Unset("Geburtsdatum");
        public string getGeburtsort() => Get<string>("Geburtsort");
        public void setGeburtsort(string value) => Set("Geburtsort", value);
        public string Geburtsort { get => Get<string>("Geburtsort"); set => Set("Geburtsort", value); }
        public bool isSetGeburtsort() => IsSet("Geburtsort");
        public void unsetGeburtsort() => Unset("Geburtsort");
        /// <summary>
        /// Nationality sits two levels down: StaatsangehoerigkeitTyp wraps a
        /// StaatsangehoerigkeitTyp_1, which holds either ISOCode3 or Status.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp getStaatsangehoerigkeit() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp>("Staatsangehoerigkeit");
        public void setStaatsangehoerigkeit(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp value) => Set("Staatsangehoerigkeit", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp Staatsangehoerigkeit { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp>("Staatsangehoerigkeit"); set => Set("Staatsangehoerigkeit", value); }
        public bool isSetStaatsangehoerigkeit() => IsSet("Staatsangehoerigkeit");
        public void unsetStaatsangehoerigkeit() => Unset("Staatsangehoerigkeit");
        public string getBeruf() => Get<string>("Beruf");
        public void setBeruf(string value) => Set("Beruf", value);
        public string Beruf { get => Get<string>("Beruf"); set => Set("Beruf", value); }
        public bool isSetBeruf() => IsSet("Beruf");
        public void unsetBeruf() => Unset("Beruf");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Familienstand_ELEM getFamilienstand() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Familienstand_ELEM>("Familienstand");
        public void setFamilienstand(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Familienstand_ELEM value) => Set("Familienstand", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Familienstand_ELEM Familienstand { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Familienstand_ELEM>("Familienstand"); set => Set("Familienstand", value); }
        public bool isSetFamilienstand() => IsSet("Familienstand");
        public void unsetFamilienstand() => Unset("Familienstand");
        /// <summary>
        /// AliasName has the trailing true in its particle and no setter. Its entries are reached
        /// only through the returned IList.
        /// </summary>
        public IList<string> getAliasName() => List<string>("AliasName");
        public IList<string> AliasName => List<string>("AliasName");
        public bool isSetAliasName() => IsSet("AliasName");
        public void unsetAliasName() => Unset("AliasName");
        /// <summary>
        /// Herkunftsland is a plain string, not an ISOStaat, so the country code list does not
        /// apply to it here.
        /// </summary>
        public string getHerkunftsland() => Get<string>("Herkunftsland");
        public void setHerkunftsland(string value) => Set("Herkunftsland", value);
        public string Herkunftsland { get => Get<string>("Herkunftsland"); set => Set("Herkunftsland", value); }
        public bool isSetHerkunftsland() => IsSet("Herkunftsland");
        public void unsetHerkunftsland() => Unset("Herkunftsland");
        /// <summary>
        /// Stored exactly as given. There is no format or check-digit test in this class.
        /// </summary>
        public string getSozialversicherungsnummer() => Get<string>("Sozialversicherungsnummer");
        public void setSozialversicherungsnummer(string value) => Set("Sozialversicherungsnummer", value);
        public string Sozialversicherungsnummer { get => Get<string>("Sozialversicherungsnummer"); set => Set("Sozialversicherungsnummer", value); }
        public bool isSetSozialversicherungsnummer() => IsSet("Sozialversicherungsnummer");
        public void unsetSozialversicherungsnummer() => Unset("Sozialversicherungsnummer");
    }

    /// <summary>
    /// Party that is not a natural person, named by two string parts. It has 4 inherited and 2 own
    /// particles, 6 in all, and RechtsanwaltGesellschaftTyp extends it.
    /// </summary>
    public class NichtNatuerlichePersonTyp : global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "NichtNatuerlichePersonTyp");
        /// <summary>
        /// Same construction as in NatuerlichePersonTyp: a base instance supplies the four
        /// AbstractParteiType entries, and ErsterNamensteil and ZweiterNamensteil follow them.
        /// </summary>
        private static readonly GhParticle[] particles = new global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType().ParticleList.Concat(new[] { new GhParticle("ErsterNamensteil", "ErsterNamensteil", _Typen_GH.NS_URI, typeof(string)), new GhParticle("ZweiterNamensteil", "ZweiterNamensteil", _Typen_GH.NS_URI, typeof(string)) }).ToArray();
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getErsterNamensteil() => Get<string>("ErsterNamensteil");
        public void setErsterNamensteil(string value) => Set("ErsterNamensteil", value);
        public string ErsterNamensteil { get => Get<string>("ErsterNamensteil"); set => Set("ErsterNamensteil", value); }
        public bool isSetErsterNamensteil() => IsSet("ErsterNamensteil");
        public void unsetErsterNamensteil() => Unset("ErsterNamensteil");
        public string getZweiterNamensteil() => Get<string>("ZweiterNamensteil");
        public void setZweiterNamensteil(string value) => Set("ZweiterNamensteil", value);
        public string ZweiterNamensteil { get => Get<string>("ZweiterNamensteil"); set => Set("ZweiterNamensteil", value); }
        public bool isSetZweiterNamensteil() => IsSet("ZweiterNamensteil");
        public void unsetZweiterNamensteil() => Unset("ZweiterNamensteil");
    }

    /// <summary>
    /// Natural person plus a bank connection, a code and a Vollmacht flag; 15 inherited and 3 own
    /// particles give 18. RechtsanwaltGesellschaftTyp declares the same three particles and
    /// accessors on a different base, so the two share no code and a change to one must be repeated
    /// in the other.
    /// </summary>
    public class RechtsanwaltTyp : global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NatuerlichePersonTyp
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "RechtsanwaltTyp");
        /// <summary>
        /// The base instance is a NatuerlichePersonTyp, whose ParticleList already includes the
        /// AbstractParteiType entries. The result therefore runs AbstractParteiType, then
        /// NatuerlichePersonTyp, then these three.
        /// </summary>
        private static readonly GhParticle[] particles = new global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NatuerlichePersonTyp().ParticleList.Concat(new[] { new GhParticle("Bankverbindung", "Bankverbindung", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp)), new GhParticle("Rechtsanwaltcode", "Rechtsanwaltcode", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Vollmacht", "Vollmacht", _Typen_GH.NS_URI, typeof(bool)) }).ToArray();
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp getBankverbindung() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp>("Bankverbindung");
        public void setBankverbindung(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp value) => Set("Bankverbindung", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp Bankverbindung { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp>("Bankverbindung"); set => Set("Bankverbindung", value); }
        public bool isSetBankverbindung() => IsSet("Bankverbindung");
        public void unsetBankverbindung() => Unset("Bankverbindung");
        public string getRechtsanwaltcode() => Get<string>("Rechtsanwaltcode");
        public void setRechtsanwaltcode(string value) => Set("Rechtsanwaltcode", value);
        public string Rechtsanwaltcode { get => Get<string>("Rechtsanwaltcode"); set => Set("Rechtsanwaltcode", value); }
        public bool isSetRechtsanwaltcode() => IsSet("Rechtsanwaltcode");
        public void unsetRechtsanwaltcode() => Unset("Rechtsanwaltcode");
        /// <summary>
        /// Plain bool getter: an unset Vollmacht cannot be told from false here, so check
        /// isSetVollmacht first.
        /// </summary>
        public bool getVollmacht() => Get<bool>("Vollmacht");
        public void setVollmacht(bool value) => Set("Vollmacht", value);
        public bool Vollmacht { get => Get<bool>("Vollmacht"); set => Set("Vollmacht", value); }
        public bool isSetVollmacht() => IsSet("Vollmacht");
        public void unsetVollmacht() => Unset("Vollmacht");
    }

    /// <summary>
    /// Same three additions as RechtsanwaltTyp, placed on NichtNatuerlichePersonTyp, so 6 inherited
    /// and 3 own particles give 9.
    /// </summary>
    public class RechtsanwaltGesellschaftTyp : global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NichtNatuerlichePersonTyp
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "RechtsanwaltGesellschaftTyp");
        /// <summary>
        /// Starts from a NichtNatuerlichePersonTyp instance, so the two name parts come before
        /// Bankverbindung, Rechtsanwaltcode and Vollmacht.
        /// </summary>
        private static readonly GhParticle[] particles = new global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NichtNatuerlichePersonTyp().ParticleList.Concat(new[] { new GhParticle("Bankverbindung", "Bankverbindung", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp)), new GhParticle("Rechtsanwaltcode", "Rechtsanwaltcode", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Vollmacht", "Vollmacht", _Typen_GH.NS_URI, typeof(bool)) }).ToArray();
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp getBankverbindung() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp>("Bankverbindung");
        public void setBankverbindung(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp value) => Set("Bankverbindung", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp Bankverbindung { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.BankverbindungTyp>("Bankverbindung"); set => Set("Bankverbindung", value); }
        public bool isSetBankverbindung() => IsSet("Bankverbindung");
        public void unsetBankverbindung() => Unset("Bankverbindung");
        public string getRechtsanwaltcode() => Get<string>("Rechtsanwaltcode");
        public void setRechtsanwaltcode(string value) => Set("Rechtsanwaltcode", value);
        public string Rechtsanwaltcode { get => Get<string>("Rechtsanwaltcode"); set => Set("Rechtsanwaltcode", value); }
        public bool isSetRechtsanwaltcode() => IsSet("Rechtsanwaltcode");
        public void unsetRechtsanwaltcode() => Unset("Rechtsanwaltcode");
        public bool getVollmacht() => Get<bool>("Vollmacht");
        public void setVollmacht(bool value) => Set("Vollmacht", value);
        public bool Vollmacht { get => Get<bool>("Vollmacht"); set => Set("Vollmacht", value); }
        public bool isSetVollmacht() => IsSet("Vollmacht");
        public void unsetVollmacht() => Unset("Vollmacht");
    }

    /// <summary>
    /// Pairs a KontoTyp with an InternationaleBankverbindungTyp. RechtsanwaltTyp and
    /// RechtsanwaltGesellschaftTyp both reach it through their Bankverbindung particle.
    /// </summary>
    public class BankverbindungTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "BankverbindungTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("Typ", "Typ", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.KontoTyp)), new GhParticle("InternationaleBankverbindung", "InternationaleBankverbindung", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternationaleBankverbindungTyp)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.KontoTyp getTyp() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.KontoTyp>("Typ");
        public void setTyp(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.KontoTyp value) => Set("Typ", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.KontoTyp Typ { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.KontoTyp>("Typ"); set => Set("Typ", value); }
        public bool isSetTyp() => IsSet("Typ");
        public void unsetTyp() => Unset("Typ");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternationaleBankverbindungTyp getInternationaleBankverbindung() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternationaleBankverbindungTyp>("InternationaleBankverbindung");
        public void setInternationaleBankverbindung(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternationaleBankverbindungTyp value) => Set("InternationaleBankverbindung", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternationaleBankverbindungTyp InternationaleBankverbindung { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternationaleBankverbindungTyp>("InternationaleBankverbindung"); set => Set("InternationaleBankverbindung", value); }
        public bool isSetInternationaleBankverbindung() => IsSet("InternationaleBankverbindung");
        public void unsetInternationaleBankverbindung() => Unset("InternationaleBankverbindung");
    }

    /// <summary>
    /// BIC and IBAN as plain strings. Nothing in this class checks their length, check digits or
    /// format.
    /// </summary>
    public class InternationaleBankverbindungTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "InternationaleBankverbindungTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("BIC", "BIC", _Typen_GH.NS_URI, typeof(string)), new GhParticle("IBAN", "IBAN", _Typen_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getBIC() => Get<string>("BIC");
        public void setBIC(string value) => Set("BIC", value);
        public string BIC { get => Get<string>("BIC"); set => Set("BIC", value); }
        public bool isSetBIC() => IsSet("BIC");
        public void unsetBIC() => Unset("BIC");
        public string getIBAN() => Get<string>("IBAN");
        public void setIBAN(string value) => Set("IBAN", value);
        public string IBAN { get => Get<string>("IBAN"); set => Set("IBAN", value); }
        public bool isSetIBAN() => IsSet("IBAN");
        public void unsetIBAN() => Unset("IBAN");
    }

    /// <summary>
    /// Wrapper whose single particle holds the choice type StaatsangehoerigkeitTyp_1. Callers go
    /// through getStaatsangehoerigkeitTyp_1 to reach either the country code or the status.
    /// </summary>
    public class StaatsangehoerigkeitTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "StaatsangehoerigkeitTyp");
        /// <summary>
        /// As with Address in AbstractParteiType, the second argument is null for this particle,
        /// and its type is a choice class.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("StaatsangehoerigkeitTyp_1", null, _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp_1)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp_1 getStaatsangehoerigkeitTyp_1() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp_1>("StaatsangehoerigkeitTyp_1");
        public void setStaatsangehoerigkeitTyp_1(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp_1 value) => Set("StaatsangehoerigkeitTyp_1", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp_1 StaatsangehoerigkeitTyp_1 { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StaatsangehoerigkeitTyp_1>("StaatsangehoerigkeitTyp_1"); set => Set("StaatsangehoerigkeitTyp_1", value); }
        public bool isSetStaatsangehoerigkeitTyp_1() => IsSet("StaatsangehoerigkeitTyp_1");
        public void unsetStaatsangehoerigkeitTyp_1() => Unset("StaatsangehoerigkeitTyp_1");
    }

    /// <summary>
    /// Choice between a country code in ISOCode3 and a status value in Status. The class marks
    /// itself as a choice through IsChoice and reports which alternative is set through
    /// getWhichField.
    /// </summary>
    public class StaatsangehoerigkeitTyp_1 : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "StaatsangehoerigkeitTyp_1");
        private static readonly GhParticle[] particles = new[] { new GhParticle("ISOCode3", "ISOCode3", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat)), new GhParticle("Status", "Status", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StatusStaat)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// NONE is the first member and so the default value of a Choice variable. getWhichField
        /// returns it when neither key is set.
        /// </summary>
        public enum Choice { NONE, ISOCode3, Status }
        /// <summary>
        /// Tests ISOCode3 before Status and returns at the first key that is set. With both set it
        /// reports ISOCode3; after unsetISOCode3 it reports Status; with neither set it reports
        /// NONE.
        /// </summary>
        public Choice getWhichField()
        {
            if (IsSet("ISOCode3")) return Choice.ISOCode3;
            if (IsSet("Status")) return Choice.Status;
            return Choice.NONE;
        }
        /// <summary>
        /// Reports this class to the base as a choice type, as _AddressSG and _VerfahrensparteiSG
        /// also do. The particle array still lists both alternatives.
        /// </summary>
        protected override bool IsChoice => true;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat getISOCode3() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat>("ISOCode3");
        public void setISOCode3(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat value) => Set("ISOCode3", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat ISOCode3 { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat>("ISOCode3"); set => Set("ISOCode3", value); }
        public bool isSetISOCode3() => IsSet("ISOCode3");
        public void unsetISOCode3() => Unset("ISOCode3");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StatusStaat getStatus() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StatusStaat>("Status");
        public void setStatus(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StatusStaat value) => Set("Status", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StatusStaat Status { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.StatusStaat>("Status"); set => Set("Status", value); }
        public bool isSetStatus() => IsSet("Status");
        public void unsetStatus() => Unset("Status");
    }

    /// <summary>
    /// Street address: a nested PostAdresseTyp for country, postcode and place, plus street, number
    /// and a free-text part. Since the base has no particles, its array holds exactly these four
    /// entries.
    /// </summary>
    public class TypisiertePostAdresseTyp : global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "TypisiertePostAdresseTyp");
        private static readonly GhParticle[] particles = new global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType().ParticleList.Concat(new[] { new GhParticle("PostAdresse", "PostAdresse", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PostAdresseTyp)), new GhParticle("Strasse", "Strasse", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Nummer", "Nummer", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Sonstiges", "Sonstiges", _Typen_GH.NS_URI, typeof(string)) }).ToArray();
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PostAdresseTyp getPostAdresse() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PostAdresseTyp>("PostAdresse");
        public void setPostAdresse(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PostAdresseTyp value) => Set("PostAdresse", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PostAdresseTyp PostAdresse { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.PostAdresseTyp>("PostAdresse"); set => Set("PostAdresse", value); }
        public bool isSetPostAdresse() => IsSet("PostAdresse");
        public void unsetPostAdresse() => Unset("PostAdresse");
        public string getStrasse() => Get<string>("Strasse");
        public void setStrasse(string value) => Set("Strasse", value);
        public string Strasse { get => Get<string>("Strasse"); set => Set("Strasse", value); }
        public bool isSetStrasse() => IsSet("Strasse");
        public void unsetStrasse() => Unset("Strasse");
        /// <summary>
        /// Nummer here is a string. TelefonAdresseTyp also has a Nummer particle, but there it
        /// holds a TelekomNummerTyp.
        /// </summary>
        public string getNummer() => Get<string>("Nummer");
        public void setNummer(string value) => Set("Nummer", value);
        public string Nummer { get => Get<string>("Nummer"); set => Set("Nummer", value); }
        public bool isSetNummer() => IsSet("Nummer");
        public void unsetNummer() => Unset("Nummer");
        public string getSonstiges() => Get<string>("Sonstiges");
        public void setSonstiges(string value) => Set("Sonstiges", value);
        public string Sonstiges { get => Get<string>("Sonstiges"); set => Set("Sonstiges", value); }
        public bool isSetSonstiges() => IsSet("Sonstiges");
        public void unsetSonstiges() => Unset("Sonstiges");
    }

    /// <summary>
    /// Staatscode takes an ISOStaat, so the country must be one of the listed codes. Postleitzahl
    /// and Ortschaft are unchecked strings.
    /// </summary>
    public class PostAdresseTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "PostAdresseTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("Staatscode", "Staatscode", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat)), new GhParticle("Postleitzahl", "Postleitzahl", _Typen_GH.NS_URI, typeof(string)), new GhParticle("Ortschaft", "Ortschaft", _Typen_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat getStaatscode() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat>("Staatscode");
        public void setStaatscode(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat value) => Set("Staatscode", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat Staatscode { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.ISOStaat>("Staatscode"); set => Set("Staatscode", value); }
        public bool isSetStaatscode() => IsSet("Staatscode");
        public void unsetStaatscode() => Unset("Staatscode");
        public string getPostleitzahl() => Get<string>("Postleitzahl");
        public void setPostleitzahl(string value) => Set("Postleitzahl", value);
        public string Postleitzahl { get => Get<string>("Postleitzahl"); set => Set("Postleitzahl", value); }
        public bool isSetPostleitzahl() => IsSet("Postleitzahl");
        public void unsetPostleitzahl() => Unset("Postleitzahl");
        public string getOrtschaft() => Get<string>("Ortschaft");
        public void setOrtschaft(string value) => Set("Ortschaft", value);
        public string Ortschaft { get => Get<string>("Ortschaft"); set => Set("Ortschaft", value); }
        public bool isSetOrtschaft() => IsSet("Ortschaft");
        public void unsetOrtschaft() => Unset("Ortschaft");
    }

    /// <summary>
    /// Phone or fax entry: Typ picks T or F through Telfax, and Nummer holds the number in a nested
    /// TelekomNummerTyp. Its particle array has these two entries only.
    /// </summary>
    public class TelefonAdresseTyp : global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "TelefonAdresseTyp");
        private static readonly GhParticle[] particles = new global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType().ParticleList.Concat(new[] { new GhParticle("Typ", "Typ", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Telfax)), new GhParticle("Nummer", "Nummer", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelekomNummerTyp)) }).ToArray();
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Telfax getTyp() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Telfax>("Typ");
        public void setTyp(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Telfax value) => Set("Typ", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Telfax Typ { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.Telfax>("Typ"); set => Set("Typ", value); }
        public bool isSetTyp() => IsSet("Typ");
        public void unsetTyp() => Unset("Typ");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelekomNummerTyp getNummer() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelekomNummerTyp>("Nummer");
        public void setNummer(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelekomNummerTyp value) => Set("Nummer", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelekomNummerTyp Nummer { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelekomNummerTyp>("Nummer"); set => Set("Nummer", value); }
        public bool isSetNummer() => IsSet("Nummer");
        public void unsetNummer() => Unset("Nummer");
    }

    /// <summary>
    /// Holds the number as one preformatted string. Nothing here splits it into parts or validates
    /// it.
    /// </summary>
    public class TelekomNummerTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "TelekomNummerTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("FormatierteNummer", "FormatierteNummer", _Typen_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getFormatierteNummer() => Get<string>("FormatierteNummer");
        public void setFormatierteNummer(string value) => Set("FormatierteNummer", value);
        public string FormatierteNummer { get => Get<string>("FormatierteNummer"); set => Set("FormatierteNummer", value); }
        public bool isSetFormatierteNummer() => IsSet("FormatierteNummer");
        public void unsetFormatierteNummer() => Unset("FormatierteNummer");
    }

    /// <summary>
    /// EmailAdresseTyp and InternetAdresseTyp have the same shape: one Adresse string on top of the
    /// empty base, so each particle array holds a single entry. They differ only in class and
    /// XSD_TYPE.
    /// </summary>
    public class EmailAdresseTyp : global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "EmailAdresseTyp");
        private static readonly GhParticle[] particles = new global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType().ParticleList.Concat(new[] { new GhParticle("Adresse", "Adresse", _Typen_GH.NS_URI, typeof(string)) }).ToArray();
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getAdresse() => Get<string>("Adresse");
        public void setAdresse(string value) => Set("Adresse", value);
        public string Adresse { get => Get<string>("Adresse"); set => Set("Adresse", value); }
        public bool isSetAdresse() => IsSet("Adresse");
        public void unsetAdresse() => Unset("Adresse");
    }

    public class InternetAdresseTyp : global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "InternetAdresseTyp");
        private static readonly GhParticle[] particles = new global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType().ParticleList.Concat(new[] { new GhParticle("Adresse", "Adresse", _Typen_GH.NS_URI, typeof(string)) }).ToArray();
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getAdresse() => Get<string>("Adresse");
        public void setAdresse(string value) => Set("Adresse", value);
        public string Adresse { get => Get<string>("Adresse"); set => Set("Adresse", value); }
        public bool isSetAdresse() => IsSet("Adresse");
        public void unsetAdresse() => Unset("Adresse");
    }

    /// <summary>
    /// Choice of one address per entry: four concrete kinds, plus Address typed as the abstract
    /// base. The Address list in AbstractParteiType holds one of these wrappers for each address.
    /// </summary>
    public class _AddressSG : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "_AddressSG");
        /// <summary>
        /// Address comes last and is typed AbstractAddressType, so it can hold any of the four
        /// subclasses. The concrete keys come before it.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("TypisiertePostAdresse", "TypisiertePostAdresse", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TypisiertePostAdresseTyp)), new GhParticle("TelefonAdresse", "TelefonAdresse", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelefonAdresseTyp)), new GhParticle("EmailAdresse", "EmailAdresse", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.EmailAdresseTyp)), new GhParticle("InternetAdresse", "InternetAdresse", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternetAdresseTyp)), new GhParticle("Address", "Address", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public enum Choice { NONE, TypisiertePostAdresse, TelefonAdresse, EmailAdresse, InternetAdresse, Address }
        /// <summary>
        /// Reports by key, not by runtime type: an EmailAdresseTyp stored through setAddress is
        /// reported as Address, not EmailAdresse. When several keys are set, the first in the order
        /// TypisiertePostAdresse, TelefonAdresse, EmailAdresse, InternetAdresse, Address wins.
        /// </summary>
        public Choice getWhichField()
        {
            if (IsSet("TypisiertePostAdresse")) return Choice.TypisiertePostAdresse;
            if (IsSet("TelefonAdresse")) return Choice.TelefonAdresse;
            if (IsSet("EmailAdresse")) return Choice.EmailAdresse;
            if (IsSet("InternetAdresse")) return Choice.InternetAdresse;
            if (IsSet("Address")) return Choice.Address;
            return Choice.NONE;
        }
        protected override bool IsChoice => true;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TypisiertePostAdresseTyp getTypisiertePostAdresse() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TypisiertePostAdresseTyp>("TypisiertePostAdresse");
        public void setTypisiertePostAdresse(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TypisiertePostAdresseTyp value) => Set("TypisiertePostAdresse", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TypisiertePostAdresseTyp TypisiertePostAdresse { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TypisiertePostAdresseTyp>("TypisiertePostAdresse"); set => Set("TypisiertePostAdresse", value); }
        public bool isSetTypisiertePostAdresse() => IsSet("TypisiertePostAdresse");
        public void unsetTypisiertePostAdresse() => Unset("TypisiertePostAdresse");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelefonAdresseTyp getTelefonAdresse() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelefonAdresseTyp>("TelefonAdresse");
        public void setTelefonAdresse(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelefonAdresseTyp value) => Set("TelefonAdresse", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelefonAdresseTyp TelefonAdresse { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.TelefonAdresseTyp>("TelefonAdresse"); set => Set("TelefonAdresse", value); }
        public bool isSetTelefonAdresse() => IsSet("TelefonAdresse");
        public void unsetTelefonAdresse() => Unset("TelefonAdresse");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.EmailAdresseTyp getEmailAdresse() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.EmailAdresseTyp>("EmailAdresse");
        public void setEmailAdresse(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.EmailAdresseTyp value) => Set("EmailAdresse", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.EmailAdresseTyp EmailAdresse { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.EmailAdresseTyp>("EmailAdresse"); set => Set("EmailAdresse", value); }
        public bool isSetEmailAdresse() => IsSet("EmailAdresse");
        public void unsetEmailAdresse() => Unset("EmailAdresse");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternetAdresseTyp getInternetAdresse() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternetAdresseTyp>("InternetAdresse");
        public void setInternetAdresse(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternetAdresseTyp value) => Set("InternetAdresse", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternetAdresseTyp InternetAdresse { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.InternetAdresseTyp>("InternetAdresse"); set => Set("InternetAdresse", value); }
        public bool isSetInternetAdresse() => IsSet("InternetAdresse");
        public void unsetInternetAdresse() => Unset("InternetAdresse");
        /// <summary>
        /// Here Address is a single AbstractAddressType. In AbstractParteiType a particle with the
        /// same name is a list of _AddressSG.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType getAddress() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType>("Address");
        public void setAddress(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType value) => Set("Address", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType Address { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractAddressType>("Address"); set => Set("Address", value); }
        public bool isSetAddress() => IsSet("Address");
        public void unsetAddress() => Unset("Address");
    }

    /// <summary>
    /// Choice of one party: four concrete kinds, or Verfahrenspartei typed as AbstractParteiType.
    /// Its getWhichField follows the same first-set-wins rule as _AddressSG.
    /// </summary>
    public class _VerfahrensparteiSG : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Typen_GH.NS_URI, "_VerfahrensparteiSG");
        private static readonly GhParticle[] particles = new[] { new GhParticle("NatuerlichePerson", "NatuerlichePerson", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NatuerlichePersonTyp)), new GhParticle("NichtNatuerlichePerson", "NichtNatuerlichePerson", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NichtNatuerlichePersonTyp)), new GhParticle("Rechtsanwalt", "Rechtsanwalt", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltTyp)), new GhParticle("RechtsanwaltGesellschaft", "RechtsanwaltGesellschaft", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltGesellschaftTyp)), new GhParticle("Verfahrenspartei", "Verfahrenspartei", _Typen_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public enum Choice { NONE, NatuerlichePerson, NichtNatuerlichePerson, Rechtsanwalt, RechtsanwaltGesellschaft, Verfahrenspartei }
        /// <summary>
        /// The key used, not the object's class, decides the result. A RechtsanwaltTyp passed to
        /// setNatuerlichePerson is accepted because it derives from NatuerlichePersonTyp, and
        /// getWhichField then reports NatuerlichePerson, not Rechtsanwalt.
        /// </summary>
        public Choice getWhichField()
        {
            if (IsSet("NatuerlichePerson")) return Choice.NatuerlichePerson;
            if (IsSet("NichtNatuerlichePerson")) return Choice.NichtNatuerlichePerson;
            if (IsSet("Rechtsanwalt")) return Choice.Rechtsanwalt;
            if (IsSet("RechtsanwaltGesellschaft")) return Choice.RechtsanwaltGesellschaft;
            if (IsSet("Verfahrenspartei")) return Choice.Verfahrenspartei;
            return Choice.NONE;
        }
        protected override bool IsChoice => true;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NatuerlichePersonTyp getNatuerlichePerson() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NatuerlichePersonTyp>("NatuerlichePerson");
        public void setNatuerlichePerson(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NatuerlichePersonTyp value) => Set("NatuerlichePerson", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NatuerlichePersonTyp NatuerlichePerson { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NatuerlichePersonTyp>("NatuerlichePerson"); set => Set("NatuerlichePerson", value); }
        public bool isSetNatuerlichePerson() => IsSet("NatuerlichePerson");
        public void unsetNatuerlichePerson() => Unset("NatuerlichePerson");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NichtNatuerlichePersonTyp getNichtNatuerlichePerson() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NichtNatuerlichePersonTyp>("NichtNatuerlichePerson");
        public void setNichtNatuerlichePerson(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NichtNatuerlichePersonTyp value) => Set("NichtNatuerlichePerson", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NichtNatuerlichePersonTyp NichtNatuerlichePerson { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.NichtNatuerlichePersonTyp>("NichtNatuerlichePerson"); set => Set("NichtNatuerlichePerson", value); }
        public bool isSetNichtNatuerlichePerson() => IsSet("NichtNatuerlichePerson");
        public void unsetNichtNatuerlichePerson() => Unset("NichtNatuerlichePerson");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltTyp getRechtsanwalt() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltTyp>("Rechtsanwalt");
        public void setRechtsanwalt(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltTyp value) => Set("Rechtsanwalt", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltTyp Rechtsanwalt { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltTyp>("Rechtsanwalt"); set => Set("Rechtsanwalt", value); }
        public bool isSetRechtsanwalt() => IsSet("Rechtsanwalt");
        public void unsetRechtsanwalt() => Unset("Rechtsanwalt");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltGesellschaftTyp getRechtsanwaltGesellschaft() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltGesellschaftTyp>("RechtsanwaltGesellschaft");
        public void setRechtsanwaltGesellschaft(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltGesellschaftTyp value) => Set("RechtsanwaltGesellschaft", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltGesellschaftTyp RechtsanwaltGesellschaft { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.RechtsanwaltGesellschaftTyp>("RechtsanwaltGesellschaft"); set => Set("RechtsanwaltGesellschaft", value); }
        public bool isSetRechtsanwaltGesellschaft() => IsSet("RechtsanwaltGesellschaft");
        public void unsetRechtsanwaltGesellschaft() => Unset("RechtsanwaltGesellschaft");
        /// <summary>
        /// Accepts any AbstractParteiType subclass and is the last key getWhichField checks, so it
        /// is reported only when none of the four concrete keys is set.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType getVerfahrenspartei() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType>("Verfahrenspartei");
        public void setVerfahrenspartei(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType value) => Set("Verfahrenspartei", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType Verfahrenspartei { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22.AbstractParteiType>("Verfahrenspartei"); set => Set("Verfahrenspartei", value); }
        public bool isSetVerfahrenspartei() => IsSet("Verfahrenspartei");
        public void unsetVerfahrenspartei() => Unset("Verfahrenspartei");
    }

}
