/*
 * Converts a Firmenbuch application model (VivaFbAntrag with its branches, functions, persons and
 * legal facts) into the xbinder-generated VIVA XML binding types. One group of builders (the
 * *Gruendung methods) emits complete records keyed with the new-number fields (ZNRneu, PNRneu,
 * UNRneu). A second group (ToZweigniederlassung, ToFunktion, ToPerson, ToRechtstatsache) compares
 * a current entry with its original, classifies it as new, deleted or changed, and returns true
 * with an out record only when something is to be sent. Legal facts are not nested in their
 * owners: each owner converter selects them from antrag.Rechtstatsache by Bezug plus the matching
 * BezugZweigniederlassung, BezugFunktion or BezugPerson id. Function records are built by
 * reflection over property names, because the target type is a generic parameter. Leaf helpers
 * such as SplitTextIntoArray, ToNullableXmlDate, ToAdresse and the empty placeholders are shared
 * by all of these builders.
 */
namespace Garnodex.ERV.Firmenbuch.VivaApp.V1
{
    using System;
    using System.Linq;
    using System.Reflection;

    using Garnodex.BaseEntities;
    using Garnodex.BaseEntities.Logic;
    using Garnodex.ERV.Firmenbuch.Logic;
    using Garnodex.ERV.Firmenbuch.Models;
    using Garnodex.ERV.Firmenbuch.Models.Viva;
    using Garnodex.Helpers.Extensions;
    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.FieldTypes;
    using Garnodex.Infrastructure.Logic;

    using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;

    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Diverse Hilfsmethoden für <see cref="VivaFbAntragSerializer"/>.
    /// </summary>
    internal static class VivaFbAntragSerializerHelper
    {
        #region Methods

        /// <summary>
        /// Erstellt aus dem angegebene Datum einen <see cref="XBNillableElem{T}"/> vom Typ <see cref="string"/> aus.
        /// </summary>
        /// <param name="date">Datum (<code>null</code> erlaubt)</param>
        /// <returns><see cref="XBNillableElem{T}"/></returns>
        internal static XBNillableElem<string> ToNullableXmlDate(DateTime? date)
        {
            // isNilled is true exactly when the date is null, and elemValue then stays null. For a
            // value, elemValue holds the string from ToXmlDateString and isNilled is false, so the
            // element is always present and is either filled or explicitly nil.
            return new XBNillableElem<string>
                       {
                           elemValue = date != null ? date.Value.ToXmlDateString() : null,
                           isNilled = date == null
                       };
        }


        /// <summary>
        /// Teilt einen mehrzeiligen Text in einen string-Array auf.
        /// </summary>
        /// <param name="input">Der mehrzeilige Text</param>
        /// <param name="emptyRowOnNull">Wenn true und <paramref name="input"/> nul ist, dann wird ein string-Array mit einer leeren Zeile zurückgeliefert</param>
        /// <returns></returns>
        internal static string[] SplitTextIntoArray(string input, bool emptyRowOnNull = true)
        {
            // With the default emptyRowOnNull, a null text still yields one empty line, so the XML
            // element is written rather than left out. The non-short-circuit & gives the same
            // result here as && because both operands are plain booleans.
            if (input == null & emptyRowOnNull)
            {
                return new[] { string.Empty };
            }

            // This is reached only when emptyRowOnNull is false. ToRTSName relies on this case, so
            // a null Bezeichnung leaves BEZEICHNUNG null there.
            if (input == null)
            {
                return null;
            }

            // Splits only on the exact Environment.NewLine sequence, keeps empty entries and trims
            // each line. Where NewLine is "\r\n", the text "A\r\n B \r\n" gives ["A", "B", ""],
            // while a text joined by a bare "\n" stays a single line.
            return input.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(a => a.Trim()).ToArray();
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaZweigniederlassung"/> einen einen neuen Datensatz vom Typ <see cref="ZWL_Gruendung_Typ"/>.
        /// </summary>
        /// <param name="vivaZweigniederlassung">VivaZweigniederlassung</param>
        /// <param name="antrag"><see cref="VivaFbAntrag"/></param>
        /// <returns><see cref="ZWL_Gruendung_Typ"/></returns>
        internal static ZWL_Gruendung_Typ ToZweigniederlassungGruendung(this VivaZweigniederlassung vivaZweigniederlassung, VivaFbAntrag antrag)
        {
            // Founding record for a branch. The key uses the new-number field ZNRneu.
            // Adresse.SubObject and Dauer.SubObject are dereferenced, so both must be set.
            // ToUnternehmensDauer returns null when no duration is given, and
            // ZWL_UNTERNEHMENSDAUER then stays unset.
            var zweigNL = new ZWL_Gruendung_Typ
                              {
                                  KEY = new KEY_ZWL_Gruendung_Typ { ZNRneu = vivaZweigniederlassung.Niederlassungskennung },
                                  ZWL_ADRESSE = ToAdresse(vivaZweigniederlassung.Adresse.SubObject),
                                  ZWL_NAME = new ZW_DKZ02_E_Typ { BEZEICHNUNG = SplitTextIntoArray(vivaZweigniederlassung.Bezeichnung, true) },
                                  ZWL_SITZ = ToFirmenSitz(vivaZweigniederlassung.Sitz),
                                  ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(vivaZweigniederlassung.Dauer.SubObject, false)
                              };

            // The business-line element is written only for non-blank text. Blank or null input
            // leaves ZWL_GESCHAEFTSZWEIG at the binding type's default.
            if (string.IsNullOrWhiteSpace(vivaZweigniederlassung.Geschaeftszweige) == false)
            {
                zweigNL.ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ { TEXT = SplitTextIntoArray(vivaZweigniederlassung.Geschaeftszweige, true) };
            }

            // Every legal fact that points at this branch's Id becomes a founding legal fact,
            // whatever its Deleted flag. The code adds directly to zweigNL.RECHTSTATSACHE, so the
            // binding type must supply that list already created.
            foreach (var rts in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Zweigniederlassung && c.BezugZweigniederlassung == vivaZweigniederlassung.Id))
            {
                zweigNL.RECHTSTATSACHE.Add(ToRechtstatsacheGruendung(rts));
            }

            return zweigNL;
        }


        /// <summary>
        /// Vergleicht die angegebene Zweigniederlassung <paramref name="current"/> mit der originalen Zweigniederlassung <paramref name="original"/>.
        /// </summary>
        /// <param name="current">Aktuelle Zweigniederlassung</param>
        /// <param name="original">Originales Zweigniederlassung</param>
        /// <param name="antrag">Antrag, der geändert wurde</param>
        /// <param name="originalAntrag">Original Antrag</param>
        /// <param name="typ">Out Viva Zweigniederlassung (<code>null</code>, wenn sich nichts geändert hat)</param>
        /// <returns>true, wenn eine änderung im Compare statt gefunden hat, ansonsten false</returns>
        internal static bool ToZweigniederlassung(VivaZweigniederlassung current, VivaZweigniederlassung original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out ZWL_Typ typ)
        {
            // Cases are tested in a fixed order and the first match wins: new entry, then newly
            // deleted, then changed and not deleted. The order matters: a new entry is never
            // treated as a deletion or a change.
            var isNewListEntry = VivaZweigniederlassungLogic.IsListEntryNew(current);

            // The out record always gets an empty key skeleton, even when the method returns
            // false. Callers must check the return value before using typ.
            typ = new ZWL_Typ
                      {
                          KEY = new KEY_ZWL_Typ
                                    {
                                        KEY_ZWL_Typ_1 = new KEY_ZWL_Typ_1()
                                    }
                      };

            // A new branch is sent in full with the new-number key ZNRneu, and every section is
            // filled regardless of the original.
            if (isNewListEntry)
            {
                //-> new
                typ.KEY.KEY_ZWL_Typ_1.ZNRneu = current.Niederlassungskennung;

                // Unlike the founding builder, this path always writes ZWL_GESCHAEFTSZWEIG. Blank
                // business lines become a single empty line through SplitTextIntoArray.
                typ.ZWL_Typ_2 = new ZWL_Typ_2
                                   {
                                       ZWL_Typ_3 = new ZWL_Typ_3
                                                      {
                                                          ZWL_ADRESSE = ToAdresse(current.Adresse.SubObject),
                                                          ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ { TEXT = SplitTextIntoArray(current.Geschaeftszweige, true) },
                                                          ZWL_NAME = new ZW_DKZ02_E_Typ { BEZEICHNUNG = SplitTextIntoArray(current.Bezeichnung, true) },
                                                          ZWL_SITZ = ToFirmenSitz(current.Sitz),
                                                          ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(current.Dauer.SubObject, false)
                                                      }
                                   };

                if (string.IsNullOrWhiteSpace(current.Geschaeftszweige))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ()
                                                                  {
                                                                      TEXT = SplitTextIntoArray(current.Geschaeftszweige, true)
                                                                  };
                }


                // Each legal fact of the new branch goes through ToRechtstatsache, which decides
                // whether anything is sent. A new fact that is also marked deleted yields false
                // there and is left out.
                foreach (var rts in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == current.Id))
                {
                    // A new branch has no original, so its legal facts have none either.
                    var originalRts = originalAntrag.Rechtstatsache.FirstOrDefault(a => original != null && a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == original.Id);

                    RECHTSTATSACHE_Typ newRts;
                    if (ToRechtstatsache(rts, originalRts, out newRts))
                    {
                        typ.RECHTSTATSACHE.Add(newRts);
                    }
                }

