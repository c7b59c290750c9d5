// Binding of the supreme-court ERV schema Ausgang_GH V1.22 (namespace ns://brz.gv.at/erv/Ausgang_GH/V1_22), written for Garnodex.ERV.Gerichtshoefe (see GhBinding.cs).
using System.Collections.Generic;
using System.Linq;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22
{
    /// <summary>
    /// Models outgoing replies as nested objects whose fields are stored by key in the base class.
    /// Ausgang_CC holds one _AusgangSG, a two-way choice between _AktenzeichenRueckmeldungSG and
    /// _ZustellstueckdatenSG. Each of these is in turn a three-way choice whose branches all share
    /// one record type, AktenzeichenRueckmeldungTyp or ZustellstueckdatenTyp, and those records are
    /// built from AktenzeichenTyp, AbsenderTyp and EmpfaengerTyp. Separately, Ergebnis_CC wraps a
    /// list of MeldungTyp entries whose Kategorie is a KategorieArt. Every accessor passes a string
    /// key to the base Get, Set, List, IsSet or Unset, so each key must match the first argument of
    /// a GhParticle in that class's static particles table.
    /// </summary>
    public static class _Ausgang_GH
    {
        /// <summary>
        /// Each XSD_TYPE and GhParticle in this namespace reads this constant. As a compile-time
        /// const it is copied into referencing assemblies, which keep the old value until they are
        /// rebuilt.
        /// </summary>
        public const string NS_URI = "ns://brz.gv.at/erv/Ausgang_GH/V1_22";
    }

    /// <summary>
    /// The constructor is private, so I, W and F are the only instances that can exist. Any
    /// KategorieArt reference is therefore one of these three or null.
    /// </summary>
    public sealed class KategorieArt : GhEnumType
    {
        public static readonly KategorieArt I = new KategorieArt("I");
        public static readonly KategorieArt W = new KategorieArt("W");
        public static readonly KategorieArt F = new KategorieArt("F");
        /// <summary>
        /// This field must stay below I, W and F. Static field initializers run in textual order,
        /// so if it were declared first the array would hold three nulls. A new member has to be
        /// added here as well, or validate, which searches only this array, will not find it.
        /// </summary>
        private static readonly KategorieArt[] values = { I, W, F };
        /// <summary>
        /// Passes the literal to the base class, which is what Find compares incoming text against
        /// when validate searches the values array.
        /// </summary>
        private KategorieArt(string value) : base(value) { }
        /// <summary>
        /// Looks the text up among I, W and F through the base Find. What happens with text outside
        /// those three literals, or with null, is decided by Find and not here.
        /// </summary>
        public static KategorieArt validate(string value) => Find(values, value);
    }

    public class Ausgang_CC : GhDocument
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "Ausgang_CC");
        /// <summary>
        /// Unlike the element particles, this one passes null as the second GhParticle argument.
        /// The two branch particles of _AusgangSG do the same, while every other particle passes
        /// its own name there.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("_AusgangSG", null, _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AusgangSG)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AusgangSG get_AusgangSG() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AusgangSG>("_AusgangSG");
        public void set_AusgangSG(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AusgangSG value) => Set("_AusgangSG", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AusgangSG _AusgangSGProperty { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AusgangSG>("_AusgangSG"); set => Set("_AusgangSG", value); }
        public bool isSet_AusgangSG() => IsSet("_AusgangSG");
        public void unset_AusgangSG() => Unset("_AusgangSG");
    }

    /// <summary>
    /// A two-way choice: IsChoice is true, and getWhichField reports which of the two group objects
    /// is set.
    /// </summary>
    public class _AusgangSG : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "_AusgangSG");
        /// <summary>
        /// The branches appear in the same order that getWhichField tests them:
        /// AktenzeichenRueckmeldung first, then Zustellstueckdaten. Both pass null as the second
        /// argument.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("AktenzeichenRueckmeldung", null, _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AktenzeichenRueckmeldungSG)), new GhParticle("Zustellstueckdaten", null, _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._ZustellstueckdatenSG)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// NONE is the first member and so has the value 0. A default or uninitialised Choice
        /// therefore reads as NONE.
        /// </summary>
        public enum Choice { NONE, AktenzeichenRueckmeldung, Zustellstueckdaten }
        /// <summary>
        /// Tests the branches in a fixed order and returns the first one that is set. If both were
        /// set it would report AktenzeichenRueckmeldung, and if neither is set it returns NONE.
        /// Example: with only Zustellstueckdaten set, the first test fails and the second returns
        /// Choice.Zustellstueckdaten.
        /// </summary>
        public Choice getWhichField()
        {
            if (IsSet("AktenzeichenRueckmeldung")) return Choice.AktenzeichenRueckmeldung;
            if (IsSet("Zustellstueckdaten")) return Choice.Zustellstueckdaten;
            return Choice.NONE;
        }
        /// <summary>
        /// Tells the base class that these particles are alternatives. What Set does when another
        /// branch is already set is decided there, and getWhichField gives a defined answer either
        /// way through its test order.
        /// </summary>
        protected override bool IsChoice => true;
        /// <summary>
        /// Each branch has a getter, a setter, a property, isSet and unset, all using one key.
        /// Setting through setAktenzeichenRueckmeldung is therefore visible through the
        /// AktenzeichenRueckmeldung property and through getWhichField.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AktenzeichenRueckmeldungSG getAktenzeichenRueckmeldung() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AktenzeichenRueckmeldungSG>("AktenzeichenRueckmeldung");
        public void setAktenzeichenRueckmeldung(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AktenzeichenRueckmeldungSG value) => Set("AktenzeichenRueckmeldung", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AktenzeichenRueckmeldungSG AktenzeichenRueckmeldung { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._AktenzeichenRueckmeldungSG>("AktenzeichenRueckmeldung"); set => Set("AktenzeichenRueckmeldung", value); }
        public bool isSetAktenzeichenRueckmeldung() => IsSet("AktenzeichenRueckmeldung");
        public void unsetAktenzeichenRueckmeldung() => Unset("AktenzeichenRueckmeldung");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._ZustellstueckdatenSG getZustellstueckdaten() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._ZustellstueckdatenSG>("Zustellstueckdaten");
        public void setZustellstueckdaten(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._ZustellstueckdatenSG value) => Set("Zustellstueckdaten", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._ZustellstueckdatenSG Zustellstueckdaten { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22._ZustellstueckdatenSG>("Zustellstueckdaten"); set => Set("Zustellstueckdaten", value); }
        public bool isSetZustellstueckdaten() => IsSet("Zustellstueckdaten");
        public void unsetZustellstueckdaten() => Unset("Zustellstueckdaten");
    }

    /// <summary>
    /// A three-way choice whose branches all hold an AktenzeichenRueckmeldungTyp. Only the key that
    /// is set tells Vfgh, Vwgh and Bvwg apart, so code that keeps just the returned record loses
    /// which branch it came from; getWhichField recovers it.
    /// </summary>
    public class _AktenzeichenRueckmeldungSG : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "_AktenzeichenRueckmeldungSG");
        /// <summary>
        /// All three particles share one type, so swapping two key strings in an accessor would
        /// still compile but would silently read or write the wrong branch. The keys here and in
        /// the accessors must match character for character.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("AktenzeichenRueckmeldungVfgh", "AktenzeichenRueckmeldungVfgh", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp)), new GhParticle("AktenzeichenRueckmeldungVwgh", "AktenzeichenRueckmeldungVwgh", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp)), new GhParticle("AktenzeichenRueckmeldungBvwg", "AktenzeichenRueckmeldungBvwg", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// The member names equal the particle keys, and NONE, with the value 0, is the default.
        /// </summary>
        public enum Choice { NONE, AktenzeichenRueckmeldungVfgh, AktenzeichenRueckmeldungVwgh, AktenzeichenRueckmeldungBvwg }
        /// <summary>
        /// Returns the first set branch in the order Vfgh, Vwgh, Bvwg, or NONE if none is set.
        /// Example: with both Vwgh and Bvwg set, the first test fails and the second returns
        /// AktenzeichenRueckmeldungVwgh, so Bvwg is never reported.
        /// </summary>
        public Choice getWhichField()
        {
            if (IsSet("AktenzeichenRueckmeldungVfgh")) return Choice.AktenzeichenRueckmeldungVfgh;
            if (IsSet("AktenzeichenRueckmeldungVwgh")) return Choice.AktenzeichenRueckmeldungVwgh;
            if (IsSet("AktenzeichenRueckmeldungBvwg")) return Choice.AktenzeichenRueckmeldungBvwg;
            return Choice.NONE;
        }
        /// <summary>
        /// Marks the three Vfgh, Vwgh and Bvwg particles as alternatives for the base class, in the
        /// same way as in _AusgangSG.
        /// </summary>
        protected override bool IsChoice => true;
        /// <summary>
        /// The three branches repeat the same five accessor forms and differ only in the key
        /// string, so a new branch needs its particle, its enum member, its getWhichField test and
        /// its accessors all added together.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp getAktenzeichenRueckmeldungVfgh() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp>("AktenzeichenRueckmeldungVfgh");
        public void setAktenzeichenRueckmeldungVfgh(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp value) => Set("AktenzeichenRueckmeldungVfgh", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp AktenzeichenRueckmeldungVfgh { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp>("AktenzeichenRueckmeldungVfgh"); set => Set("AktenzeichenRueckmeldungVfgh", value); }
        public bool isSetAktenzeichenRueckmeldungVfgh() => IsSet("AktenzeichenRueckmeldungVfgh");
        public void unsetAktenzeichenRueckmeldungVfgh() => Unset("AktenzeichenRueckmeldungVfgh");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp getAktenzeichenRueckmeldungVwgh() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp>("AktenzeichenRueckmeldungVwgh");
        public void setAktenzeichenRueckmeldungVwgh(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp value) => Set("AktenzeichenRueckmeldungVwgh", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp AktenzeichenRueckmeldungVwgh { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp>("AktenzeichenRueckmeldungVwgh"); set => Set("AktenzeichenRueckmeldungVwgh", value); }
        public bool isSetAktenzeichenRueckmeldungVwgh() => IsSet("AktenzeichenRueckmeldungVwgh");
        public void unsetAktenzeichenRueckmeldungVwgh() => Unset("AktenzeichenRueckmeldungVwgh");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp getAktenzeichenRueckmeldungBvwg() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp>("AktenzeichenRueckmeldungBvwg");
        public void setAktenzeichenRueckmeldungBvwg(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp value) => Set("AktenzeichenRueckmeldungBvwg", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp AktenzeichenRueckmeldungBvwg { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenRueckmeldungTyp>("AktenzeichenRueckmeldungBvwg"); set => Set("AktenzeichenRueckmeldungBvwg", value); }
        public bool isSetAktenzeichenRueckmeldungBvwg() => IsSet("AktenzeichenRueckmeldungBvwg");
        public void unsetAktenzeichenRueckmeldungBvwg() => Unset("AktenzeichenRueckmeldungBvwg");
    }

    /// <summary>
    /// Has the same three-way shape as _AktenzeichenRueckmeldungSG, with ZustellstueckdatenTyp as
    /// the shared branch type, so again only the set key distinguishes the branches.
    /// </summary>
    public class _ZustellstueckdatenSG : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "_ZustellstueckdatenSG");
        /// <summary>
        /// The order Vfgh, Vwgh, Bvwg matches the order of the tests in getWhichField below.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("ZustellstueckdatenVfgh", "ZustellstueckdatenVfgh", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp)), new GhParticle("ZustellstueckdatenVwgh", "ZustellstueckdatenVwgh", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp)), new GhParticle("ZustellstueckdatenBvwg", "ZustellstueckdatenBvwg", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public enum Choice { NONE, ZustellstueckdatenVfgh, ZustellstueckdatenVwgh, ZustellstueckdatenBvwg }
        /// <summary>
        /// The first set branch wins, and NONE is returned when none is set. Example: with only
        /// ZustellstueckdatenBvwg set, both earlier tests fail and the result is
        /// Choice.ZustellstueckdatenBvwg.
        /// </summary>
        public Choice getWhichField()
        {
            if (IsSet("ZustellstueckdatenVfgh")) return Choice.ZustellstueckdatenVfgh;
            if (IsSet("ZustellstueckdatenVwgh")) return Choice.ZustellstueckdatenVwgh;
            if (IsSet("ZustellstueckdatenBvwg")) return Choice.ZustellstueckdatenBvwg;
            return Choice.NONE;
        }
        /// <summary>
        /// Marks these particles as alternatives for the base class, as in the other two choice
        /// groups.
        /// </summary>
        protected override bool IsChoice => true;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp getZustellstueckdatenVfgh() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp>("ZustellstueckdatenVfgh");
        public void setZustellstueckdatenVfgh(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp value) => Set("ZustellstueckdatenVfgh", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp ZustellstueckdatenVfgh { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp>("ZustellstueckdatenVfgh"); set => Set("ZustellstueckdatenVfgh", value); }
        public bool isSetZustellstueckdatenVfgh() => IsSet("ZustellstueckdatenVfgh");
        public void unsetZustellstueckdatenVfgh() => Unset("ZustellstueckdatenVfgh");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp getZustellstueckdatenVwgh() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp>("ZustellstueckdatenVwgh");
        public void setZustellstueckdatenVwgh(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp value) => Set("ZustellstueckdatenVwgh", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp ZustellstueckdatenVwgh { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp>("ZustellstueckdatenVwgh"); set => Set("ZustellstueckdatenVwgh", value); }
        public bool isSetZustellstueckdatenVwgh() => IsSet("ZustellstueckdatenVwgh");
        public void unsetZustellstueckdatenVwgh() => Unset("ZustellstueckdatenVwgh");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp getZustellstueckdatenBvwg() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp>("ZustellstueckdatenBvwg");
        public void setZustellstueckdatenBvwg(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp value) => Set("ZustellstueckdatenBvwg", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp ZustellstueckdatenBvwg { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ZustellstueckdatenTyp>("ZustellstueckdatenBvwg"); set => Set("ZustellstueckdatenBvwg", value); }
        public bool isSetZustellstueckdatenBvwg() => IsSet("ZustellstueckdatenBvwg");
        public void unsetZustellstueckdatenBvwg() => Unset("ZustellstueckdatenBvwg");
    }

    /// <summary>
    /// The record behind all three branches of _AktenzeichenRueckmeldungSG: two string fields
    /// followed by nested AktenzeichenTyp and AbsenderTyp objects.
    /// </summary>
    public class AktenzeichenRueckmeldungTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "AktenzeichenRueckmeldungTyp");
        /// <summary>
        /// Lists EingabeMessageId, EinbringerZeichen, Aktenzeichen and Absender in that order.
        /// ZustellstueckdatenTyp uses the same four keys, but each class has its own table and its
        /// own stored values.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("EingabeMessageId", "EingabeMessageId", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("EinbringerZeichen", "EinbringerZeichen", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Aktenzeichen", "Aktenzeichen", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp)), new GhParticle("Absender", "Absender", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getEingabeMessageId() => Get<string>("EingabeMessageId");
        public void setEingabeMessageId(string value) => Set("EingabeMessageId", value);
        public string EingabeMessageId { get => Get<string>("EingabeMessageId"); set => Set("EingabeMessageId", value); }
        public bool isSetEingabeMessageId() => IsSet("EingabeMessageId");
        public void unsetEingabeMessageId() => Unset("EingabeMessageId");
        public string getEinbringerZeichen() => Get<string>("EinbringerZeichen");
        public void setEinbringerZeichen(string value) => Set("EinbringerZeichen", value);
        public string EinbringerZeichen { get => Get<string>("EinbringerZeichen"); set => Set("EinbringerZeichen", value); }
        public bool isSetEinbringerZeichen() => IsSet("EinbringerZeichen");
        public void unsetEinbringerZeichen() => Unset("EinbringerZeichen");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp getAktenzeichen() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp>("Aktenzeichen");
        public void setAktenzeichen(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp value) => Set("Aktenzeichen", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp Aktenzeichen { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp>("Aktenzeichen"); set => Set("Aktenzeichen", value); }
        public bool isSetAktenzeichen() => IsSet("Aktenzeichen");
        public void unsetAktenzeichen() => Unset("Aktenzeichen");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp getAbsender() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp>("Absender");
        public void setAbsender(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp value) => Set("Absender", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp Absender { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp>("Absender"); set => Set("Absender", value); }
        public bool isSetAbsender() => IsSet("Absender");
        public void unsetAbsender() => Unset("Absender");
    }

    /// <summary>
    /// The record behind all three branches of _ZustellstueckdatenSG: five string fields, then
    /// Aktenzeichen, Absender and Empfaenger objects.
    /// </summary>
    public class ZustellstueckdatenTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "ZustellstueckdatenTyp");
        /// <summary>
        /// Adds DokId before the four keys it shares with AktenzeichenRueckmeldungTyp, and
        /// Abfertigungsart, Wegen and Empfaenger after them. The two records share no base type
        /// beyond GhComplexType, so code that handles both must treat each one on its own.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("DokId", "DokId", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("EingabeMessageId", "EingabeMessageId", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("EinbringerZeichen", "EinbringerZeichen", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Abfertigungsart", "Abfertigungsart", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Wegen", "Wegen", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Aktenzeichen", "Aktenzeichen", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp)), new GhParticle("Absender", "Absender", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp)), new GhParticle("Empfaenger", "Empfaenger", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.EmpfaengerTyp)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getDokId() => Get<string>("DokId");
        public void setDokId(string value) => Set("DokId", value);
        public string DokId { get => Get<string>("DokId"); set => Set("DokId", value); }
        public bool isSetDokId() => IsSet("DokId");
        public void unsetDokId() => Unset("DokId");
        public string getEingabeMessageId() => Get<string>("EingabeMessageId");
        public void setEingabeMessageId(string value) => Set("EingabeMessageId", value);
        public string EingabeMessageId { get => Get<string>("EingabeMessageId"); set => Set("EingabeMessageId", value); }
        public bool isSetEingabeMessageId() => IsSet("EingabeMessageId");
        public void unsetEingabeMessageId() => Unset("EingabeMessageId");
        public string getEinbringerZeichen() => Get<string>("EinbringerZeichen");
        public void setEinbringerZeichen(string value) => Set("EinbringerZeichen", value);
        public string EinbringerZeichen { get => Get<string>("EinbringerZeichen"); set => Set("EinbringerZeichen", value); }
        public bool isSetEinbringerZeichen() => IsSet("EinbringerZeichen");
        public void unsetEinbringerZeichen() => Unset("EinbringerZeichen");
        /// <summary>
        /// Abfertigungsart and Wegen are plain strings. Unlike Kategorie in MeldungTyp, no enum
        /// type limits which values they can hold.
        /// </summary>
        public string getAbfertigungsart() => Get<string>("Abfertigungsart");
        public void setAbfertigungsart(string value) => Set("Abfertigungsart", value);
        public string Abfertigungsart { get => Get<string>("Abfertigungsart"); set => Set("Abfertigungsart", value); }
        public bool isSetAbfertigungsart() => IsSet("Abfertigungsart");
        public void unsetAbfertigungsart() => Unset("Abfertigungsart");
        public string getWegen() => Get<string>("Wegen");
        public void setWegen(string value) => Set("Wegen", value);
        public string Wegen { get => Get<string>("Wegen"); set => Set("Wegen", value); }
        public bool isSetWegen() => IsSet("Wegen");
        public void unsetWegen() => Unset("Wegen");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp getAktenzeichen() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp>("Aktenzeichen");
        public void setAktenzeichen(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp value) => Set("Aktenzeichen", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp Aktenzeichen { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AktenzeichenTyp>("Aktenzeichen"); set => Set("Aktenzeichen", value); }
        public bool isSetAktenzeichen() => IsSet("Aktenzeichen");
        public void unsetAktenzeichen() => Unset("Aktenzeichen");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp getAbsender() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp>("Absender");
        public void setAbsender(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp value) => Set("Absender", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp Absender { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.AbsenderTyp>("Absender"); set => Set("Absender", value); }
        public bool isSetAbsender() => IsSet("Absender");
        public void unsetAbsender() => Unset("Absender");
        /// <summary>
        /// Empfaenger is a single EmpfaengerTyp object, and the repeated parties live inside it,
        /// not in this record.
        /// </summary>
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.EmpfaengerTyp getEmpfaenger() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.EmpfaengerTyp>("Empfaenger");
        public void setEmpfaenger(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.EmpfaengerTyp value) => Set("Empfaenger", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.EmpfaengerTyp Empfaenger { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.EmpfaengerTyp>("Empfaenger"); set => Set("Empfaenger", value); }
        public bool isSetEmpfaenger() => IsSet("Empfaenger");
        public void unsetEmpfaenger() => Unset("Empfaenger");
    }

    /// <summary>
    /// Three string fields. It is the Aktenzeichen type of both AktenzeichenRueckmeldungTyp and
    /// ZustellstueckdatenTyp, so a change here affects both records.
    /// </summary>
    public class AktenzeichenTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "AktenzeichenTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("Aktenzahlgericht", "Aktenzahlgericht", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("ZustaendigeOE", "ZustaendigeOE", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("ZustaendigerReferent", "ZustaendigerReferent", _Ausgang_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getAktenzahlgericht() => Get<string>("Aktenzahlgericht");
        public void setAktenzahlgericht(string value) => Set("Aktenzahlgericht", value);
        public string Aktenzahlgericht { get => Get<string>("Aktenzahlgericht"); set => Set("Aktenzahlgericht", value); }
        public bool isSetAktenzahlgericht() => IsSet("Aktenzahlgericht");
        public void unsetAktenzahlgericht() => Unset("Aktenzahlgericht");
        public string getZustaendigeOE() => Get<string>("ZustaendigeOE");
        public void setZustaendigeOE(string value) => Set("ZustaendigeOE", value);
        public string ZustaendigeOE { get => Get<string>("ZustaendigeOE"); set => Set("ZustaendigeOE", value); }
        public bool isSetZustaendigeOE() => IsSet("ZustaendigeOE");
        public void unsetZustaendigeOE() => Unset("ZustaendigeOE");
        public string getZustaendigerReferent() => Get<string>("ZustaendigerReferent");
        public void setZustaendigerReferent(string value) => Set("ZustaendigerReferent", value);
        public string ZustaendigerReferent { get => Get<string>("ZustaendigerReferent"); set => Set("ZustaendigerReferent", value); }
        public bool isSetZustaendigerReferent() => IsSet("ZustaendigerReferent");
        public void unsetZustaendigerReferent() => Unset("ZustaendigerReferent");
    }

    /// <summary>
    /// Six string fields, used as the Absender of both record types. Postleitzahl, Telefon and
    /// Durchwahl are strings, so leading zeros and separators are kept exactly as given.
    /// </summary>
    public class AbsenderTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "AbsenderTyp");
        private static readonly GhParticle[] particles = new[] { new GhParticle("Bezeichnung", "Bezeichnung", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Strasse", "Strasse", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Postleitzahl", "Postleitzahl", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Ort", "Ort", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Telefon", "Telefon", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Durchwahl", "Durchwahl", _Ausgang_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getBezeichnung() => Get<string>("Bezeichnung");
        public void setBezeichnung(string value) => Set("Bezeichnung", value);
        public string Bezeichnung { get => Get<string>("Bezeichnung"); set => Set("Bezeichnung", value); }
        public bool isSetBezeichnung() => IsSet("Bezeichnung");
        public void unsetBezeichnung() => Unset("Bezeichnung");
        public string getStrasse() => Get<string>("Strasse");
        public void setStrasse(string value) => Set("Strasse", value);
        public string Strasse { get => Get<string>("Strasse"); set => Set("Strasse", value); }
        public bool isSetStrasse() => IsSet("Strasse");
        public void unsetStrasse() => Unset("Strasse");
        public string getPostleitzahl() => Get<string>("Postleitzahl");
        public void setPostleitzahl(string value) => Set("Postleitzahl", value);
        public string Postleitzahl { get => Get<string>("Postleitzahl"); set => Set("Postleitzahl", value); }
        public bool isSetPostleitzahl() => IsSet("Postleitzahl");
        public void unsetPostleitzahl() => Unset("Postleitzahl");
        public string getOrt() => Get<string>("Ort");
        public void setOrt(string value) => Set("Ort", value);
        public string Ort { get => Get<string>("Ort"); set => Set("Ort", value); }
        public bool isSetOrt() => IsSet("Ort");
        public void unsetOrt() => Unset("Ort");
        public string getTelefon() => Get<string>("Telefon");
        public void setTelefon(string value) => Set("Telefon", value);
        public string Telefon { get => Get<string>("Telefon"); set => Set("Telefon", value); }
        public bool isSetTelefon() => IsSet("Telefon");
        public void unsetTelefon() => Unset("Telefon");
        public string getDurchwahl() => Get<string>("Durchwahl");
        public void setDurchwahl(string value) => Set("Durchwahl", value);
        public string Durchwahl { get => Get<string>("Durchwahl"); set => Set("Durchwahl", value); }
        public bool isSetDurchwahl() => IsSet("Durchwahl");
        public void unsetDurchwahl() => Unset("Durchwahl");
    }

    /// <summary>
    /// Has a single repeated Verfahrenspartei particle. Its element type comes from the
    /// Typen_GH_V1_22 namespace, while its particle uses this namespace's NS_URI.
    /// </summary>
    public class EmpfaengerTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "EmpfaengerTyp");
        /// <summary>
        /// The extra true argument appears only on the two particles that are read through List:
        /// this one and Meldung in ErgebnisTyp. Neither has a setter.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("Verfahrenspartei", "Verfahrenspartei", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._VerfahrensparteiSG), true) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        /// <summary>
        /// There is no setter, so the IList returned by List is the only access this code gives to
        /// the entries. The getVerfahrenspartei method and the Verfahrenspartei property both fetch
        /// it with the same key.
        /// </summary>
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._VerfahrensparteiSG> getVerfahrenspartei() => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._VerfahrensparteiSG>("Verfahrenspartei");
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._VerfahrensparteiSG> Verfahrenspartei => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22._VerfahrensparteiSG>("Verfahrenspartei");
        public bool isSetVerfahrenspartei() => IsSet("Verfahrenspartei");
        /// <summary>
        /// Takes no index, so it acts on the Verfahrenspartei field as a whole and not on a single
        /// entry.
        /// </summary>
        public void unsetVerfahrenspartei() => Unset("Verfahrenspartei");
    }

    /// <summary>
    /// A document wrapper separate from Ausgang_CC. Its only particle is one ErgebnisTyp object.
    /// </summary>
    public class Ergebnis_CC : GhDocument
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "Ergebnis_CC");
        private static readonly GhParticle[] particles = new[] { new GhParticle("Ergebnis", "Ergebnis", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ErgebnisTyp)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ErgebnisTyp getErgebnis() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ErgebnisTyp>("Ergebnis");
        public void setErgebnis(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ErgebnisTyp value) => Set("Ergebnis", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ErgebnisTyp Ergebnis { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.ErgebnisTyp>("Ergebnis"); set => Set("Ergebnis", value); }
        public bool isSetErgebnis() => IsSet("Ergebnis");
        public void unsetErgebnis() => Unset("Ergebnis");
    }

    /// <summary>
    /// Holds a list of MeldungTyp entries and nothing else.
    /// </summary>
    public class ErgebnisTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "ErgebnisTyp");
        /// <summary>
        /// Marked with the same extra true argument as Verfahrenspartei, and likewise read through
        /// List with no setter.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("Meldung", "Meldung", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.MeldungTyp), true) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.MeldungTyp> getMeldung() => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.MeldungTyp>("Meldung");
        public IList<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.MeldungTyp> Meldung => List<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.MeldungTyp>("Meldung");
        /// <summary>
        /// Like unsetVerfahrenspartei, this takes no index and so applies to the Meldung field as a
        /// whole.
        /// </summary>
        public bool isSetMeldung() => IsSet("Meldung");
        public void unsetMeldung() => Unset("Meldung");
    }

    /// <summary>
    /// A single message entry: Id and Text are strings, and Kategorie is a KategorieArt.
    /// </summary>
    public class MeldungTyp : GhComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_Ausgang_GH.NS_URI, "MeldungTyp");
        /// <summary>
        /// Kategorie is the only particle in this namespace typed as GhEnumType, so it is the one
        /// field whose values are limited to a fixed set.
        /// </summary>
        private static readonly GhParticle[] particles = new[] { new GhParticle("Id", "Id", _Ausgang_GH.NS_URI, typeof(string)), new GhParticle("Kategorie", "Kategorie", _Ausgang_GH.NS_URI, typeof(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.KategorieArt)), new GhParticle("Text", "Text", _Ausgang_GH.NS_URI, typeof(string)) };
        protected override GhParticle[] Particles => particles;
        internal GhParticle[] ParticleList => Particles;
        public string getId() => Get<string>("Id");
        public void setId(string value) => Set("Id", value);
        public string Id { get => Get<string>("Id"); set => Set("Id", value); }
        public bool isSetId() => IsSet("Id");
        public void unsetId() => Unset("Id");
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.KategorieArt getKategorie() => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.KategorieArt>("Kategorie");
        /// <summary>
        /// The parameter is a KategorieArt, and its constructor is private, so only I, W, F or null
        /// can be passed. Incoming text has to go through KategorieArt.validate first.
        /// </summary>
        public void setKategorie(global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.KategorieArt value) => Set("Kategorie", value);
        public global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.KategorieArt Kategorie { get => Get<global::Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22.KategorieArt>("Kategorie"); set => Set("Kategorie", value); }
        public bool isSetKategorie() => IsSet("Kategorie");
        public void unsetKategorie() => Unset("Kategorie");
        public string getText() => Get<string>("Text");
        public void setText(string value) => Set("Text", value);
        public string Text { get => Get<string>("Text"); set => Set("Text", value); }
        public bool isSetText() => IsSet("Text");
        public void unsetText() => Unset("Text");
    }

}
