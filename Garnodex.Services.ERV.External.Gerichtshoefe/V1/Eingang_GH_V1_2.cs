// Binding of the supreme-court ERV schema Eingang_GH V1.2 (namespace ns://brz.gv.at/erv/Eingang_GH/V1_2), written for Garnodex.ERV.Gerichtshoefe (see GhBinding.cs).
using System.Collections.Generic;
using System.Linq;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2
{
    /// <summary>
    /// Defines C# binding classes for the Eingang_GH V1.2 schema namespace, each a thin typed layer
    /// over a GhComplexType or GhDocument base that stores values by particle name. Each class
    /// declares a static particle array naming its child elements, their namespace and CLR type,
    /// and hands it to the base through the Particles override. Every get, set, isSet and unset
    /// method and property then forwards to the base's Get, Set, IsSet, Unset or List call under
    /// the same name string. The root Eingang_CC holds one AbstractEingangType, which carries two
    /// list-valued particles, a string and a nested AbstractEingangType_2. That nested type is a
    /// choice between a list of _ErstAntragSG and one AntragReferenzTyp, and _ErstAntragSG is
    /// itself a choice among three application types, with both choice types naming their populated
    /// alternative through getWhichField. Instances share nothing beyond the static particle arrays
    /// and the namespace constant.
    /// </summary>
    public static class _Eingang_GH
    {
        /// <summary>
        /// Namespace URI passed to every XSD_TYPE name and every particle in this file, including
        /// the AntragVfgh particle whose CLR type lives in another namespace. Changing it moves
        /// every element declared here at once.
        /// </summary>
        public const string NS_URI = "ns://brz.gv.at/erv/Eingang_GH/V1_2";
    }

    /// <summary>
    /// Content type of the Eingang particle: a list of Verfahrenspartei values, one
    /// EinbringerZeichen string, a list of Bezugszahlgericht strings and the nested choice group.
    /// Each accessor reaches its value only through a name string, so the strings used below must
    /// match those in the particle array exactly or reads and writes will address a different key.
    /// </summary>
    public class AbstractEingangType : GhComplexType
    {
        /// <summary>
        /// Qualified schema type name built from NS_URI and the local name; each class in this file
        /// declares its own XSD_TYPE the same way.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Eingang_GH.NS_URI, "AbstractEingangType");
        /// <summary>
        /// Particles appear in this order: Verfahrenspartei, EinbringerZeichen, Bezugszahlgericht,
        /// then the nested group. The trailing true flag is present exactly on the two particles
        /// read through List&lt;T&gt; below. The group particle passes null as its second argument,
        /// where the other three repeat the particle name.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("Verfahrenspartei", "Verfahrenspartei", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2._VerfahrensparteiSG), true), new GhParticle("EinbringerZeichen", "EinbringerZeichen", _Eingang_GH.NS_URI, typeof(string)), new GhParticle("Bezugszahlgericht", "Bezugszahlgericht", _Eingang_GH.NS_URI, typeof(string), true), new GhParticle("AbstractEingangType_2", null, _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType_2)) };
        /// <summary>
        /// Returns the same static array for every instance, so the metadata is shared, and
        /// changing an element of it would affect all instances of this type.
        /// </summary>
        protected override GhParticle[] Particles => particles;
        /// <summary>
        /// Lets code in the same assembly read the protected particle metadata; it hands back the
        /// same shared array, not a copy.
        /// </summary>
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// The getter method and the property call List with the same key. This list-valued
        /// particle has no setter, so the only changes this class offers for it go through the list
        /// returned by the base or through unsetVerfahrenspartei.
        /// </summary>
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2._VerfahrensparteiSG> getVerfahrenspartei() => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2._VerfahrensparteiSG>("Verfahrenspartei");
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2._VerfahrensparteiSG> Verfahrenspartei => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2._VerfahrensparteiSG>("Verfahrenspartei");
        public bool isSetVerfahrenspartei() => IsSet("Verfahrenspartei");
        public void unsetVerfahrenspartei() => Unset("Verfahrenspartei");
        public string getEinbringerZeichen() => Get<string>("EinbringerZeichen");
        public void setEinbringerZeichen(string value) => Set("EinbringerZeichen", value);
        public string EinbringerZeichen { get => Get<string>("EinbringerZeichen"); set => Set("EinbringerZeichen", value); }
        public bool isSetEinbringerZeichen() => IsSet("EinbringerZeichen");
        public void unsetEinbringerZeichen() => Unset("EinbringerZeichen");
        /// <summary>
        /// Same list-only pattern as Verfahrenspartei, with plain string items and no setter.
        /// </summary>
        public IList<string> getBezugszahlgericht() => List<string>("Bezugszahlgericht");
        public IList<string> Bezugszahlgericht => List<string>("Bezugszahlgericht");
        public bool isSetBezugszahlgericht() => IsSet("Bezugszahlgericht");
        public void unsetBezugszahlgericht() => Unset("Bezugszahlgericht");
        /// <summary>
        /// The nested choice group is held as one object under the key AbstractEingangType_2,
        /// reached through a getter, setter and property that all use that key.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType_2 getAbstractEingangType_2() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType_2>("AbstractEingangType_2");
        public void setAbstractEingangType_2(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType_2 value) => Set("AbstractEingangType_2", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType_2 AbstractEingangType_2 { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType_2>("AbstractEingangType_2"); set => Set("AbstractEingangType_2", value); }
        public bool isSetAbstractEingangType_2() => IsSet("AbstractEingangType_2");
        public void unsetAbstractEingangType_2() => Unset("AbstractEingangType_2");
    }

    /// <summary>
    /// Choice group nested in AbstractEingangType: either a list of _ErstAntragSG or a single
    /// AntragReferenzTyp under FolgeEingabe.
    /// </summary>
    public class AbstractEingangType_2 : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Eingang_GH.NS_URI, "AbstractEingangType_2");
        /// <summary>
        /// ErstAntrag carries the list flag and is exposed through List&lt;T&gt;; FolgeEingabe is a
        /// single value with a setter.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("ErstAntrag", "ErstAntrag", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2._ErstAntragSG), true), new GhParticle("FolgeEingabe", "FolgeEingabe", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragReferenzTyp)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// Return codes of getWhichField. The value 0, meaning neither alternative is set, has no
        /// constant of its own.
        /// </summary>
        public const int ERSTANTRAG = 1;
        public const int FOLGEEINGABE = 2;
        /// <summary>
        /// Reports the populated alternative by checking ErstAntrag first, then FolgeEingabe. If
        /// both are set, ErstAntrag wins and 1 is returned; if neither is set, the result is 0.
        /// Example: with only FolgeEingabe set, the first check fails, the second succeeds and 2
        /// (FOLGEEINGABE) is returned.
        /// </summary>
        public int getWhichField()
        {
            // These literals equal ERSTANTRAG and FOLGEEINGABE; renumbering the constants would
            // require changing these returns to match.
            if (IsSet("ErstAntrag")) return 1;
            if (IsSet("FolgeEingabe")) return 2;
            return 0;
        }
        /// <summary>
        /// Returns true to the base class's IsChoice check, marking this as one of the file's two
        /// choice groups. The other types here do not override it.
        /// </summary>
        protected override bool IsChoice => true;
        /// <summary>
        /// ErstAntrag, like the other list particles, has no setter; unsetErstAntrag is the method
        /// this class offers for clearing it.
        /// </summary>
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2._ErstAntragSG> getErstAntrag() => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2._ErstAntragSG>("ErstAntrag");
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2._ErstAntragSG> ErstAntrag => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2._ErstAntragSG>("ErstAntrag");
        public bool isSetErstAntrag() => IsSet("ErstAntrag");
        public void unsetErstAntrag() => Unset("ErstAntrag");
        /// <summary>
        /// FolgeEingabe holds a single AntragReferenzTyp and is the alternative getWhichField
        /// reports as FOLGEEINGABE.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragReferenzTyp getFolgeEingabe() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragReferenzTyp>("FolgeEingabe");
        public void setFolgeEingabe(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragReferenzTyp value) => Set("FolgeEingabe", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragReferenzTyp FolgeEingabe { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragReferenzTyp>("FolgeEingabe"); set => Set("FolgeEingabe", value); }
        public bool isSetFolgeEingabe() => IsSet("FolgeEingabe");
        public void unsetFolgeEingabe() => Unset("FolgeEingabe");
    }

    /// <summary>
    /// Reference type with a single string particle, Aktenzahlgericht, stored as given; this class
    /// applies no format check to it.
    /// </summary>
    public class AntragReferenzTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Eingang_GH.NS_URI, "AntragReferenzTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("Aktenzahlgericht", "Aktenzahlgericht", _Eingang_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getAktenzahlgericht() => Get<string>("Aktenzahlgericht");
        public void setAktenzahlgericht(string value) => Set("Aktenzahlgericht", value);
        public string Aktenzahlgericht { get => Get<string>("Aktenzahlgericht"); set => Set("Aktenzahlgericht", value); }
        public bool isSetAktenzahlgericht() => IsSet("Aktenzahlgericht");
        public void unsetAktenzahlgericht() => Unset("Aktenzahlgericht");
    }

    /// <summary>
    /// Choice among three application types. AntragVfghTyp comes from the Eingang_VfGH_V1_2
    /// binding, while AntragVwghTyp and AntragBvwgTyp are declared in this file.
    /// </summary>
    public class _ErstAntragSG : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Eingang_GH.NS_URI, "_ErstAntragSG");
        /// <summary>
        /// All three particles pass this file's NS_URI as their namespace, including AntragVfgh,
        /// even though its CLR type is declared in the Eingang_VfGH_V1_2 namespace.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("AntragVfgh", "AntragVfgh", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_VfGH_V1_2.AntragVfghTyp)), new GhParticle("AntragVwgh", "AntragVwgh", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragVwghTyp)), new GhParticle("AntragBvwg", "AntragBvwg", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragBvwgTyp)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// Codes 1 to 3 follow the particle order in the array above.
        /// </summary>
        public const int ANTRAGVFGH = 1;
        public const int ANTRAGVWGH = 2;
        public const int ANTRAGBVWG = 3;
        /// <summary>
        /// Probes the alternatives in particle order and returns the first one set: 1 for
        /// AntragVfgh, 2 for AntragVwgh, 3 for AntragBvwg, and 0 when none is set. Example: with
        /// only AntragBvwg set, the first two checks fail and 3 (ANTRAGBVWG) is returned. With
        /// AntragVwgh and AntragBvwg both set, 2 is returned.
        /// </summary>
        public int getWhichField()
        {
            if (IsSet("AntragVfgh")) return 1;
            if (IsSet("AntragVwgh")) return 2;
            if (IsSet("AntragBvwg")) return 3;
            return 0;
        }
        /// <summary>
        /// Marks this as a choice group to the base class, the same as in AbstractEingangType_2.
        /// </summary>
        protected override bool IsChoice => true;
        /// <summary>
        /// Each of the three alternatives is a single object with getter, setter, property, isSet
        /// and unset, all keyed by the particle name.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_VfGH_V1_2.AntragVfghTyp getAntragVfgh() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_VfGH_V1_2.AntragVfghTyp>("AntragVfgh");
        public void setAntragVfgh(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_VfGH_V1_2.AntragVfghTyp value) => Set("AntragVfgh", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_VfGH_V1_2.AntragVfghTyp AntragVfgh { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_VfGH_V1_2.AntragVfghTyp>("AntragVfgh"); set => Set("AntragVfgh", value); }
        public bool isSetAntragVfgh() => IsSet("AntragVfgh");
        public void unsetAntragVfgh() => Unset("AntragVfgh");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragVwghTyp getAntragVwgh() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragVwghTyp>("AntragVwgh");
        public void setAntragVwgh(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragVwghTyp value) => Set("AntragVwgh", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragVwghTyp AntragVwgh { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragVwghTyp>("AntragVwgh"); set => Set("AntragVwgh", value); }
        public bool isSetAntragVwgh() => IsSet("AntragVwgh");
        public void unsetAntragVwgh() => Unset("AntragVwgh");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragBvwgTyp getAntragBvwg() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragBvwgTyp>("AntragBvwg");
        public void setAntragBvwg(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragBvwgTyp value) => Set("AntragBvwg", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragBvwgTyp AntragBvwg { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AntragBvwgTyp>("AntragBvwg"); set => Set("AntragBvwg", value); }
        public bool isSetAntragBvwg() => IsSet("AntragBvwg");
        public void unsetAntragBvwg() => Unset("AntragBvwg");
    }

    /// <summary>
    /// Holds six particles in this order: three strings, a bool, an Eingabengebuehr_ELEM and a
    /// final string. None of them is list-valued.
    /// </summary>
    public class AntragVwghTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Eingang_GH.NS_URI, "AntragVwghTyp");
        /// <summary>
        /// The order here matches the first six particles of AntragBvwgTyp; keeping the two arrays
        /// aligned lets code treat the shared particles of both types alike.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("DatumAngefochtenerRechtsakt", "DatumAngefochtenerRechtsakt", _Eingang_GH.NS_URI, typeof(string)), new GhParticle("ZustelldatumAngefochtenerRechtsakt", "ZustelldatumAngefochtenerRechtsakt", _Eingang_GH.NS_URI, typeof(string)), new GhParticle("AngefochtenerRechtsakt", "AngefochtenerRechtsakt", _Eingang_GH.NS_URI, typeof(string)), new GhParticle("AufschiebendeWirkung", "AufschiebendeWirkung", _Eingang_GH.NS_URI, typeof(bool)), new GhParticle("Eingabengebuehr", "Eingabengebuehr", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM)), new GhParticle("Anmerkung", "Anmerkung", _Eingang_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// Both date particles are typed string, so this class does no date parsing or format
        /// checking; callers supply the text form themselves.
        /// </summary>
        public string getDatumAngefochtenerRechtsakt() => Get<string>("DatumAngefochtenerRechtsakt");
        public void setDatumAngefochtenerRechtsakt(string value) => Set("DatumAngefochtenerRechtsakt", value);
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
        /// A bool cannot hold an absent value, so isSetAufschiebendeWirkung is the way to tell an
        /// unset flag from one set to false. What Get&lt;bool&gt; yields when the flag is unset is
        /// decided by the base class.
        /// </summary>
        public bool getAufschiebendeWirkung() => Get<bool>("AufschiebendeWirkung");
        public void setAufschiebendeWirkung(bool value) => Set("AufschiebendeWirkung", value);
        public bool AufschiebendeWirkung { get => Get<bool>("AufschiebendeWirkung"); set => Set("AufschiebendeWirkung", value); }
        public bool isSetAufschiebendeWirkung() => IsSet("AufschiebendeWirkung");
        public void unsetAufschiebendeWirkung() => Unset("AufschiebendeWirkung");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM getEingabengebuehr() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM>("Eingabengebuehr");
        public void setEingabengebuehr(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM value) => Set("Eingabengebuehr", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM Eingabengebuehr { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM>("Eingabengebuehr"); set => Set("Eingabengebuehr", value); }
        public bool isSetEingabengebuehr() => IsSet("Eingabengebuehr");
        public void unsetEingabengebuehr() => Unset("Eingabengebuehr");
        public string getAnmerkung() => Get<string>("Anmerkung");
        public void setAnmerkung(string value) => Set("Anmerkung", value);
        public string Anmerkung { get => Get<string>("Anmerkung"); set => Set("Anmerkung", value); }
        public bool isSetAnmerkung() => IsSet("Anmerkung");
        public void unsetAnmerkung() => Unset("Anmerkung");
    }

    /// <summary>
    /// Uses the same six particles, keys and types as AntragVwghTyp, in the same order, with IFA
    /// appended as a seventh string particle.
    /// </summary>
    public class AntragBvwgTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Eingang_GH.NS_URI, "AntragBvwgTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("DatumAngefochtenerRechtsakt", "DatumAngefochtenerRechtsakt", _Eingang_GH.NS_URI, typeof(string)), new GhParticle("ZustelldatumAngefochtenerRechtsakt", "ZustelldatumAngefochtenerRechtsakt", _Eingang_GH.NS_URI, typeof(string)), new GhParticle("AngefochtenerRechtsakt", "AngefochtenerRechtsakt", _Eingang_GH.NS_URI, typeof(string)), new GhParticle("AufschiebendeWirkung", "AufschiebendeWirkung", _Eingang_GH.NS_URI, typeof(bool)), new GhParticle("Eingabengebuehr", "Eingabengebuehr", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM)), new GhParticle("Anmerkung", "Anmerkung", _Eingang_GH.NS_URI, typeof(string)), new GhParticle("IFA", "IFA", _Eingang_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getDatumAngefochtenerRechtsakt() => Get<string>("DatumAngefochtenerRechtsakt");
        public void setDatumAngefochtenerRechtsakt(string value) => Set("DatumAngefochtenerRechtsakt", value);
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
        /// As in AntragVwghTyp, check isSetAufschiebendeWirkung before treating false as a value
        /// that was actually set.
        /// </summary>
        public bool getAufschiebendeWirkung() => Get<bool>("AufschiebendeWirkung");
        public void setAufschiebendeWirkung(bool value) => Set("AufschiebendeWirkung", value);
        public bool AufschiebendeWirkung { get => Get<bool>("AufschiebendeWirkung"); set => Set("AufschiebendeWirkung", value); }
        public bool isSetAufschiebendeWirkung() => IsSet("AufschiebendeWirkung");
        public void unsetAufschiebendeWirkung() => Unset("AufschiebendeWirkung");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM getEingabengebuehr() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM>("Eingabengebuehr");
        public void setEingabengebuehr(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM value) => Set("Eingabengebuehr", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM Eingabengebuehr { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2.Eingabengebuehr_ELEM>("Eingabengebuehr"); set => Set("Eingabengebuehr", value); }
        public bool isSetEingabengebuehr() => IsSet("Eingabengebuehr");
        public void unsetEingabengebuehr() => Unset("Eingabengebuehr");
        public string getAnmerkung() => Get<string>("Anmerkung");
        public void setAnmerkung(string value) => Set("Anmerkung", value);
        public string Anmerkung { get => Get<string>("Anmerkung"); set => Set("Anmerkung", value); }
        public bool isSetAnmerkung() => IsSet("Anmerkung");
        public void unsetAnmerkung() => Unset("Anmerkung");
        /// <summary>
        /// IFA is the only particle AntragBvwgTyp has beyond AntragVwghTyp, so code that treats the
        /// two types alike needs to handle it on its own.
        /// </summary>
        public string getIFA() => Get<string>("IFA");
        public void setIFA(string value) => Set("IFA", value);
        public string IFA { get => Get<string>("IFA"); set => Set("IFA", value); }
        public bool isSetIFA() => IsSet("IFA");
        public void unsetIFA() => Unset("IFA");
    }

    /// <summary>
    /// Root document type, derived from GhDocument rather than GhComplexType, with exactly one
    /// particle, Eingang.
    /// </summary>
    public class Eingang_CC : GhDocument
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Eingang_GH.NS_URI, "Eingang_CC");
        /// <summary>
        /// The particle's declared type is AbstractEingangType, so the whole filing hangs off this
        /// one entry: both lists, the submitter string and the nested choice of first application
        /// or follow-up.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("Eingang", "Eingang", _Eingang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// getEingang, setEingang and the Eingang property all use the same key, so values written
        /// through one form are read back through the others.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType getEingang() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType>("Eingang");
        public void setEingang(global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType value) => Set("Eingang", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType Eingang { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2.AbstractEingangType>("Eingang"); set => Set("Eingang", value); }
        /// <summary>
        /// Lets a caller check for the Eingang entry before calling getEingang and descending into
        /// its nested choice group.
        /// </summary>
        public bool isSetEingang() => IsSet("Eingang");
        public void unsetEingang() => Unset("Eingang");
    }

}
