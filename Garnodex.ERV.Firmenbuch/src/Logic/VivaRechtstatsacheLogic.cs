/*
 * Provides the editing and comparison logic for a single legal-fact entry of a filing. It sets
 * field length limits, detects changes against another entry, builds display names, allocates the
 * next free identifier and adds the linked person, function or branch to report XML. The field
 * requirements for each code come from a value table. That table is fetched synchronously on first
 * use, converted row by row into definitions and cached in one static dictionary keyed by code.
 * Every definition lookup reads this cache, and any lookup of an unknown code adds a placeholder
 * definition to it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;

using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.VivaApp;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

using static Garnodex.ERV.Firmenbuch.Logic.VivaRechtstatsacheLogic;

using LxBaseObject = Garnodex.Infrastructure.LxBaseObject;
using Garnodex.ERV.Firmenbuch.Helpers;
using Garnodex.ERV.Firmenbuch.Logic;
using System.Windows;

namespace Garnodex.ERV.Firmenbuch.Logic
{
    [Model(typeof(VivaRechtstatsache))]
    public class VivaRechtstatsacheLogic : SubObjectLogic
    {
        #region rechtstatsachen
        /// <summary>
        /// Null until LoadRechtstatsachenDefinitions first completes, then shared by all instances.
        /// GetRechtstatsachenDefinitionByCode can still add placeholder entries to it afterwards.
        /// </summary>
        static Dictionary<string, RechtstatsachenDefinition> _RechtstatsachenDefinitions;
        #endregion

        protected override void BuildFieldConstraints()
        {
            base.BuildFieldConstraints();
            AddFieldConstraints(new FieldConstraints("Zeichen") { MaxLength = 25 });
            // MaxLines is set to int.MaxValue, so only the 60-character line length limits this
            // field in practice.
            AddFieldConstraints(new FieldConstraints("Zusatzbeschreibung") { MaxLength = 60, MaxLines = int.MaxValue });
        }

        /// <summary>
        /// Returns true at the first scalar field that differs, then compares the multi
        /// sub-entries. Sub-entries that VivaMultiRechtstatsacheLogic.IsNotEmpty rejects are
        /// dropped first, so two entries that differ only in blank sub-entries count as equal.
        /// fullcheck is not used here and is only passed on to the sub-entry comparison.
        /// </summary>
        public static bool RechtstatsacheDiffers(VivaRechtstatsache left, VivaRechtstatsache right, bool fullcheck)
        {
            if (left.Code != right.Code)
            {
                return true;
            }
            if (left.DatumUrkunde != right.DatumUrkunde)
            {
                return true;
            }
            if (left.Zeichen != right.Zeichen)
            {
                return true;
            }
            if (left.Zusatzbeschreibung != right.Zusatzbeschreibung)
            {
                return true;
            }
            var leftMulti = left.MultiRechtstatsachen.Where(a => VivaMultiRechtstatsacheLogic.IsNotEmpty(a)).ToList();
            var rightMulti = right.MultiRechtstatsachen.Where(a => VivaMultiRechtstatsacheLogic.IsNotEmpty(a)).ToList();
            // Once the counts match, the sub-entries are compared by position, so the same
            // sub-entries in a different order count as a difference.
            if (leftMulti.Count != rightMulti.Count)
            {
                return true;
            }
            if (leftMulti.Count > 0)
            {
                for (int i = 0; i < leftMulti.Count; i++)
                {
                    if (VivaMultiRechtstatsacheLogic.MultiRechtstatsacheDiffers(leftMulti[i], rightMulti[i], fullcheck))
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Builds a label from the deleted marker, the Kennung, the code and the code's
        /// description. For example, a deleted entry with Kennung "X", Code "12" and a definition
        /// named "Foo" gives "(gelöscht) X: 12) Foo". A base object of any other type yields an
        /// empty string.
        /// </summary>
        protected override string DoGetName(LxBaseObject baseObject)
        {

            string title = string.Empty;

            var obj = baseObject as VivaRechtstatsache;

            if (obj != null)
            {
                if (obj.Deleted)
                {
                    title += "(gelöscht) ";
                }
                title += obj.Kennung + ": " + obj.Code + ") ";
                // A null code finds no definition, so the title ends in ") " and the final Trim
                // removes the trailing space. An unknown non-null code shows "Unbekannter Code"
                // and also adds a placeholder to the cache.
                title += GetRechtstatsachenDefinitionByCode(obj.Code)?.Bezeichnung;
            }

            return title?.Trim();
        }

        /// <summary>
        /// Tries the indexes 1, 2, 3 and so on through FirmenbuchMethods.ToRechtstatsacheKennung.
        /// It returns the first identifier that no legal fact of the filing already uses, so a gap
        /// left by a removed entry is filled before any higher index is used.
        /// </summary>
        public static string GetNextRechtstatsacheKennung(VivaFbAntrag antrag)
        {

            int i = 1;
            string kennung;
            while (true)
            {
                kennung = FirmenbuchMethods.ToRechtstatsacheKennung(i);
                if (!antrag.Rechtstatsache.Any(a => a.Kennung == kennung))
                {
                    break;
                }
                else
                {
                    i += 1;
                }
            }
            return kennung;
        }

        /// <summary>
        /// Converts one value-table row into a definition. Requirement columns go through
        /// ToBenoetigt and yes/no columns through the local ToBool. Any other value throws
        /// NotSupportedException, which aborts the whole table load.
        /// </summary>
        private static RechtstatsachenDefinition FromURKType(WerteRechtstatsache typ)
        {
            var result = new RechtstatsachenDefinition()
            {
                Code = typ.Kennung,
                Bezeichnung = typ.Bezeichnung,
                AbsenderCode = ToBenoetigt(typ.Abscde),
                Adresse = ToBenoetigt(typ.Adr),
                Beschreibung = ToBenoetigt(typ.Rts),
                FuerFirma = ToBool(typ.Hnl),
                FuerFunktion = ToBool(typ.Fun),
                FuerPerson = ToBool(typ.Per),
                FuerZweigniederlassung = ToBool(typ.Zwl),
                LoeschungErforderlich = ToBool(typ.Loeerf),
                Name = ToBenoetigt(typ.Name),
                Geburtsdatum = ToBenoetigt(typ.Geb),
                NeuErlaubt = ToBool(typ.Neuerlaubt),
                UrkundeDatum = ToBenoetigt(typ.Datvom),
                Zeichen = ToBenoetigt(typ.Zeichen),
                ZusatzText = ToBenoetigt(typ.TxtZus),
                Form = ToBenoetigt(typ.Form),
                AuslaendischeFirmenbuchnummer = ToBenoetigt(typ.AuslFN),
                AuslaendischeGericht = ToBenoetigt(typ.AuslHG),
                Behoerde = ToBenoetigt(typ.Behoerde)
            };
            // When the row has no Forms list, Rechtsformen stays null.
            if (typ.Forms != null)
            {
                result.Rechtsformen = typ.Forms;
            }
            // Each sub-definition takes the parent row's code. Its ZeileVon and ZeileBis come from
            // Convert.ToInt32 on the row values.
            if (typ.Multi?.Any() == true)
            {
                result.Multi = typ.Multi.Select(a => new MultiRechtstatsachenDefinition()
                {
                    Code = typ.Kennung,
                    AbsenderCode = ToBenoetigt(a.Abscde),
                    Adresse = ToBenoetigt(a.Adr),
                    Beschreibung = ToBenoetigt(a.Rts),
                    Name = ToBenoetigt(a.Name),
                    ZusatzText = ToBenoetigt(a.TxtZus),
                    Form = ToBenoetigt(a.Form),
                    AuslaendischeFirmenbuchnummer = ToBenoetigt(a.AuslFN),
                    AuslaendischeGericht = ToBenoetigt(a.AuslHG),
                    Behoerde = ToBenoetigt(a.Behoerde),
                    Geburtsdatum = ToBenoetigt(a.Geb),
                    ZeileBis = Convert.ToInt32(a.ZeileBis),
                    ZeileVon = Convert.ToInt32(a.ZeileVon)
                }).ToArray();
            }
            return result;

            // Unlike ToBenoetigt, this accepts an empty string and treats it like "N", but it
            // rejects "V".
            bool ToBool(string input)
            {
                switch (input)
                {
                    case "J":
                        return true;
                    case "N":
                    case "":
                        return false;
                    default:
                        throw new NotSupportedException($"Unknown input '{input}'");
                }
            }
        }

        /// <summary>
        /// Maps "J" to Verpflichted, "N" to Optional and "V" to Verboten. An empty string is not
        /// accepted here and throws NotSupportedException.
        /// </summary>
        internal static Benoetigt ToBenoetigt(string input)
        {
            switch (input)
            {
                case "J":
                    return Benoetigt.Verpflichted;
                case "N":
                    return Benoetigt.Optional;
                case "V":
                    return Benoetigt.Verboten;
                default:
                    throw new NotSupportedException($"Unknown input '{input}'");
            }
        }

        public enum Benoetigt
        {
            Verpflichted,
            Optional,
            Verboten
        }

        public class MultiRechtstatsachenDefinition
        {
            public string Code { get; set; }
            public int ZeileVon { get; set; }
            public int ZeileBis { get; set; }
            public Benoetigt ZusatzText { get; set; }
            public Benoetigt AbsenderCode { get; set; }
            public Benoetigt Name { get; set; }
            public Benoetigt Adresse { get; set; }
            public Benoetigt Beschreibung { get; set; }
            public Benoetigt Form { get; set; }
            public Benoetigt AuslaendischeFirmenbuchnummer { get; set; }
            public Benoetigt AuslaendischeGericht { get; set; }
            public Benoetigt Behoerde { get; set; }
            public Benoetigt Geburtsdatum { get; set; }
        }

        /// <summary>
        /// Describes which fields a code requires, allows or forbids, and which kinds of objects it
        /// applies to. Invalid is set to true only on the placeholders created for unknown codes.
        /// </summary>
        public class RechtstatsachenDefinition
        {
            public string Code { get; set; }
            public string Bezeichnung { get; set; }
            public bool NeuErlaubt { get; set; }
            public bool LoeschungErforderlich { get; set; }
            public Benoetigt ZusatzText { get; set; }
            public Benoetigt UrkundeDatum { get; set; }
            public Benoetigt Zeichen { get; set; }
            public Benoetigt AbsenderCode { get; set; }
            public Benoetigt Name { get; set; }
            public Benoetigt Adresse { get; set; }
            public Benoetigt Beschreibung { get; set; }
            public Benoetigt Form { get; set; }
            public Benoetigt AuslaendischeGericht { get; set; }
            public Benoetigt AuslaendischeFirmenbuchnummer { get; set; }
            public Benoetigt Behoerde { get; set; }
            public Benoetigt Geburtsdatum { get; set; }
            [Obsolete]
            public Benoetigt EUID { get; set; }

            public bool FuerFirma { get; set; }
            public bool FuerZweigniederlassung { get; set; }
            public bool FuerPerson { get; set; }
            public bool FuerFunktion { get; set; }
            public string[] Rechtsformen { get; set; }
            public bool Invalid { get; set; }

            public bool HasMulti
            {
                // False both when Multi is null and when it is empty.
                get => Multi?.Length > 0;
            }

            public MultiRechtstatsachenDefinition[] Multi { get; set; }

            /// <summary>
            /// The empty-key entry has a null Code, so it shows the "none" resource text.
            /// </summary>
            public override string ToString()
            {
                if (Code != null)
                {
                    return $"{Code}) {Bezeichnung}";
                }
                else
                {
                    return ErvFirmenbuchRes.None;
                }
            }
        }

        /// <summary>
        /// Returns null for a null code. Otherwise it makes sure the cache is loaded and returns
        /// the cached definition. An unknown code gets a placeholder that is stored, so later
        /// lookups return the same object. The placeholder leaves Form, AuslaendischeGericht,
        /// AuslaendischeFirmenbuchnummer, Behoerde and Geburtsdatum at the enum default,
        /// Verpflichted, and LoeschungErforderlich at false.
        /// </summary>
        public static RechtstatsachenDefinition GetRechtstatsachenDefinitionByCode(string code)
        {
            if (code == null)
            {
                return null;
            }
            LoadRechtstatsachenDefinitions();
            if (!_RechtstatsachenDefinitions.ContainsKey(code))
            {
                _RechtstatsachenDefinitions[code] = new RechtstatsachenDefinition()
                {
                    AbsenderCode = Benoetigt.Optional,
                    Adresse = Benoetigt.Optional,
                    Beschreibung = Benoetigt.Optional,
                    Bezeichnung = "Unbekannter Code",
                    Code = code,
                    FuerFirma = true,
                    FuerFunktion = true,
                    FuerPerson = true,
                    FuerZweigniederlassung = true,
                    NeuErlaubt = false,
                    Name = Benoetigt.Optional,
                    Rechtsformen = new string[] { "EU", "GES", "KG", "OG" },
                    UrkundeDatum = Benoetigt.Optional,
                    Zeichen = Benoetigt.Optional,
                    ZusatzText = Benoetigt.Optional,
                    Invalid = true
                };
            }

            return _RechtstatsachenDefinitions[code];
        }

        /// <summary>
        /// Runs only when the entry's owner is a VivaFbAntrag. A person reference writes that
        /// person's PersKennung. A function reference writes the function and the PersKennung of
        /// its person. A branch reference writes the Niederlassungskennung. When the referenced
        /// object is not found, or Bezug has any other value, nothing is added.
        /// </summary>
        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            if (baseObj is VivaRechtstatsache rechtstatsache)
            {
                if (rechtstatsache.BaseObject is VivaFbAntrag antrag)
                {
                    switch (rechtstatsache.Bezug)
                    {
                        case BezugAuf.Person:
                            {
                                var person = antrag.Personen.FirstOrDefault(a => a.Id == rechtstatsache.BezugPerson);
                                if (person != null)
                                {
                                    AddElement(parentElement, "PersKennung", person.PersKennung, true);
                                }
                            }
                            break;
                        case BezugAuf.Funktion:
                            {

                                var funktion = antrag.Funktionen.FirstOrDefault(a => a.Id == rechtstatsache.BezugFunktion);
                                if (funktion != null)
                                {
                                    AddElement(parentElement, "Funktion", funktion.Funktion, true);

                                    var person = antrag.Personen.FirstOrDefault(a => a.Id == funktion.Person);
                                    if (person != null)
                                    {
                                        AddElement(parentElement, "PersKennung", person.PersKennung, true);
                                    }

                                }
                            }
                            break;
                        case BezugAuf.Zweigniederlassung:
                            {
                                var nl = antrag.Zweigniederlassungen.FirstOrDefault(a => a.Id == rechtstatsache.BezugZweigniederlassung);
                                if (nl != null)
                                {
                                    AddElement(parentElement, "Niederlassungskennung", nl.Niederlassungskennung, true);
                                }
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns at once after the first completed load. Otherwise it blocks on the asynchronous
        /// value-table fetch through MultithreadingHelper.Synchronize. The dictionary starts with a
        /// "none" entry under the empty string, and Add throws if a Kennung occurs twice. The
        /// static field is assigned only at the end, so a failed load leaves the cache null and the
        /// next call tries again.
        /// </summary>
        private static void LoadRechtstatsachenDefinitions()
        {
            if (_RechtstatsachenDefinitions != null)
            {
                return;
            }
            var definitions = new Dictionary<string, RechtstatsachenDefinition>()
            {
                { string.Empty, new RechtstatsachenDefinition() { Bezeichnung = ErvFirmenbuchRes.None} }
            };
            foreach (var entry in MultithreadingHelper.Synchronize(VivaFbAntragLogic.GetWerteTabelleAsync).Rechtstatsachen)
            {
                definitions.Add(entry.Kennung, FromURKType(entry));
            }
            _RechtstatsachenDefinitions = definitions;
        }
        /// <summary>
        /// Returns a new list that also holds the empty-key "none" entry and any placeholders added
        /// so far.
        /// </summary>
        public static List<RechtstatsachenDefinition> GetRechtstatsachenDefinitions()
        {
            LoadRechtstatsachenDefinitions();
            return _RechtstatsachenDefinitions.Values.ToList();
        }

        /// <summary>
        /// True when the Kennung contains at least one letter character.
        /// </summary>
        public static bool IsListEntryNew(VivaRechtstatsache rechtstatsache)
        {
            return rechtstatsache.Kennung.Any(a => char.IsLetter(a));
        }
    }
}