                // A new branch always reports a change, even when none of its legal facts produced
                // a record.
                return true;
            }
            else if (current.Deleted && original.Deleted == false)
            {
                // -> delete
                typ.KEY.KEY_ZWL_Typ_1.ZNR = current.Niederlassungskennung;

                // In the deletion case only the existing number ZNR and an empty ZW_LOESCHUNG
                // element are sent, and no legal facts. original.Deleted is read in this test, so
                // original must not be null when the entry is not new. An entry already deleted in
                // the original does not match and falls through to the next test.
                typ.ZWL_Typ_2 = new ZWL_Typ_2 { ZW_LOESCHUNG = string.Empty };

                return true;
            }
            else if (VivaZweigniederlassungLogic.ZweigniederlassungDiffers(current, original, true) && current.Deleted == false)
            {
                // In the change case, the key carries the existing number ZNR. ZWL_Typ_3 starts
                // empty, and only the sections compared as different below are filled, so
                // unchanged sections stay null and are not written.
                typ.KEY.KEY_ZWL_Typ_1.ZNR = current.Niederlassungskennung;
                typ.ZWL_Typ_2 = new ZWL_Typ_2
                                    {
                                        ZWL_Typ_3 = new ZWL_Typ_3()
                                    };


                // Address comparison is delegated to VivaAdresseLogic. Both current and original
                // must have Adresse.SubObject set, and when they differ the whole current address
                // is sent.
                if (VivaAdresseLogic.AdresseDiffers(current.Adresse.SubObject, original.Adresse.SubObject))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_ADRESSE = ToAdresse(current.Adresse.SubObject);
                }

