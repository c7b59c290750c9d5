/*
 * Supplies the logic behind a VivaFunktion, the entry in a VivaFbAntrag that links a person to a
 * function code. It builds the entry's display name from the function's table name and the linked
 * person's name, and it adds extra elements to the report XML. It also offers static option lists:
 * representation kinds, additional representations and the function codes allowed per
 * VivaFirmenArt. All of these lists live in private static dictionaries that are filled on first
 * request and then shared by every caller. The per-function lists read the value table once
 * through GetFunktionen. FunktionDiffers compares two entries field by field, including the branch
 * offices they cover.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.VivaApp;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.Logic
{
    [Model(typeof(VivaFunktion))]
    public class VivaFunktionLogic : SubObjectLogic
    {
        /// <summary>
        /// The same four instances are reused in every Vertretungsart list, so entries of different
        /// lists are the same objects.
        /// </summary>
        private static VivaEnumValue _VertretungsartE = new VivaEnumValue("E", ErvFirmenbuchRes.VertretungsartE);
        private static VivaEnumValue _VertretungsartG = new VivaEnumValue("G", ErvFirmenbuchRes.VertretungsartG);
        private static VivaEnumValue _VertretungsartX = new VivaEnumValue("X", ErvFirmenbuchRes.VertretungsartX);
        /// <summary>
        /// A null Kurz marks "no selection"; VivaEnumValue.ToString then shows the None resource
        /// text instead of a code.
        /// </summary>
        private static VivaEnumValue _VertretungsartNone = new VivaEnumValue(null, ErvFirmenbuchRes.None);

        /// <summary>
        /// Cache keyed by function code. The empty key holds the full list that is returned when no
        /// function is given; other keys are added by GetVertretungsarten.
        /// </summary>
        private static Dictionary<string, List<VivaEnumValue>> _Vertretungsarten = new Dictionary<string, List<VivaEnumValue>>
        {
            { String.Empty, new List<VivaEnumValue> { _VertretungsartNone, _VertretungsartE, _VertretungsartG, _VertretungsartX } }
        };

        /// <summary>
        /// The empty key maps to an empty list, so a call without a function offers no additional
        /// representations.
        /// </summary>
        private static Dictionary<string, List<VivaEnumValue>> _ZusatzVertretungen = new Dictionary<string, List<VivaEnumValue>>
        {
            { String.Empty, new List<VivaEnumValue>() }
        };

        /// <summary>
        /// Function definitions from the value table keyed by Kennung; null until GetFunktionen
        /// first runs.
        /// </summary>
        private static Dictionary<string, WerteFunktion> _Funktionen;

        /// <summary>
        /// Allowed function codes per company type; null until GetFunktions first runs.
        /// </summary>
        private static Dictionary<VivaFirmenArt, List<VivaEnumValue>> _FirmenArten;

        /// <summary>
        /// Builds "(gelöscht) Funktionsname: Titel Vorname Nachname TitelNach", leaving out empty
        /// parts. Example: a natural person with Titel "Dr.", Vorname "Anna" and Nachname "Berg"
        /// gives "Dr. Anna Berg ", which is then trimmed. Any other object type yields an empty
        /// string.
        /// </summary>
        protected override string DoGetName(LxBaseObject baseObject)
        {
            var text = string.Empty;
            var funktion = baseObject as VivaFunktion;
            if (funktion != null)
            {
                if (funktion.Deleted)
                {
                    text += "(gelöscht) ";
                }
                // The function's person and name are only reachable through the owning
                // application, so without a VivaFbAntrag only the fallback text is added.
                var fbantrag = funktion.BaseObject as VivaFbAntrag;
                if (fbantrag != null)
                {
                    if (!string.IsNullOrWhiteSpace(funktion.Funktion))
                    {
                        // The dictionary indexer throws KeyNotFoundException when the code is
                        // missing from the value table.
                        text += GetFunktionen()[funktion.Funktion].Name + ": ";
                    }
                    // Funktion.Person holds the Id of an entry in the application's Personen list.
                    // If no entry matches, the name part is left out without any message.
                    var person = fbantrag.Personen.FirstOrDefault(a => a.Id == funktion.Person);
                    if (person != null)
                    {
                        var nn = person.Name.SubObject;
                        // A legal entity is shown by its Bezeichnung alone; the title and
                        // first-name fields are ignored.
                        if (nn.JuristischePerson)
                        {
                            if (!string.IsNullOrEmpty(nn.Bezeichnung))
                                text += nn.Bezeichnung;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(nn.Titel))
                                text += nn.Titel + " ";
                            if (!string.IsNullOrEmpty(nn.Vorname))
                                text += nn.Vorname + " ";
                            if (!string.IsNullOrEmpty(nn.Nachname))
                                text += nn.Nachname + " ";
                            if (!string.IsNullOrEmpty(nn.TitelNach))
                                text += nn.TitelNach;
                        }
                    }
                }
                else
                {
                    text += "Keine Person gefunden";
                }
            }
            // Trim removes the trailing space left when Nachname is the last part that is present.
            return text?.Trim();
        }

        protected override void BuildFieldConstraints()
        {
            base.BuildFieldConstraints();
            // Added after the base constraints so that this Vertretungstext entry is registered
            // alongside them.
            AddFieldConstraints(new FieldConstraints("Vertretungstext") { MaxLength = 60, MaxLines = 13 });
        }

        private static Dictionary<string, WerteFunktion> GetFunktionen()
        {
            if (_Funktionen == null)
            {
                // Synchronize waits for the async value-table call. The result is cached for the
                // rest of the process, so later changes to the table are not seen. ToDictionary
                // throws if two functions share a Kennung.
                _Funktionen = MultithreadingHelper.Synchronize(VivaFbAntragLogic.GetWerteTabelleAsync).Funktionen.ToDictionary(a => a.Kennung);
            }
            return _Funktionen;
        }

        /// <summary>
        /// Returns the representation kinds allowed for a function code. Null, empty or whitespace
        /// gives the full list of four. Otherwise the list is built from the code's Vartalle
        /// string, cached under that code, and returned from the cache on later calls.
        /// </summary>
        public static IEnumerable<VivaEnumValue> GetVertretungsarten(string funktion = null)
        {
            if (string.IsNullOrWhiteSpace(funktion))
                return _Vertretungsarten[string.Empty];

            if (_Vertretungsarten.ContainsKey(funktion))
                return _Vertretungsarten[funktion];

            // The entry is stored before the table lookup. A code missing from the value table
            // therefore throws once, and later calls return the stored empty list.
            _Vertretungsarten[funktion] = new List<VivaEnumValue>();
            var fkt = GetFunktionen()[funktion];
            if (!string.IsNullOrWhiteSpace(fkt.Vartalle))
            {
                // Characters other than E, G and X are skipped, and a repeated letter adds its
                // value twice. Example: Vartalle "GE" gives G then E.
                foreach (var ch in fkt.Vartalle)
                {
                    switch (ch)
                    {
                        case 'E': _Vertretungsarten[funktion].Add(_VertretungsartE); break;
                        case 'G': _Vertretungsarten[funktion].Add(_VertretungsartG); break;
                        case 'X': _Vertretungsarten[funktion].Add(_VertretungsartX); break;
                    }
                }
            }
            // "None" is put in front only when at least one kind was found. Example: "GE" ends as
            // [None, G, E], while an empty Vartalle stays an empty list.
            if (_Vertretungsarten[funktion].Count > 0)
                _Vertretungsarten[funktion].Insert(0, _VertretungsartNone);

            return _Vertretungsarten[funktion];
        }

        /// <summary>
        /// Returns the additional representations for a function code, cached per code. Unlike
        /// GetVertretungsarten, no "None" entry is added, and the order of Vsballe is kept.
        /// </summary>
        public static IEnumerable<VivaEnumValue> GetZusatzVertretungen(string funktion = null)
        {
            if (string.IsNullOrWhiteSpace(funktion))
                return _ZusatzVertretungen[string.Empty];

            if (_ZusatzVertretungen.ContainsKey(funktion))
                return _ZusatzVertretungen[funktion];

            // The lookup runs before anything is stored, so an unknown code throws on every call
            // and is never cached.
            var fkt = GetFunktionen()[funktion];
            if (fkt.Vsballe != null && fkt.Vsballe.Length > 0)
            {
                // Each Key/Value pair of Vsballe becomes one option with Key as the code and Value
                // as the display name.
                _ZusatzVertretungen[funktion] = fkt.Vsballe.Select(v => new VivaEnumValue(v.Key, v.Value)).ToList();
            }
            else
            {
                _ZusatzVertretungen[funktion] = new List<VivaEnumValue>();
            }
            return _ZusatzVertretungen[funktion];
        }

        /// <summary>
        /// Returns the function codes offered for a company type, building the whole map on the
        /// first call. Callers get the cached List instances themselves.
        /// </summary>
        public static IEnumerable<VivaEnumValue> GetFunktions(VivaFirmenArt vivaFirmenArt)
        {
            if (_FirmenArten == null)
            {
                _FirmenArten = new Dictionary<VivaFirmenArt, List<VivaEnumValue>>()
                {
                    { VivaFirmenArt.EU,
                      new List<VivaEnumValue>()
                      {
                          new VivaEnumValue("BW", ErvFirmenbuchRes.VivaFunktionBW),
                          new VivaEnumValue("EV", ErvFirmenbuchRes.VivaFunktionEV),
                          new VivaEnumValue("EW", ErvFirmenbuchRes.VivaFunktionEW),
                          new VivaEnumValue("IN", ErvFirmenbuchRes.VivaFunktionIN),
                          new VivaEnumValue("IW", ErvFirmenbuchRes.VivaFunktionIW),
                          new VivaEnumValue("MW", ErvFirmenbuchRes.VivaFunktionMW),
                          new VivaEnumValue("PA", ErvFirmenbuchRes.VivaFunktionPA),
                          new VivaEnumValue("PR", ErvFirmenbuchRes.VivaFunktionPR),
                          new VivaEnumValue("RK", ErvFirmenbuchRes.VivaFunktionRK),
                          new VivaEnumValue("SW", ErvFirmenbuchRes.VivaFunktionSW),
                          new VivaEnumValue("SR", ErvFirmenbuchRes.VivaFunktionSR),
                          new VivaEnumValue("TR", ErvFirmenbuchRes.VivaFunktionTR),
                          new VivaEnumValue("VN", ErvFirmenbuchRes.VivaFunktionVN),
                          new VivaEnumValue("VW", ErvFirmenbuchRes.VivaFunktionVW),
                          new VivaEnumValue("ZW", ErvFirmenbuchRes.VivaFunktionZW)
                      }
                    },
                    { VivaFirmenArt.GmbH,
                      new List<VivaEnumValue>()
                      {
                          new VivaEnumValue("AB", ErvFirmenbuchRes.VivaFunktionAB),
                          new VivaEnumValue("AU", ErvFirmenbuchRes.VivaFunktionAU),
                          new VivaEnumValue("AM", ErvFirmenbuchRes.VivaFunktionAM),
                          new VivaEnumValue("BW", ErvFirmenbuchRes.VivaFunktionBW),
                          new VivaEnumValue("EW", ErvFirmenbuchRes.VivaFunktionEW),
                          new VivaEnumValue("EV", ErvFirmenbuchRes.VivaFunktionEV),
                          new VivaEnumValue("GF", ErvFirmenbuchRes.VivaFunktionGF),
                          new VivaEnumValue("GS", ErvFirmenbuchRes.VivaFunktionGS),
                          new VivaEnumValue("GV", ErvFirmenbuchRes.VivaFunktionGV),
                          new VivaEnumValue("IW", ErvFirmenbuchRes.VivaFunktionIW),
                          new VivaEnumValue("KK", ErvFirmenbuchRes.VivaFunktionKK),
                          new VivaEnumValue("MW", ErvFirmenbuchRes.VivaFunktionMW),
                          new VivaEnumValue("PR", ErvFirmenbuchRes.VivaFunktionPR),
                          new VivaEnumValue("RK", ErvFirmenbuchRes.VivaFunktionRK),
                          new VivaEnumValue("SW", ErvFirmenbuchRes.VivaFunktionSW),
                          new VivaEnumValue("SR", ErvFirmenbuchRes.VivaFunktionSR),
                          new VivaEnumValue("TR", ErvFirmenbuchRes.VivaFunktionTR),
                          new VivaEnumValue("VW", ErvFirmenbuchRes.VivaFunktionVW),
                          new VivaEnumValue("ZW", ErvFirmenbuchRes.VivaFunktionZW)
                      }
                    },
                    { VivaFirmenArt.KG,
                      new List<VivaEnumValue>()
                      {
                          new VivaEnumValue("AB", ErvFirmenbuchRes.VivaFunktionAB),
                          new VivaEnumValue("BW", ErvFirmenbuchRes.VivaFunktionBW),
                          new VivaEnumValue("EW", ErvFirmenbuchRes.VivaFunktionEW),
                          new VivaEnumValue("EV", ErvFirmenbuchRes.VivaFunktionEV),
                          new VivaEnumValue("GV", ErvFirmenbuchRes.VivaFunktionGV),
                          new VivaEnumValue("IW", ErvFirmenbuchRes.VivaFunktionIW),
                          new VivaEnumValue("KK", ErvFirmenbuchRes.VivaFunktionKK),
                          new VivaEnumValue("KO", ErvFirmenbuchRes.VivaFunktionKO),
                          new VivaEnumValue("MW", ErvFirmenbuchRes.VivaFunktionMW),
                          new VivaEnumValue("PR", ErvFirmenbuchRes.VivaFunktionPR),
                          new VivaEnumValue("PA", ErvFirmenbuchRes.VivaFunktionPA),
                          new VivaEnumValue("RK", ErvFirmenbuchRes.VivaFunktionRK),
                          new VivaEnumValue("SW", ErvFirmenbuchRes.VivaFunktionSW),
                          new VivaEnumValue("SR", ErvFirmenbuchRes.VivaFunktionSR),
                          new VivaEnumValue("TR", ErvFirmenbuchRes.VivaFunktionTR),
                          new VivaEnumValue("KP", ErvFirmenbuchRes.VivaFunktionKP),
                          new VivaEnumValue("VN", ErvFirmenbuchRes.VivaFunktionVN),
                          new VivaEnumValue("VW", ErvFirmenbuchRes.VivaFunktionVW),
                          new VivaEnumValue("ZW", ErvFirmenbuchRes.VivaFunktionZW)
                      }
                    },
                    { VivaFirmenArt.OG,
                      new List<VivaEnumValue>()
                      {
                          new VivaEnumValue("AB", ErvFirmenbuchRes.VivaFunktionAB),
                          new VivaEnumValue("BW", ErvFirmenbuchRes.VivaFunktionBW),
                          new VivaEnumValue("EW", ErvFirmenbuchRes.VivaFunktionEW),
                          new VivaEnumValue("EV", ErvFirmenbuchRes.VivaFunktionEV),
                          new VivaEnumValue("GV", ErvFirmenbuchRes.VivaFunktionGV),
                          new VivaEnumValue("IW", ErvFirmenbuchRes.VivaFunktionIW),
                          new VivaEnumValue("KK", ErvFirmenbuchRes.VivaFunktionKK),
                          new VivaEnumValue("MW", ErvFirmenbuchRes.VivaFunktionMW),
                          new VivaEnumValue("PR", ErvFirmenbuchRes.VivaFunktionPR),
                          new VivaEnumValue("PA", ErvFirmenbuchRes.VivaFunktionPA),
                          new VivaEnumValue("RK", ErvFirmenbuchRes.VivaFunktionRK),
                          new VivaEnumValue("SW", ErvFirmenbuchRes.VivaFunktionSW),
                          new VivaEnumValue("SR", ErvFirmenbuchRes.VivaFunktionSR),
                          new VivaEnumValue("TR", ErvFirmenbuchRes.VivaFunktionTR),
                          new VivaEnumValue("KP", ErvFirmenbuchRes.VivaFunktionKP),
                          new VivaEnumValue("VN", ErvFirmenbuchRes.VivaFunktionVN),
                          new VivaEnumValue("VW", ErvFirmenbuchRes.VivaFunktionVW),
                          new VivaEnumValue("ZW", ErvFirmenbuchRes.VivaFunktionZW)
                      }
                    },
                    { VivaFirmenArt.FKG,
                      new List<VivaEnumValue>()
                      {
                          new VivaEnumValue("AB", ErvFirmenbuchRes.VivaFunktionAB),
                          new VivaEnumValue("AU", ErvFirmenbuchRes.VivaFunktionAU),
                          new VivaEnumValue("AM", ErvFirmenbuchRes.VivaFunktionAM),
                          new VivaEnumValue("BW", ErvFirmenbuchRes.VivaFunktionBW),
                          new VivaEnumValue("EW", ErvFirmenbuchRes.VivaFunktionEW),
                          new VivaEnumValue("EV", ErvFirmenbuchRes.VivaFunktionEV),
                          new VivaEnumValue("GF", ErvFirmenbuchRes.VivaFunktionGF),
                          new VivaEnumValue("GS", ErvFirmenbuchRes.VivaFunktionGS),
                          new VivaEnumValue("GV", ErvFirmenbuchRes.VivaFunktionGV),
                          new VivaEnumValue("IW", ErvFirmenbuchRes.VivaFunktionIW),
                          new VivaEnumValue("KK", ErvFirmenbuchRes.VivaFunktionKK),
                          new VivaEnumValue("MW", ErvFirmenbuchRes.VivaFunktionMW),
                          new VivaEnumValue("PR", ErvFirmenbuchRes.VivaFunktionPR),
                          new VivaEnumValue("RK", ErvFirmenbuchRes.VivaFunktionRK),
                          new VivaEnumValue("SW", ErvFirmenbuchRes.VivaFunktionSW),
                          new VivaEnumValue("SR", ErvFirmenbuchRes.VivaFunktionSR),
                          new VivaEnumValue("TR", ErvFirmenbuchRes.VivaFunktionTR),
                          new VivaEnumValue("VW", ErvFirmenbuchRes.VivaFunktionVW),
                          new VivaEnumValue("ZW", ErvFirmenbuchRes.VivaFunktionZW)
                      }
                    },
                    { VivaFirmenArt.None,
                      new List<VivaEnumValue>()
                    }
                };
            }
            // Only EU, GmbH, KG, OG, FKG and None are keys here. None gives an empty list, and any
            // other VivaFirmenArt makes the indexer throw KeyNotFoundException.
            return _FirmenArten[vivaFirmenArt];
        }

        /// <summary>
        /// The Person property gets Merge handling; every other property falls back to the base
        /// handling.
        /// </summary>
        protected override ReportPropertyHandling GetReportPropertyHandling(System.Reflection.PropertyInfo pi)
        {
            if (pi.Name == "Person")
                return ReportPropertyHandling.Merge;
            return base.GetReportPropertyHandling(pi);
        }

        /// <summary>
        /// Runs the base extension first, then adds elements to the report XML. For a function
        /// inside a VivaFbAntrag it adds the linked person's PersKennung and, where it applies, the
        /// reference person's. It also adds three flags telling whether amounts are present.
        /// </summary>
        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            var funktion = baseObj as VivaFunktion;
            if (funktion != null)
            {
                var antrag = funktion.BaseObject as VivaFbAntrag;
                if (antrag != null)
                {
                    {
                        // Person ids are resolved against the application's Personen list. If
                        // nothing matches, the element is left out.
                        var person = antrag.Personen.FirstOrDefault(a => a.Id == funktion.Person);
                        if (person != null)
                            AddElement(parentElement, "PersKennung", person.PersKennung);
                    }

                    // No reference person is written when IsAny matches EV, GV, VN or KK, even if
                    // BezugPerson is set.
                    if (!funktion.Funktion.IsAny("EV", "GV", "VN", "KK") && funktion.BezugPerson != null)
                    {
                        var bperson = antrag.Personen.FirstOrDefault(a => a.Id == funktion.BezugPerson);
                        if (bperson != null)
                            AddElement(parentElement, "BezugPersKennung", bperson.PersKennung);
                    }

                    // Each flag is true only for a value greater than zero. Zero or a negative
                    // amount gives false.
                    AddElement(parentElement, "EinbezahltExists", funktion.Einbezahlt > 0);
                    AddElement(parentElement, "KapitalExists", funktion.Kapital > 0);
                    AddElement(parentElement, "GruendungsprivilegExists", funktion.Gruendungsprivileg > 0);
                }
            }
        }

        #region DiffUtils
        /// <summary>
        /// Returns true at the first field that differs and false when all checked fields match.
        /// Person and Deleted are not among the compared fields.
        /// </summary>
        public static bool FunktionDiffers(VivaFunktion left, VivaFunktion right)
        {
            if (left.Bis != right.Bis)
                return true;
            if (left.Von != right.Von)
                return true;
            if (left.BezugPerson != right.BezugPerson)
                return true;
            if (left.Einbezahlt != right.Einbezahlt)
                return true;
            if (left.Funktion != right.Funktion)
                return true;
            if (left.Gruendungsprivileg != right.Gruendungsprivileg)
                return true;
            if (left.Kapital != right.Kapital)
                return true;
            if (left.KapitalWaehrung != right.KapitalWaehrung)
                return true;
            if (left.MitEintragung != right.MitEintragung)
                return true;
            if (left.Text != right.Text)
                return true;
            if (left.Vertretungsart != right.Vertretungsart)
                return true;
            if (left.Vertretungstext != right.Vertretungstext)
                return true;
            // When exactly one side has VivaVertretungsbefugnis, the two differ, whatever the list
            // contents are.
            if (left.VivaVertretungsbefugnis == null && right.VivaVertretungsbefugnis != null)
                return true;
            if (left.VivaVertretungsbefugnis != null && right.VivaVertretungsbefugnis == null)
                return true;

            // comparing Zweigniederlassungen that Funktion is for
            if (left.VivaVertretungsbefugnis != null && right.VivaVertretungsbefugnis != null)
            {
                // Both entries must belong to a VivaFbAntrag. Branches are compared by
                // Niederlassungskennung, not by Id, so entries from two different applications can
                // still compare as equal.
                var lfbAntrag = left.BaseObject as VivaFbAntrag;
                var rfbAntrag = right.BaseObject as VivaFbAntrag;
                // Branches are filtered, not the authorisation entries, so each referenced branch
                // counts once. Sorting makes the order irrelevant. Example: left covers branches
                // "B","A" and right covers "A","B"; both become A,B and compare equal.
                var exn1 = lfbAntrag.Zweigniederlassungen.Where(a => left.VivaVertretungsbefugnis.Any(b => b.Zweigniederlassung == a.Id)).Select(a => a.Niederlassungskennung).OrderBy(a => a);
                var exn2 = rfbAntrag.Zweigniederlassungen.Where(a => right.VivaVertretungsbefugnis.Any(b => b.Zweigniederlassung == a.Id)).Select(a => a.Niederlassungskennung).OrderBy(a => a);

                if (!exn1.SequenceEqual(exn2))
                    return true;
            }

            // Checked after the branch comparison, so a different ZusatzVertretung is only
            // reported when the branch sets match.
            if (left.ZusatzVertretung != right.ZusatzVertretung)
                return true;

            return false;
        }
        #endregion

        /// <summary>
        /// A pick-list option made of a short code (Kurz) and its display text (Name).
        /// </summary>
        public class VivaEnumValue
        {
            public VivaEnumValue(string kurz, string name = null)
            {
                Kurz = kurz;
                Name = name;
            }

            public string Kurz { get; set; }

            public string Name { get; set; }

            /// <summary>
            /// Example: Kurz "E" gives "E) " followed by the name. A null or whitespace Kurz shows
            /// the None resource text, whatever Name holds.
            /// </summary>
            public override string ToString()
            {
                if (!string.IsNullOrWhiteSpace(Kurz))
                    return Kurz + ") " + Name;
                return ErvFirmenbuchRes.None;
            }
        }
    }
}