                // A differing duration is sent in full with skipVon false. ToUnternehmensDauer
                // returns null if the new duration is not given, so the element then stays empty.
                if (VivaUnternehmensdauerLogic.DauerDiffers(current.Dauer.SubObject, original.Dauer.SubObject))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(current.Dauer.SubObject, false);
                }

                // Plain string comparison: null and "" count as different. A null current name is
                // sent as one empty line.
                if (current.Bezeichnung != original.Bezeichnung)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_NAME = new ZW_DKZ02_E_Typ
                                                           {
                                                               BEZEICHNUNG = SplitTextIntoArray(current.Bezeichnung, true)
                                                           };
                }

                // Compared as raw strings like the name. A change to blank text is sent as a
                // single empty line, not left out.
                if (current.Geschaeftszweige != original.Geschaeftszweige)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ
                                                                      {
                                                                          TEXT = SplitTextIntoArray(current.Geschaeftszweige, true)
                                                                      };
                }

                // When the seat differs, ToFirmenSitz loads the municipality object for the new
                // seat id and sends its number and name.
                if (current.Sitz != original.Sitz)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = ToFirmenSitz(current.Sitz);
                }


                // Each legal fact of the current branch is paired with the original fact that has
                // the same original branch Id and the same Kennung. FirstOrDefault yields null
                // when no such fact exists.
                foreach (var rts in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == current.Id))
                {
                    // Matching by Kennung keeps each fact paired with its own original when a
                    // branch has several facts. Without that condition, every fact would be
                    // compared with the first fact of the original branch.
                    var originalRts = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == original.Id && a.Kennung == rts.Kennung);

                    RECHTSTATSACHE_Typ newRts;
                    // Facts for which ToRechtstatsache reports no change are omitted, so the
                    // record lists only added, deleted or changed facts.
                    if (ToRechtstatsache(rts, originalRts, out newRts))
                    {
                        typ.RECHTSTATSACHE.Add(newRts);
                    }
                }


                // Once ZweigniederlassungDiffers has matched, the method reports a change even if
                // none of the individual checks above filled a section.
                return true;
            }

            // Reached for an unchanged entry, and for an entry marked deleted in both versions.
            // typ then holds only the empty key skeleton.
            return false;
        }


        /// <summary>
        /// Vergleicht die angegebene Funktion <paramref name="current"/> mit der originalen Funktion <paramref name="original"/>.
        /// </summary>
        /// <typeparam name="T">Typ der Xml Funktion</typeparam>
        /// <param name="current">Aktuelle Funktion</param>
        /// <param name="original">Originale Funktion</param>
        /// <param name="antrag">Antrag, der geändert wurde</param>
        /// <param name="originalAntrag">Original Antrag</param>
        /// <param name="typ">Funktion (out)</param>
        /// <returns>true, wenn eine änderung im Compare statt gefunden hat, ansonsten false</returns>
        /// <exception cref="NotSupportedException">Wenn der Key nicht unterstützt wird</exception>
        internal static bool ToFunktion<T>(VivaFunktion current, VivaFunktion original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out T typ) where T : XBComplexType
        {
            // T is created through its parameterless constructor and then filled by property name
            // through reflection. Any T passed here must expose KEY, RECHTSTATSACHE and a wrapping
            // property, or a NotSupportedException is thrown.
            typ = Activator.CreateInstance<T>();

            var keyProp = typeof(T).GetProperty("KEY");
            // KEY must be exactly of type KEY_FUN_Typ. The null-conditional operator makes a
            // missing KEY property end in the same exception, with an empty type name in the
            // message.
            if (keyProp?.PropertyType == typeof(KEY_FUN_Typ))
            {
                // First throws if current.Person does not name a person in antrag.Personen. The
                // function therefore always needs its person in the same application.
                var person = antrag.Personen.First(a => a.Id == current.Person);
                var personIsNew = VivaPersonLogic.IsListEntryNew(person);

                var key = Activator.CreateInstance<KEY_FUN_Typ>();
                key.KEY_FUN_Typ_1 = new KEY_FUN_Typ_1();

                // A person added in this application is referenced by PNRneu, and an existing one
                // by PNR. This matches the key that ToPerson writes for the same person.
                if (personIsNew)
                {
                    key.KEY_FUN_Typ_1.PNRneu = person.PersKennung;
                }
                else
                {
                    key.KEY_FUN_Typ_1.PNR = person.PersKennung;
                }

                // The key is assigned through the reflected property, because T is known only as
                // XBComplexType at compile time.
                keyProp.SetValue(typ, key);
            }
            else
            {
                throw new NotSupportedException($"Unsupported KEY type '{keyProp?.PropertyType}");
            }

            // Set by a changed legal fact and by each of the three classification cases below. It
            // is the method's return value.
            var somethingChanged = false;

            var rtsProp = typeof(T).GetProperty("RECHTSTATSACHE");
            // The property type must be exactly IList<RECHTSTATSACHE_Typ>; a property declared as
            // a concrete list type does not match and throws.
            if (rtsProp?.PropertyType == typeof(System.Collections.Generic.IList<RECHTSTATSACHE_Typ>))
            {
                // The list is read from the fresh instance, so T's constructor must create it.
                // Otherwise the Add below would dereference null.
                var rtsList = rtsProp.GetValue(typ) as System.Collections.Generic.IList<RECHTSTATSACHE_Typ>;
                foreach (var rts in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Funktion && c.BezugFunktion == current.Id))
                {
                    // For each current legal fact, the original counterpart is looked up by the
                    // original function's Id and the fact's Kennung.
                    var originalRts = originalAntrag.Rechtstatsache.FirstOrDefault(c => original != null && c.Bezug == BezugAuf.Funktion && c.BezugFunktion == original.Id && c.Kennung == rts.Kennung);

                    RECHTSTATSACHE_Typ newRts;
                    if (ToRechtstatsache(rts, originalRts, out newRts))
                    {
                        rtsList.Add(newRts);
                        // A changed legal fact alone makes the function count as changed, even
                        // when the function data itself is identical. The record is then sent with
                        // only the key, an empty wrapper and the facts.
                        somethingChanged = true;
                    }
                }
            }
            else
            {
                throw new NotSupportedException($"Unsupported RECHTSTATSACHE type '{rtsProp?.PropertyType}");
            }


            // The wrapping property is the first public instance property whose name starts with
            // T's own type name, such as FUN_ORGAN_Typ_2 inside FUN_ORGAN_Typ. If several
            // properties match, the first one GetProperties returns is used.
            var wrappingType = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(a => a.Name.StartsWith(typeof(T).Name));
            if (wrappingType == null)
            {
                throw new NotSupportedException($"WrappingProperty not found in {typeof(T)}");
            }

            // The wrapper is created and attached before the case is known, so even an unchanged
            // function leaves an empty wrapper on typ.
            var wrappingInstance = Activator.CreateInstance(wrappingType.PropertyType);

            wrappingType.SetValue(typ, wrappingInstance);


            // A missing original means the function is new, so all function data is written.
            if (original == null)
            {
                // GetInnerFunktionsdaten returns the FUN_FUNKTIONSDATEN property and the object
                // that owns it, which is either the wrapper or a nested object it creates.
                var p = GetInnerFunktionsdaten();
                // SetFunktionsdaten builds the data object from the property type and fills every
                // element except KAPITAL and WHR. Those two are handled below for capital-bearing
                // types only.
                var obj = SetFunktionsdaten(p.Item1, current, antrag);

                p.Item1.SetValue(p.Item2, obj);

                // Kapital
                var innerProp = p.Item2 as FUN_GS_Typ_3;
                // Only owners of type FUN_GS_Typ_3 carry capital, paid-in amount and founding
                // privilege. For every other owner these blocks are skipped.
                if (innerProp != null)
                {
                    if (current.Kapital.HasValue)
                    {
                        // The SetValue call above has normally just filled FUN_FUNKTIONSDATEN, so
                        // the else branch writes amount and currency into that object. The null
                        // branch creates a fresh capital block.
                        if (innerProp.FUN_FUNKTIONSDATEN == null)
                        {
                            innerProp.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ { KAPITAL = current.Kapital.GetValueOrDefault(), WHR = current.KapitalWaehrung };
                        }
                        else
                        {
                            innerProp.FUN_FUNKTIONSDATEN.KAPITAL = current.Kapital.GetValueOrDefault();
                            innerProp.FUN_FUNKTIONSDATEN.WHR = current.KapitalWaehrung;
                        }
                    }

                    // Einbezahlt
                    if (current.EinbezahlWaehrung != null)
                    {
                        // Paid-in data is written whenever a paid-in currency is set. With a
                        // currency but no amount, GetValueOrDefault sends EINBEZAHLT as 0.
                        innerProp.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ { EINBEZAHLT = current.Einbezahlt.GetValueOrDefault(), WHR = current.EinbezahlWaehrung };
                    }

                    // Gruendungsprivileg
                    if (current.Gruendungsprivileg.HasValue)
                    {
                        // The privilege block depends on the amount being set, not the currency. A
                        // null currency is then passed on as it stands.
                        innerProp.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ { WHR = current.GruendungsprivilegWaehrung, KAPITAL_PRIVILEG = current.Gruendungsprivileg.GetValueOrDefault() };
                    }
                }
                // A new function always counts as a change.
                somethingChanged = true;
            }
            else if (current.Deleted && original.Deleted == false)
            {
                // Deletion is marked by an empty FUN_LOESCHUNG on the wrapper and sends no
                // function data. The wrapper type must have a property of that name, because
                // GetProperty returns null otherwise.
                wrappingType.PropertyType.GetProperty("FUN_LOESCHUNG").SetValue(wrappingInstance, string.Empty);
                somethingChanged = true;
            }
            else if (VivaFunktionLogic.FunktionDiffers(current, original) && current.Deleted == false)
            {
                // For capital-bearing owners only the changed money blocks are sent. For every
                // other owner the complete function data is rebuilt through SetFunktionsdaten.
                var p = GetInnerFunktionsdaten();
                var innerProp = p.Item2 as FUN_GS_Typ_3;
                if (innerProp != null)
                {
                    // A change in either amount or currency sends both. If only the currency
                    // changes, for example, KAPITAL is still sent with the unchanged amount.
                    if (current.Kapital != original.Kapital || current.KapitalWaehrung != original.KapitalWaehrung)
                    {
                        innerProp.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ
                                                           {
                                                               KAPITAL = current.Kapital.GetValueOrDefault(),
                                                               WHR = current.KapitalWaehrung
                                                           };
                    }

                    // Same rule for the paid-in pair. A null amount is sent as 0 through
                    // GetValueOrDefault.
                    if (current.Einbezahlt != original.Einbezahlt || current.EinbezahlWaehrung != original.EinbezahlWaehrung)
                    {
                        innerProp.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ
                                                       {
                                                           EINBEZAHLT = current.Einbezahlt.GetValueOrDefault(),
                                                           WHR = current.EinbezahlWaehrung
                                                       };
                    }

                    // Same rule for the founding privilege; both its currency and its amount are
                    // compared.
                    if (current.Gruendungsprivileg != original.Gruendungsprivileg || current.GruendungsprivilegWaehrung != original.GruendungsprivilegWaehrung)
                    {
                        innerProp.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ
                                                               {
                                                                   WHR = current.GruendungsprivilegWaehrung,
                                                                   KAPITAL_PRIVILEG = current.Gruendungsprivileg.GetValueOrDefault()
                                                               };
                    }
                }
                else
                {
                    // Owners without the capital blocks get every function-data element again, not
                    // just the ones that changed.
                    var obj = SetFunktionsdaten(p.Item1, current, antrag);
                    p.Item1.SetValue(p.Item2, obj);
                }

                // Once FunktionDiffers has matched, the function counts as changed even if no
                // money block differed.
                somethingChanged = true;
            }

            // False only when no legal fact changed and none of the three cases matched. typ is
            // still populated with the key and an empty wrapper.
            return somethingChanged;


            (PropertyInfo, object) GetInnerFunktionsdaten()
            {
                // The first attempt looks for FUN_FUNKTIONSDATEN directly on the wrapper type.
                var innerProp = wrappingType.PropertyType.GetProperty("FUN_FUNKTIONSDATEN");
                var funDaten = wrappingInstance;

                if (innerProp == null)
                {
                    // Es ist der Type vom WrappingProperty angegeben. z.B. FUN_ORGAN_Typ_2
                    // Es fehlt aber noch das Inner Type z.B. FUN_organWithoutRTS_Typ
                    var innerWrappingType = wrappingType.PropertyType.GetProperties(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(a => a.Name.StartsWith(typeof(T).Name));
                    // The inner wrapper is found by the same prefix rule, T's type name. A
                    // second-level type without such a property throws NotSupportedException.
                    if (innerWrappingType == null)
                    {
                        throw new NotSupportedException($"InnerWrappingProperty not found in {wrappingType.PropertyType}");
                    }

                    // Creating and attaching the inner object is a side effect of this call: each
                    // call replaces the inner object on the wrapper with a new one.
                    var innerObject = Activator.CreateInstance(innerWrappingType.PropertyType);
                    innerWrappingType.SetValue(wrappingInstance, innerObject);

                    innerProp = innerWrappingType.PropertyType.GetProperty("FUN_FUNKTIONSDATEN");
                    if (innerProp == null)
                    {
                        // The inner type must hold FUN_FUNKTIONSDATEN, and an explicit
                        // NullReferenceException is thrown otherwise.
                        throw new NullReferenceException("Unknown property 'FUN_FUNKTIONSDATEN'");
                    }

                    funDaten = innerObject;
                }

                // The tuple returns the property and its owner, so callers can both assign the
                // property and cast the owner to FUN_GS_Typ_3.
                return (innerProp, funDaten);
            }
        }


        /// <summary>
        /// Erstellt aus dem angegebenen <see cref="VivaFunktion"/> ein Objekt vom Typ <see cref="PropertyInfo.PropertyType"/>.
        /// </summary>
        /// <param name="funktionProperty">Funktion Property (Ziel)</param>
        /// <param name="funktion">Funktion (Quelle)</param>
        /// <param name="antrag">Der dazugehörende Antrag</param>
        /// <returns>Object</returns>
        internal static object SetFunktionsdaten(PropertyInfo funktionProperty, VivaFunktion funktion, VivaFbAntrag antrag)
        {
            // Marks elements declared as nillable strings. Those get a nil marker for missing
            // dates, while plain string elements need a date value.
            Func<PropertyInfo, bool> IsNilable = p => p.PropertyType == typeof(XBNillableElem<string>);

            // The object is created from the property's declared type and then filled by name.
            // Every public property of that type must be handled by a case below, or the method
            // throws NotSupportedException.
            var funktionsdatenObject = Activator.CreateInstance(funktionProperty.PropertyType);

            // The loop covers every public instance property, so adding an element to the binding
            // type requires a matching case here.
            foreach (var innerFunktionsDatenProperty in funktionProperty.PropertyType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var itemName = innerFunktionsDatenProperty.Name;

                switch (itemName)
                {
                    case "KAPITAL":
                    case "WHR":
                        // Capital and currency are left to the callers, which fill them only for
                        // the capital-bearing types.
                        continue;

                    case "DATBIS":
                        // A nillable DATBIS turns a missing end date into a nil element. A plain
                        // string element reads Bis.Value, so the end date must then be set or
                        // Nullable throws.
                        if (IsNilable(innerFunktionsDatenProperty))
                        {
                            innerFunktionsDatenProperty.SetValue(funktionsdatenObject, ToNullableXmlDate(funktion.Bis));
                        }
                        else
                        {
                            innerFunktionsDatenProperty.SetValue(funktionsdatenObject, funktion.Bis.Value.ToXmlDateString());
                        }

                        break;

                    case "VERTRETUNGSART":
                        // A null representation type is sent as an empty string, so the element is
                        // still written.
                        innerFunktionsDatenProperty.SetValue(funktionsdatenObject, funktion.Vertretungsart ?? string.Empty);
                        break;

                    case "DATVON":
                        if (IsNilable(innerFunktionsDatenProperty))
                        {
                            innerFunktionsDatenProperty.SetValue(funktionsdatenObject, ToNullableXmlDate(funktion.Von));
                        }
                        else
                        {
                            innerFunktionsDatenProperty.SetValue(funktionsdatenObject, funktion.Von.Value.ToXmlDateString());
                        }

                        break;

                    case "TXTVERTR":
                        // Representation text is sent line by line, and null text gives one empty
                        // line.
                        innerFunktionsDatenProperty.SetValue(funktionsdatenObject, SplitTextIntoArray(funktion.Vertretungstext, true));
                        break;

                    case "VSBEIDE":
                        innerFunktionsDatenProperty.SetValue(funktionsdatenObject, funktion.ZusatzVertretung ?? string.Empty);
                        break;

                    case "VERTRETUNGSBEFUGTNURFUER":
                        // The list is read from the freshly created object, so the binding type's
                        // constructor must create it before entries are added.
                        var v = innerFunktionsDatenProperty.GetValue(funktionsdatenObject) as System.Collections.Generic.IList<XBNillableElem<string>>;

                        // Each representation restriction names a branch by Id. It is written as
                        // the branch's Niederlassungskennung, and a restriction whose branch is
                        // not in the application is skipped without error.
                        if (funktion.VivaVertretungsbefugnis.Count > 0)
                        {
                            foreach (var vb in funktion.VivaVertretungsbefugnis)
                            {
                                var zweigniederlassung = antrag.Zweigniederlassungen.FirstOrDefault(a => a.Id == vb.Zweigniederlassung);
                                if (zweigniederlassung != null)
                                {
                                    v.Add(new XBNillableElem<string> { elemValue = zweigniederlassung.Niederlassungskennung, isNilled = false });
                                }
                            }
                        }

                        // The element is never left empty: without any resolvable branch a single
                        // nil entry is added. Two restrictions of which one branch is missing give
                        // one entry; none give one nil entry.
                        if (v.Count == 0)
                        {
                            v.Add(new XBNillableElem<string> { elemValue = null, isNilled = true });
                        }

                        break;


                    default:
                        // Any other name must belong to a nested leaf object whose property name
                        // starts with the data type's own name. The leaf object is created,
                        // attached and filled by the inner switch.
                        if (innerFunktionsDatenProperty.Name.StartsWith(funktionProperty.PropertyType.Name))
                        {
                            var leafInstance = Activator.CreateInstance(innerFunktionsDatenProperty.PropertyType);
                            innerFunktionsDatenProperty.SetValue(funktionsdatenObject, leafInstance);

                            var leafProperties = innerFunktionsDatenProperty.PropertyType.GetProperties(BindingFlags.Instance | BindingFlags.Public);

                            for (var iLeaf = 0; iLeaf < leafProperties.Length; iLeaf++)
                            {
                                var element = leafProperties[iLeaf];

                                var name = element.Name;
                                switch (name)
                                {
                                    case "DATVON":
                                        // The start date is written only when the function does
                                        // not start with registration. Otherwise DATVON keeps its
                                        // default and MITEINTRAGUNG carries the flag instead.
                                        if (funktion.MitEintragung == false)
                                        {
                                            if (IsNilable(element))
                                            {
                                                element.SetValue(leafInstance, ToNullableXmlDate(funktion.Von));
                                            }
                                            else
                                            {
                                                element.SetValue(leafInstance, funktion.Von.Value.ToXmlDateString());
                                            }
                                        }

                                        break;

                                    case "MITEINTRAGUNG":
                                        // MITEINTRAGUNG is written only when true, and stays at
                                        // its default otherwise.
                                        if (funktion.MitEintragung)
                                        {
                                            element.SetValue(leafInstance, funktion.MitEintragung);
                                        }

                                        break;

                                    case "VSBEIDE":
                                        // Same rule as the top-level VSBEIDE: null becomes an
                                        // empty string.
                                        element.SetValue(leafInstance, funktion.ZusatzVertretung ?? string.Empty);

                                        break;

                                    case "TXTVERTR":
                                        // Same line splitting as the top-level TXTVERTR element.
                                        element.SetValue(leafInstance, SplitTextIntoArray(funktion.Vertretungstext, true));
                                        break;

                                    case "BEZPNR":
                                        // BEZPNR and BEZPNRneu split the reference person by
                                        // status: BEZPNR is set only for an existing person and
                                        // BEZPNRneu only for a new one. First throws if
                                        // BezugPerson is not among antrag.Personen.
                                        var bezugPerson = antrag.Personen.First(a => a.Id == funktion.BezugPerson);

                                        if (VivaPersonLogic.IsListEntryNew(bezugPerson))
                                        {
                                            // Wenn die Person neu ist, wird BezugPerson gar nicht gesetzt, wird bereits durch BEZPNRneu angegeben
                                        }
                                        else
                                        {
                                            element.SetValue(leafInstance, bezugPerson.PersKennung);
                                        }

                                        break;

                                    case "BEZPNRneu":
                                        // Both cases resolve the same person, so the one element
                                        // that fits the person's status gets the number.
                                        var neueBezugPerson = antrag.Personen.First(a => a.Id == funktion.BezugPerson);
                                        if (VivaPersonLogic.IsListEntryNew(neueBezugPerson))
                                        {
                                            element.SetValue(leafInstance, neueBezugPerson.PersKennung);
                                        }

                                        break;

                                    default:
                                        // Any other leaf element is rejected. The message names
                                        // the enclosing property, not the leaf element.
                                        throw new NotSupportedException($"Unknown property '{innerFunktionsDatenProperty.Name}'");
                                }
                            }
                        }
                        else
                        {
                            // A property that is neither handled above nor a prefixed leaf object
                            // stops the conversion.
                            throw new NotSupportedException($"Unknown property '{innerFunktionsDatenProperty.Name}'");
                        }

                        break;
                } /* end switch */

            }

            // The caller assigns the returned object to funktionProperty on the record it is
            // building.
            return funktionsdatenObject;
        }

        
        /// <summary>
        /// Erstellt aus einem <see cref="VivaFunktion"/> einen neuen Datensatz vom Typ <see cref="FUN_GS_Gruendung_Typ"/>.
        /// </summary>
        /// <typeparam name="T">Typ der Funktion</typeparam>
        /// <param name="funktion">VivaFunktion</param>
        /// <param name="antrag"><see cref="VivaFbAntrag"/></param>
        /// <returns><see cref="FUN_GS_Gruendung_Typ"/></returns>
        internal static T ToFunktionGruendung<T>(this VivaFunktion funktion, VivaFbAntrag antrag) where T : XBComplexType
        {
            // Founding variant of ToFunktion. T is again created and filled by reflection, but
            // FUN_FUNKTIONSDATEN sits directly on T, without a wrapper.
            var xml = Activator.CreateInstance<T>();

            var key = typeof(T).GetProperty("KEY");
            // In a founding every person is new, so the key always uses PNRneu without checking
            // IsListEntryNew. The person must exist in antrag.Personen, or First throws.
            if (key?.PropertyType == typeof(KEY_FUN_Gruendung_Typ))
            {
                var m = Activator.CreateInstance<KEY_FUN_Gruendung_Typ>();
                m.PNRneu = antrag.Personen.First(a => a.Id == funktion.Person).PersKennung;
                
                key.SetValue(xml, m);
            }
            else
            {
                throw new NotSupportedException($"Unsupported KEY type '{key?.PropertyType}");
            }

            var rts = typeof(T).GetProperty("RECHTSTATSACHE");
            // Every legal fact linked to this function is added as a founding record, regardless
            // of its Deleted flag. The list type must be exactly
            // IList<RECHTSTATSACHE_Gruendung_Typ>, and T's constructor must create it.
            if (rts?.PropertyType == typeof(System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ>))
            {
                var rtsList = rts.GetValue(xml) as System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ>;
                foreach (var rtsSource in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Funktion && c.BezugFunktion == funktion.Id))
                {
                    rtsList.Add(ToRechtstatsacheGruendung(rtsSource));
                }
            }
            else
            {
                throw new NotSupportedException($"Unsupported RECHTSTATSACHE type '{rts?.PropertyType}");
            }


            // A missing FUN_FUNKTIONSDATEN on T ends in an explicit NullReferenceException in the
            // else branch.
            var funktionsdaten = typeof(T).GetProperty("FUN_FUNKTIONSDATEN");
            if (funktionsdaten != null)
            {
                var k = SetFunktionsdaten(funktionsdaten, funktion, antrag);
                funktionsdaten.SetValue(xml, k);

                // Kapital
                var gsGruendung = xml as FUN_GS_Gruendung_Typ;
                // Only FUN_GS_Gruendung_Typ carries the capital blocks. The rules match
                // ToFunktion's new-function path: capital when an amount is set, paid-in when a
                // currency is set, privilege when an amount is set.
                if (gsGruendung != null)
                {
                    if (funktion.Kapital.HasValue)
                    {
                        // The SetValue call above normally leaves FUN_FUNKTIONSDATEN set, so
                        // usually only amount and currency are written into it.
                        if (gsGruendung.FUN_FUNKTIONSDATEN == null)
                        {
                            gsGruendung.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ
                                                         {
                                                             KAPITAL = funktion.Kapital.GetValueOrDefault(),
                                                             WHR = funktion.KapitalWaehrung
                                                         };
                        }
                        else
                        {
                            gsGruendung.FUN_FUNKTIONSDATEN.KAPITAL = funktion.Kapital.GetValueOrDefault();
                            gsGruendung.FUN_FUNKTIONSDATEN.WHR = funktion.KapitalWaehrung;
                        }
                    }


                    // Einbezahlt
                    if (funktion.EinbezahlWaehrung != null)
                    {
                        // A paid-in currency without an amount sends EINBEZAHLT as 0.
                        gsGruendung.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ { EINBEZAHLT = funktion.Einbezahlt.GetValueOrDefault(), WHR = funktion.EinbezahlWaehrung };
                    }

                    // Gruendungsprivileg
                    if (funktion.Gruendungsprivileg.HasValue)
                    {
                        gsGruendung.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ { WHR = funktion.GruendungsprivilegWaehrung, KAPITAL_PRIVILEG = funktion.Gruendungsprivileg.GetValueOrDefault() };
                    }
                }
            }
            else
            {
                throw new NullReferenceException("Unknown property 'FUN_FUNKTIONSDATEN'");
            }

            // The returned record is complete: key, all linked legal facts and function data.
            return xml;
        }


        /// <summary>
        /// Vergleicht die angegebene Person <paramref name="current"/> mit der originalen Person <paramref name="original"/>.
        /// </summary>
        /// <param name="current">Aktuelle Person</param>
        /// <param name="original">Originale Person</param>
        /// <param name="antrag">Antrag, der geändert wurde</param>
        /// <param name="originalAntrag">Original Antrag</param>
        /// <param name="typ">Person (out)</param>
        /// <returns>true, wenn eine änderung im Compare statt gefunden hat, ansonsten false</returns>
        internal static bool ToPerson(VivaPerson current, VivaPerson original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out PER_Typ typ)
        {
            // Unlike branches and functions, persons have no deletion case here. Only new and
            // changed persons produce a record.
            var isNewListEntry = VivaPersonLogic.IsListEntryNew(current);

            // The key skeleton is created up front and is left on typ even when false is returned.
            typ = new PER_Typ
                      {
                          KEY = new KEY_PER_Typ
                                    {
                                        KEY_PER_Typ_1 = new KEY_PER_Typ_1()
                                    }
                      };

            if (isNewListEntry)
            {
                // A new person is sent in full with the new-number key PNRneu. Adresse.SubObject
                // must be set, because ToAdresse dereferences it.
                typ.KEY.KEY_PER_Typ_1.PNRneu = current.PersKennung;

                typ.PER_ADRESSE = ToAdresse(current.Adresse.SubObject);

                // The foreign-register block depends only on a non-blank foreign legal form. Its
                // other fields are copied as they stand, including nulls.
                if (string.IsNullOrWhiteSpace(current.AuslaendischeRechtsform) == false)
                {
                    typ.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                                                         {
                                                             AUSL_FN = current.AuslaendischesFirmenbuchnummer,
                                                             AUSL_FORM = current.AuslaendischeRechtsform,
                                                             AUSL_HG = SplitTextIntoArray(current.AuslaendischesHandelsgericht, true),
                                                             AUSL_SITZ = current.AuslaendischerSitz
                                                         };
                }

                var currenctName = current.Name.SubObject;
                // A legal person is sent with its register number and name lines. A natural person
                // is sent with name parts and birth date, where Geburtsdatum.Value requires a
                // birth date.
                if (currenctName.JuristischePerson)
                {
                    // The register number is sent only when a code is present, formatted by
                    // FormatCode.
                    if (string.IsNullOrWhiteSpace(currenctName.Code) == false)
                    {
                        typ.PER_JURISTISCH = new PE_DKZ09_E_Typ { PE_FNR = FormatCode(currenctName.Code) };
                    }

                    typ.PER_NAME = new PE_DKZ02_E_Typ { BEZEICHNUNG = SplitTextIntoArray(currenctName.Bezeichnung, true) };
                }
                else
                {
                    // Missing titles become empty strings. First and last name are passed on as
                    // they stand.
                    typ.PER_NAME = new PE_DKZ02_E_Typ
                                       {
                                           PE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1
                                                                 {
                                                                     VORNAME = currenctName.Vorname,
                                                                     NACHNAME = currenctName.Nachname,
                                                                     GEBURTSDATUM = current.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                                                                     TITELNACH = currenctName.TitelNach ?? string.Empty,
                                                                     TITELVOR = currenctName.Titel ?? string.Empty
                                                                 }
                                       };
                }


                // The linked legal facts go through ToRechtstatsache, so a new fact already marked
                // deleted is dropped, while other facts of a new person are usually classified as
                // new.
                foreach (var rts in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Person && a.BezugPerson == current.Id))
                {
                    var originalRts = originalAntrag.Rechtstatsache.FirstOrDefault(a => original != null && a.Bezug == BezugAuf.Person && a.BezugPerson == original.Id);
                    
                    RECHTSTATSACHE_Typ newRts;
                    if (ToRechtstatsache(rts, originalRts, out newRts))
                    {
                        typ.RECHTSTATSACHE.Add(newRts);
                    }
                }


                // A new person always reports a change.
                return true;
            }
            else if (VivaPersonLogic.PersonDiffers(current, original, true))
            {
                // In the change case the existing number PNR forms the key. original is
                // dereferenced below, so it must not be null here.
                typ.KEY.KEY_PER_Typ_1.PNR = current.PersKennung;
                if (VivaAdresseLogic.AdresseDiffers(current.Adresse.SubObject, original.Adresse.SubObject))
                {
                    typ.PER_ADRESSE = ToAdresse(current.Adresse.SubObject);
                }

                // A changed name is sent in full, in the same legal or natural shape as for a new
                // person.
                if (VivaNameLogic.NameDiffers(current.Name.SubObject, original.Name.SubObject))
                {
                    if (current.Name.SubObject.JuristischePerson)
                    {
                        typ.PER_NAME = new PE_DKZ02_E_Typ { BEZEICHNUNG = SplitTextIntoArray(current.Name.SubObject.Bezeichnung, true) };
                    }
                    else
                    {
                        typ.PER_NAME = new PE_DKZ02_E_Typ
                                           {
                                               PE_NAME_E_Typ_1  = new PE_NAME_E_Typ_1
                                                                      {
                                                                          VORNAME = current.Name.SubObject.Vorname,
                                                                          NACHNAME = current.Name.SubObject.Nachname,
                                                                          GEBURTSDATUM = current.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                                                                          TITELNACH = current.Name.SubObject.TitelNach ?? string.Empty,
                                                                          TITELVOR = current.Name.SubObject.Titel ?? string.Empty
                                                                      }
                                           };
                    }
                }

                // The register code is compared as raw text, so a change in formatting alone also
                // resends PER_JURISTISCH. A cleared code is not sent: PE_FNR must hold a number.
                if (current.Name.SubObject.Code != original.Name.SubObject.Code && string.IsNullOrWhiteSpace(current.Name.SubObject.Code) == false)
                {
                    typ.PER_JURISTISCH = new PE_DKZ09_E_Typ
                                             {
                                                 PE_FNR = FormatCode(current.Name.SubObject.Code)
                                             };

                }

                // This second PersonDiffers call, with false, decides whether the foreign-register
                // block is resent. It is sent in full, including empty fields.
                if (VivaPersonLogic.PersonDiffers(current, original, false))
                {
                    typ.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                                                        {
                                                            AUSL_FN = current.AuslaendischesFirmenbuchnummer,
                                                            AUSL_FORM = current.AuslaendischeRechtsform,
                                                            AUSL_HG = SplitTextIntoArray(current.AuslaendischesHandelsgericht, true),
                                                            AUSL_SITZ = current.AuslaendischerSitz
                                                        };
                }


                foreach (var rts in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Person && a.BezugPerson == current.Id))
                {
                    // As for branches, a current fact is paired with the original fact that has
                    // the same original owner Id and the same Kennung. Only facts that
                    // ToRechtstatsache reports as changed are added.
                    var originalRts = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Person && a.BezugPerson == original.Id && a.Kennung == rts.Kennung);
                    RECHTSTATSACHE_Typ newRts;
                    if (ToRechtstatsache(rts, originalRts, out newRts))
                    {
                        typ.RECHTSTATSACHE.Add(newRts);
                    }
                }


                // Once PersonDiffers has matched with true, the method reports a change even if no
                // section was filled.
                return true;
            }

            // An unchanged person returns false, with only the empty key skeleton on typ.
            return false;
        }


        /// <summary>
        /// Formatiert einen Code, indem das letzte Zeichen durch ein Leerzeichen abgetrennt wird.
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>Formatierter Code</returns>
        private static string FormatCode(string code)
        {
            // The code is normalized by ObjectLogic.NormalizeFnr, and then a space is put before
            // its last character. If normalization yields "123456a", the result is "123456 a". The
            // normalized code needs at least one character, or Substring throws.
            var normalized = ObjectLogic.NormalizeFnr(code);
            var start = normalized.Substring(0, normalized.Length - 1);
            var end = normalized.Substring(normalized.Length - 1);

            return $"{start} {end}";
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaPerson"/> einen neuen Datensatz vom Typ <see cref="PER_Gruendung_Typ"/>.
        /// </summary>
        /// <param name="vivaPerson">VivaPerson</param>
        /// <param name="vivaFbAntrag"><see cref="VivaFbAntrag"/></param>
        /// <returns><see cref="PER_Gruendung_Typ"/></returns>
        internal static PER_Gruendung_Typ ToPersonGruendung(this VivaPerson vivaPerson, VivaFbAntrag vivaFbAntrag)
        {
            // Founding record for a person: the new-number key PNRneu and the address are always
            // set. The name, foreign register and legal-fact rules are the same as for a new
            // person in ToPerson.
            var person = new PER_Gruendung_Typ
                             {
                                 KEY = new KEY_PER_Gruendung_Typ { PNRneu = vivaPerson.PersKennung },
                                 PER_ADRESSE = ToAdresse(vivaPerson.Adresse.SubObject)
                             };

            if (string.IsNullOrWhiteSpace(vivaPerson.AuslaendischeRechtsform) == false)
            {
                person.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                                                        {
                                                            AUSL_FN = vivaPerson.AuslaendischesFirmenbuchnummer,
                                                            AUSL_FORM = vivaPerson.AuslaendischeRechtsform,
                                                            AUSL_HG = SplitTextIntoArray(vivaPerson.AuslaendischesHandelsgericht, true),
                                                            AUSL_SITZ = vivaPerson.AuslaendischerSitz
                                                        };
            }

            var personName = vivaPerson.Name.SubObject;
            if (personName.JuristischePerson)
            {
                if (string.IsNullOrWhiteSpace(personName.Code) == false)
                {
                    // The register number is written only for a legal person with a non-blank
                    // code.
                    person.PER_JURISTISCH = new PE_DKZ09_E_Typ { PE_FNR = FormatCode(personName.Code) };
                }

                person.PER_NAME = new PE_DKZ02_E_Typ { BEZEICHNUNG = SplitTextIntoArray(personName.Bezeichnung, true) };
            }
            else
            {
                person.PER_NAME = new PE_DKZ02_E_Typ
                                      {
                                          PE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1
                                                                {
                                                                    VORNAME = personName.Vorname,
                                                                    NACHNAME = personName.Nachname,
                                                                    GEBURTSDATUM = vivaPerson.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                                                                    TITELNACH = personName.TitelNach ?? string.Empty,
                                                                    TITELVOR = personName.Titel ?? string.Empty
                                                                }
                                      };
            }


            // Every legal fact referencing this person becomes a founding record, without any
            // Deleted check.
            foreach (var rts in vivaFbAntrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Person && c.BezugPerson == vivaPerson.Id))
            {
                person.RECHTSTATSACHE.Add(ToRechtstatsacheGruendung(rts));
            }

            return person;
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaRechtstatsache"/> einen neuen Datensatz vom Typ <see cref="RECHTSTATSACHE_Gruendung_Typ"/>.
        /// </summary>
        /// <param name="vivaRechtstatsache">VivaRechtstatsache</param>
        /// <returns><see cref="RECHTSTATSACHE_Gruendung_Typ"/></returns>
        internal static RECHTSTATSACHE_Gruendung_Typ ToRechtstatsacheGruendung(this VivaRechtstatsache vivaRechtstatsache)
        {
            // Founding legal fact: the key is UNRneu from Kennung, and the body comes from
            // ToRechtstatsacheInner with its per-definition rules.
            return new RECHTSTATSACHE_Gruendung_Typ
                       {
                           KEY = new KEY_RTS_Gruendung_Typ { UNRneu = vivaRechtstatsache.Kennung },
                           RTS = ToRechtstatsacheInner(vivaRechtstatsache)
                       };
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaRechtstatsache"/> einen neuen Datensatz vom Typ <see cref="RECHTSTATSACHE_Loeschung_Typ"/>.
        /// </summary>
        /// <param name="vivaRechtstatsache">VivaRechtstatsache</param>
        /// <returns><see cref="RECHTSTATSACHE_Loeschung_Typ"/></returns>
        internal static RECHTSTATSACHE_Loeschung_Typ ToRechtstatsacheLoeschung(this VivaRechtstatsache vivaRechtstatsache)
        {
            // The deletion record is built the same way as the founding one, with the UNRneu key
            // and the full body from ToRechtstatsacheInner.
            return new RECHTSTATSACHE_Loeschung_Typ
                       {
                           KEY = new KEY_RTS_Loeschung_Typ { UNRneu = vivaRechtstatsache.Kennung },
                           RTS = ToRechtstatsacheInner(vivaRechtstatsache)
                       };
        }


        /// <summary>
        /// Vergleicht die angegebene Rechtstatsache <paramref name="current"/> mit der originalen Rechtstatsache <paramref name="original"/>.
        /// </summary>
        /// <param name="current">Aktuelle Rechtstatsache</param>
        /// <param name="original">Originale Rechtstatsache</param>
        /// <param name="rechtstatsache">Rechtstatsache (out)</param>
        /// <returns>true, wenn eine änderung im Compare statt gefunden hat, ansonsten false</returns>
        internal static bool ToRechtstatsache(VivaRechtstatsache current, VivaRechtstatsache original, out RECHTSTATSACHE_Typ rechtstatsache)
        {
            // The classification order differs from the other comparers: deletion is tested before
            // the new-entry case, so a deleted existing fact is never sent as new.
            var isNewListEntry = VivaRechtstatsacheLogic.IsListEntryNew(current);
            // As elsewhere, the out record always gets an empty key skeleton, even when false is
            // returned.
            rechtstatsache = new RECHTSTATSACHE_Typ
                                 {
                                     KEY = new KEY_RTS_Typ 
                                     {
                                         KEY_RTS_Typ_1 = new KEY_RTS_Typ_1()
                                     }
                                 };

            // A new entry marked deleted was never registered, so nothing is sent for it. The
            // delete test runs before the "new" test. An entry marked deleted becomes a
            // deletion as long as the original was not already deleted.
            if (current.Deleted && isNewListEntry)
            {
                return false;
            }
            // Reaching this test means the fact is not new. Its original must then exist, because
            // original.Deleted is read.
            if (current.Deleted && original.Deleted == false)
            {
                // -> delete
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNR = current.Kennung;
                // Deletion sends only the existing number UNR and an empty RTS_LOESCHUNG element.
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                                                          {
                                                              RTS_LOESCHUNG = string.Empty
                                                          };
                return true;
            }
            else if (isNewListEntry)
            {
                //-> new
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNRneu = current.Kennung;
                // A new fact is sent with UNRneu and a full body from ToRechtstatsacheInner.
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                                                          {
                                                              RTS = ToRechtstatsacheInner(current)
                                                          };
                return true;
            }
            else if (VivaRechtstatsacheLogic.RechtstatsacheDiffers(current, original, true) && current.Deleted == false)
            {
                // In the change case, the existing number UNR forms the key. The body starts with
                // every element empty or nil and is filled only where the parts below differ, so
                // unchanged parts are still present but empty.
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNR = current.Kennung;

                // alles leeren

                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                                                          {
                                                              RTS = new RTS_DKZ50_E_Typ
                                                                        {
                                                                            CODE = string.Empty,
                                                                            ABSCDE = string.Empty,
                                                                            ZEICHEN = string.Empty,
                                                                            TXTZUS = string.Empty,
                                                                            DATUM_VOM = new XBNillableElem<string>
                                                                                            {
                                                                                                elemValue = null,
                                                                                                isNilled = true
                                                                                            },
                                                                            RTS = new[] { string.Empty }
                                                                        }
                                                          };


                // Only the first entry of MultiRechtstatsachen is compared and sent. First throws
                // if either list is empty.
                var currentMulti = current.MultiRechtstatsachen.First();
                var originalMulti = original.MultiRechtstatsachen.First();
                // A changed address is sent in full; otherwise the all-empty placeholder from
                // EmptyAddresse is sent.
                if (VivaAdresseLogic.AdresseDiffers(currentMulti.Adresse.SubObject, originalMulti.Adresse.SubObject))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_ADRESSE = ToAdresse(currentMulti.Adresse.SubObject);
                }
                else
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_ADRESSE = EmptyAddresse();
                }

                // A changed name is sent through ToRTSName; otherwise the empty natural-person
                // name from EmptyRTSName is sent.
                if (VivaNameLogic.NameDiffers(currentMulti.Name.SubObject, originalMulti.Name.SubObject))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_NAME = ToRTSName(currentMulti.Name.SubObject);
                }
                else
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_NAME = EmptyRTSName();
                }


                // The core fields are resent as one group when this second comparison, with false,
                // reports a difference. Nulls become empty strings, and a missing deed date
                // becomes a nil element.
                if (VivaRechtstatsacheLogic.RechtstatsacheDiffers(current, original, false))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.CODE = current.Code ?? string.Empty;
                    // ABSCDE comes from the code on the first entry's name, not from the fact's
                    // own Code.
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.ABSCDE = currentMulti.Name.SubObject.Code ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.ZEICHEN = current.Zeichen ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.DATUM_VOM = ToNullableXmlDate(current.DatumUrkunde);
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.TXTZUS = currentMulti.Zusatztext ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS = SplitTextIntoArray(currentMulti.Beschreibung, true);

                    // The additional description is appended line by line to TEXT, which the
                    // binding type must create. Null text adds one empty line.
                    foreach (var item in SplitTextIntoArray(current.Zusatzbeschreibung, true))
                    {
                        rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.TEXT.Add(item);
                    }
                }

                // Once RechtstatsacheDiffers has matched with true, the fact counts as changed
                // even if no group was filled.
                return true;
            }

            // False for unchanged facts and for facts deleted in both versions.
            return false;
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaRechtstatsache"/> einen neuen Datensatz vom Typ <see cref="RTS_DKZ50_E_Typ"/>.
        /// </summary>
        /// <param name="vivaRechtstatsache">VivaRechtstatsache</param>
        /// <returns><see cref="RTS_DKZ50_E_Typ"/></returns>
        internal static RTS_DKZ50_E_Typ ToRechtstatsacheInner(VivaRechtstatsache vivaRechtstatsache)
        {
            // The definition for the fact's code decides, for each part, whether the part may be
            // sent. Every part other than Verboten is sent with its real value, and a Verboten
            // part is still written as an empty or nil placeholder, so each element is always
            // present.
            var rtsDef = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(vivaRechtstatsache.Code);

            var rechtstatsache = new RTS_DKZ50_E_Typ
                                     {
                                         CODE = vivaRechtstatsache.Code
                                     };

            // The deed date may still be null when allowed, and ToNullableXmlDate then sends it as
            // nil.
            if (rtsDef.UrkundeDatum != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.DATUM_VOM = ToNullableXmlDate(vivaRechtstatsache.DatumUrkunde);
            }
            else
            {
                rechtstatsache.DATUM_VOM = new XBNillableElem<string>
                                               {
                                                   isNilled = true,
                                                   elemValue = null
                                               };
            }

            // Only the first MultiRechtstatsachen entry supplies the sender code, additional text,
            // name, address and description. First throws if there is none.
            var multiRechtstatsache = vivaRechtstatsache.MultiRechtstatsachen.First();
            if (rtsDef.AbsenderCode != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.ABSCDE = multiRechtstatsache.Name.SubObject.Code ?? string.Empty;
            }
            else
            {
                rechtstatsache.ABSCDE = string.Empty;
            }

            if (rtsDef.Zeichen != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.ZEICHEN = vivaRechtstatsache.Zeichen ?? string.Empty;
            }
            else
            {
                rechtstatsache.ZEICHEN = string.Empty;
            }

            if (rtsDef.ZusatzText != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.TXTZUS = multiRechtstatsache.Zusatztext ?? string.Empty;
            }
            else
            {
                rechtstatsache.TXTZUS = string.Empty;
            }

            // A forbidden name is sent as the empty natural-person shape from EmptyRTSName.
            if (rtsDef.Name != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.RTS_NAME = ToRTSName(multiRechtstatsache.Name.SubObject);
            }
            else
            {
                rechtstatsache.RTS_NAME = EmptyRTSName();
            }

            // A forbidden address is sent as the all-empty address.
            if (rtsDef.Adresse != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.RTS_ADRESSE = ToAdresse(multiRechtstatsache.Adresse.SubObject);
            }
            else
            {
                rechtstatsache.RTS_ADRESSE = EmptyAddresse();
            }

            // A blank description is sent as one empty line, the same as a forbidden one.
            if (rtsDef.Beschreibung != VivaRechtstatsacheLogic.Benoetigt.Verboten && string.IsNullOrWhiteSpace(multiRechtstatsache.Beschreibung) == false)
            {
                rechtstatsache.RTS = SplitTextIntoArray(multiRechtstatsache.Beschreibung, true);
            }
            else
            {
                rechtstatsache.RTS = new[] { string.Empty };
            }

            // The additional description is controlled by the Beschreibung setting, not by a
            // setting of its own. When the description is forbidden or the text is blank, TEXT
            // gets no entries.
            if (rtsDef.Beschreibung != VivaRechtstatsacheLogic.Benoetigt.Verboten && string.IsNullOrWhiteSpace(vivaRechtstatsache.Zusatzbeschreibung) == false)
            {
                foreach (var item in SplitTextIntoArray(vivaRechtstatsache.Zusatzbeschreibung, true))
                {
                    rechtstatsache.TEXT.Add(item);
                }
            }
            return rechtstatsache;
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaName"/> einen neuen Datensatz vom Typ <see cref="PE_NAME_RTS_E_Typ"/>.
        /// </summary>
        /// <param name="name">VivaName</param>
        /// <returns><see cref="PE_NAME_RTS_E_Typ"/></returns>
        internal static PE_NAME_RTS_E_Typ ToRTSName(VivaName name)
        {
            var rtsName = new PE_NAME_RTS_E_Typ();

            // A legal person gets name lines with emptyRowOnNull false, so a null Bezeichnung
            // leaves BEZEICHNUNG null. A natural person gets the four name parts with nulls as
            // empty strings, and no birth date.
            if (name.JuristischePerson)
            {
                rtsName.BEZEICHNUNG = SplitTextIntoArray(name.Bezeichnung, false);
            }
            else
            {
                rtsName.PE_NAME_RTS_E_Typ_1 = new PE_NAME_RTS_E_Typ_1
                {
                    NACHNAME = name.Nachname ?? string.Empty,
                    VORNAME = name.Vorname ?? string.Empty,
                    TITELVOR = name.Titel ?? string.Empty,
                    TITELNACH = name.TitelNach ?? string.Empty
                };
            }

            return rtsName;
        }


        /// <summary>
        /// Placeholder name for legal facts whose name is forbidden or unchanged. It always uses
        /// the natural-person shape with every part empty.
        /// </summary>
        internal static PE_NAME_RTS_E_Typ EmptyRTSName()
        {
            return new PE_NAME_RTS_E_Typ
                       {
                           PE_NAME_RTS_E_Typ_1 = new PE_NAME_RTS_E_Typ_1
                           {
                               NACHNAME = string.Empty,
                               TITELNACH = string.Empty,
                               TITELVOR = string.Empty,
                               VORNAME = string.Empty
                           }
                       };
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaUnternehmensdauer"/> einen neuen Datensatz vom Typ <see cref="DKZ04_E_Typ"/>.
        /// </summary>
        /// <param name="dauer">VivaUnternehmensdauer</param>
        /// <param name="skipVon">Unternehmensdatum von ist nie befüllt</param>
        /// <returns><see cref="DKZ04_E_Typ"/></returns>
        internal static DKZ04_E_Typ ToUnternehmensDauer(this VivaUnternehmensdauer dauer, bool skipVon = false)
        {
            // Returns null when no duration was entered, and callers then leave the duration
            // element unset.
            if (dauer.DauerAngegeben == false)
            {
                return null;
            }

            // A missing end date becomes a nil BIS element, and the duration text is sent line by
            // line.
            var unternehmensdauer = new DKZ04_E_Typ
                           {
                               BIS = ToNullableXmlDate(dauer.DauerBis),
                               TEXT = SplitTextIntoArray(dauer.DauertText, true),
                               DKZ04_E_Typ_1 = new DKZ04_E_Typ_1()
                           };


            // Every caller here passes skipVon as false. With true, VON is always sent as nil.
            if (skipVon == false)
            {
                // Starting with registration sends MITEINTRAGUNG true and a nil VON. Otherwise VON
                // is taken from DauerVon and is nil when that is empty.
                if (dauer.MitEintragung)
                {
                    unternehmensdauer.DKZ04_E_Typ_1.MITEINTRAGUNG = dauer.MitEintragung;
                    unternehmensdauer.DKZ04_E_Typ_1.VON = ToNullableXmlDate(null);
                }
                else
                {
                    unternehmensdauer.DKZ04_E_Typ_1.VON = ToNullableXmlDate(dauer.DauerVon);
                }
            }
            else
            {
                unternehmensdauer.DKZ04_E_Typ_1.VON = ToNullableXmlDate(null);
            }

            return unternehmensdauer;
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaFbAntrag"/> einen einen <see cref="FI_DKZ25_E_Typ"/>.
        /// </summary>
        /// <param name="antrag">VivaFbAntrag</param>
        /// <returns>FI_DKZ25_E_Typ</returns>
        internal static FI_DKZ25_E_Typ ToInternetSeite(this VivaFbAntrag antrag)
        {
            // A blank homepage gives null, so no internet element is written.
            if (string.IsNullOrWhiteSpace(antrag.Homepage))
            {
                return null;
            }

            return new FI_DKZ25_E_Typ { HOMEPAGE = antrag.Homepage };
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaFbAntrag"/> einen einen <see cref="FI_DKZ05_E_Typ"/>.
        /// </summary>
        /// <param name="antrag">VivaFbAntrag</param>
        /// <returns><see cref="FI_DKZ05_E_Typ"/></returns>
        internal static FI_DKZ05_E_Typ ToGeschäftszweig(this VivaFbAntrag antrag)
        {
            // A blank business line gives null. Otherwise the text is sent line by line.
            if (string.IsNullOrWhiteSpace(antrag.Geschaeftszweig))
            {
                return null;
            }

            return new FI_DKZ05_E_Typ { TEXT = SplitTextIntoArray(antrag.Geschaeftszweig, true) };
        }


        /// <summary>
        /// Erstellt aus einem <see cref="LxId"/> einen neuen Datensatz vom Typ <see cref="DKZ06_E_Typ"/>.
        /// </summary>
        /// <param name="sitz"><see cref="LxId"/></param>
        /// <returns><see cref="DKZ06_E_Typ"/></returns>
        internal static DKZ06_E_Typ ToFirmenSitz(this LxId sitz)
        {
            // The seat id is resolved to a PolitischeGemeinde through LxApp's object access. ORTNR
            // takes the municipality number and is never nilled, and SITZ takes its name.
            var firmenSitz = LxApp.Instance.ObjectAccess.GetObject<PolitischeGemeinde>(sitz);

            return new DKZ06_E_Typ
                       {
                           ORTNR = new XBNillableElem<string>
                                       {
                                           elemValue = firmenSitz.Number,
                                           isNilled = false
                                       },
                           SITZ = firmenSitz.Name
                       };
        }


        /// <summary>
        /// Erzeugt die Instanz <see cref="FI_DKZ02_E_Typ"/> aus dem Antrag.
        /// </summary>
        /// <param name="antrag">Der Antrag</param>
        /// <returns><see cref="FI_DKZ02_E_Typ"/></returns>
        internal static FI_DKZ02_E_Typ ToFirmenName(this VivaFbAntrag antrag)
        {
            // AUSLAND is true when the state of the application's own address is not domestic by
            // CountryLogic. The firm name is sent line by line.
            return new FI_DKZ02_E_Typ
                       {
                           AUSLAND = !CountryLogic.IsDomestic(antrag.Adresse.SubObject.Staat),
                           BEZEICHNUNG = SplitTextIntoArray(antrag.Firmenwortlaut, true)
                       };
        }


        /// <summary>
        /// Liefert eine leere Adresse.
        /// </summary>
        /// <returns>Adresse</returns>
        internal static DKZ03_E_Typ EmptyAddresse()
        {
            // Placeholder address in which every element is an empty string. It is sent for legal
            // facts whose address is forbidden or unchanged.
            return new DKZ03_E_Typ
                       {
                           HAUSNUMMER = string.Empty,
                           ORT = string.Empty,
                           PLZ = string.Empty,
                           STAAT = string.Empty,
                           STIEGE = string.Empty,
                           STRASSE = string.Empty,
                           TUERNUMMER = string.Empty,
                           ZUSTELLANWEISUNG = string.Empty,
                       };
        }


        /// <summary>
        /// Erstellt aus einem <see cref="VivaAdresse"/> einen einen <see cref="DKZ03_E_Typ"/>.
        /// </summary>
        /// <param name="adresse">VivaAdresse</param>
        /// <returns><see cref="DKZ03_E_Typ"/></returns>
        internal static DKZ03_E_Typ ToAdresse(this VivaAdresse adresse)
        {
            // Every text field turns null into an empty string. STAAT is the ISO3 code looked up
            // through CountryLogic, or empty when no state is set. ORT and PLZ start empty and are
            // filled below.
            var vivaAdr = new DKZ03_E_Typ
                              {
                                  HAUSNUMMER = adresse.Hausnummer ?? string.Empty,
                                  STAAT = adresse.Staat != null ? CountryLogic.GetFromId(adresse.Staat).Iso3 : string.Empty,
                                  STIEGE = adresse.Stiege ?? string.Empty,
                                  STRASSE = adresse.Strasse ?? string.Empty,
                                  TUERNUMMER = adresse.Tuer ?? string.Empty,
                                  ZUSTELLANWEISUNG = adresse.Zustellanweisung ?? string.Empty,
                                  ORT = string.Empty,
                                  PLZ = string.Empty
                              };

            // For a domestic address, place and postal code come from the postal-code record
            // referenced by PLZOrt, and the free-text fields are ignored. A foreign address, or
            // one without a state, uses the free-text Ort and Postleitzahl instead.
            if (adresse.Staat != null && CountryLogic.IsDomestic(adresse.Staat))
            {
                var ort = PostleitzahlLogic.GetFromId(adresse.PLZOrt);

                vivaAdr.ORT = ort.Bestimmungsort;
                vivaAdr.PLZ = ort.Plz;
            }
            else
            {
                vivaAdr.ORT = adresse.Ort ?? string.Empty;
                vivaAdr.PLZ = adresse.Postleitzahl ?? string.Empty;
            }


            return vivaAdr;
        }


        #endregion
    }
}
