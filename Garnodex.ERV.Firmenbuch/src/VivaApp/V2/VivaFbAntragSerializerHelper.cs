/*
 * Converts a company-register application, with its branches, persons, functions and legal facts,
 * into the generated FdbTypen schema objects that are serialized for submission. There are two
 * families of conversions. The founding variants (the Gruendung methods) emit complete records
 * keyed with the "neu" identifiers. The change variants compare a current entry with its original,
 * return true only when something must be sent and fill a freshly built output object through an
 * out parameter. Legal facts are attached to their owning branch, person or function by matching
 * Bezug and the owner's Id, and the address, name, seat, duration, date and text-splitting helpers
 * are shared by all of these conversions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.objsys.xbinder.runtime;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;
using FdbTypen = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V2
{
    /// <summary>
    /// Stateless helper; every method builds new schema objects from its arguments and the lookups
    /// it calls, so results can be combined freely by the callers that assemble the full
    /// application.
    /// </summary>
    internal static class VivaFbAntragSerializerHelper
    {
        #region Helpers
        /// <summary>
        /// Maps an optional date to a nillable element: null gives isNilled true with a null value,
        /// while a value is rendered through ToXmlDateString with isNilled false, so the element is
        /// always present in one of the two forms.
        /// </summary>
        internal static XBNillableElem<string> ToNullableXmlDate( DateTime? date)
        {
            return new XBNillableElem<string>()
                {
                    elemValue = (date != null) ? date.Value.ToXmlDateString() : null,
                    isNilled = date == null
                };
        }

        /// <summary>
        /// Multi-line text fields in the schema are string arrays, one element per line;
        /// emptyRowOnNull decides whether a null input yields a single empty line or a null array.
        /// </summary>
        internal static string[] SplitTextIntoArray(string input, bool emptyRowOnNull = true)
        {
            if (input == null && emptyRowOnNull)
            {
                // Several schema fields must not be null, so by default a null text becomes one
                // empty row instead of a missing array.
                return new[] { String.Empty };
            }
            
            // Splits only on Environment.NewLine and trims every line, keeping empty lines. For
            // example, where NewLine is "\r\n", "Zeile1 \r\n Zeile2" gives ["Zeile1", "Zeile2"]; a
            // text separated only by "\n" there stays a single element. An empty string gives [""]
            // because StringSplitOptions.None keeps the lone empty piece.
            return input == null ? null : input.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(a => a.Trim()).ToArray();
        }
        #endregion
        #region ZWL
        /// <summary>
        /// Builds the complete founding record for one branch, keyed by ZNRneu, with address, name,
        /// seat, optional business lines, duration, foreign-register data and every legal fact that
        /// refers to this branch. The Adresse and Dauer SubObjects must be non-null because they
        /// are read directly.
        /// </summary>
        internal static FdbTypen.ZWL_Gruendung_Typ ToZweigniederlassungGruendung(VivaZweigniederlassung vivaZweigniederlassung, VivaFbAntrag antrag)
        {
            var zwl_gruendung = new FdbTypen.ZWL_Gruendung_Typ()
            {
                KEY = new FdbTypen.KEY_ZWL_Gruendung_Typ()
                {
                    ZNRneu = vivaZweigniederlassung.Niederlassungskennung
                },
                ZWL_ADRESSE = ToAdresse(vivaZweigniederlassung.Adresse.SubObject),
                ZWL_NAME = new FdbTypen.ZW_DKZ02_E_Typ()
                {
                    BEZEICHNUNG = SplitTextIntoArray(vivaZweigniederlassung.Bezeichnung)
                },
                ZWL_SITZ = vivaZweigniederlassung.AuslaendischeZweigniederlassung ? null : ToFirmenSitz(vivaZweigniederlassung.Sitz),
                ZWL_UNTERNEHMENSDAUER =  ToUnternehmensDauer(vivaZweigniederlassung.Dauer.SubObject),
            };
            // The business-line element is only attached when there is non-blank text; otherwise
            // ZWL_GESCHAEFTSZWEIG stays unset.
            if (!String.IsNullOrWhiteSpace(vivaZweigniederlassung.Geschaeftszweige))
            {
                zwl_gruendung.ZWL_GESCHAEFTSZWEIG = new FdbTypen.ZW_DKZ05_E_Typ
                {
                    TEXT = SplitTextIntoArray(vivaZweigniederlassung.Geschaeftszweige)
                };
            }
            // This branch decides the final ZWL_SITZ: a foreign branch gets a nilled ORTNR with
            // its free-text foreign seat and the foreign-register block, while a domestic branch
            // gets the municipality lookup from ToFirmenSitz.
            if (vivaZweigniederlassung.AuslaendischeZweigniederlassung)
            {
                zwl_gruendung.ZWL_AUSLSITZ = new FdbTypen.DKZ17_E_Typ
                {
                    AUSL_FN = !String.IsNullOrWhiteSpace(vivaZweigniederlassung.AuslaendischeFirmenbuchnummer) ? vivaZweigniederlassung.AuslaendischeFirmenbuchnummer.Trim() : null,
                    AUSL_SITZ = SplitTextIntoArray(vivaZweigniederlassung.AuslaendischerSitzRegistriert)
                };

                zwl_gruendung.ZWL_SITZ = new FdbTypen.DKZ06_E_Typ
                {
                    ORTNR = new XBNillableElem<string>(null, true),
                    SITZ = vivaZweigniederlassung.AuslaendischerSitz
                };
            }
            else
            {
                zwl_gruendung.ZWL_SITZ = ToFirmenSitz(vivaZweigniederlassung.Sitz);
            }
            
            // Legal facts are linked by Bezug and the branch's Id, so each fact whose
            // BezugZweigniederlassung equals this branch ends up in the record in the order of
            // antrag.Rechtstatsache.
            foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Zweigniederlassung && c.BezugZweigniederlassung == vivaZweigniederlassung.Id))
            {
                zwl_gruendung.RECHTSTATSACHE.Add(ToRechtstatsacheGruendung(vivaRechtstatsache));
            }
            return zwl_gruendung;
        }

        /// <summary>
        /// Convert to FieldNotation-Serializer differences
        /// </summary>
        /// <param name="current"></param>
        /// <param name="original"></param>
        /// <param name="typ"></param>
        /// <returns>TRUE if has changed</returns>
        internal static bool ToZweigniederlassung(VivaZweigniederlassung current, VivaZweigniederlassung original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out FdbTypen.ZWL_Typ typ)
        {
            // The checks below run in a fixed order: a new branch gets a full record with ZNRneu,
            // a branch deleted since the original gets a deletion marker, a changed and not
            // deleted branch gets only its changed parts keyed by ZNR, and anything else returns
            // false. typ is always assigned, even when false is returned, and original must be
            // non-null once the entry is not new.
            var isNew = VivaZweigniederlassungLogic.IsListEntryNew(current);
            typ = new FdbTypen.ZWL_Typ
            {
                KEY = new FdbTypen.KEY_ZWL_Typ()
                {
                    KEY_ZWL_Typ_1 = new FdbTypen.KEY_ZWL_Typ_1()
                }
            };

            // New entries carry the "neu" key because they have no register number yet; all
            // descriptive parts are sent, just as in the founding conversion.
            if (isNew)
            {
                typ.KEY.KEY_ZWL_Typ_1.ZNRneu = current.Niederlassungskennung;
                typ.ZWL_Typ_2 = new FdbTypen.ZWL_Typ_2()
                {
                    ZWL_Typ_3 = new FdbTypen.ZWL_Typ_3()
                    {
                        ZWL_ADRESSE = ToAdresse(current.Adresse.SubObject),
                        ZWL_GESCHAEFTSZWEIG = new FdbTypen.ZW_DKZ05_E_Typ() { TEXT = SplitTextIntoArray(current.Geschaeftszweige) },
                        ZWL_NAME = new FdbTypen.ZW_DKZ02_E_Typ()
                        {
                            BEZEICHNUNG = SplitTextIntoArray(current.Bezeichnung)
                        },
                            ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(current.Dauer.SubObject),
                    }
                };
                if (String.IsNullOrWhiteSpace(current.Geschaeftszweige))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_GESCHAEFTSZWEIG = new FdbTypen.ZW_DKZ05_E_Typ
                    {
                        TEXT = SplitTextIntoArray(current.Geschaeftszweige)
                    };
                }
                if (current.AuslaendischeZweigniederlassung)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new FdbTypen.DKZ17_E_Typ
                    {
                        AUSL_FN = !String.IsNullOrWhiteSpace(current.AuslaendischeFirmenbuchnummer) ? current.AuslaendischeFirmenbuchnummer.Trim() : null,
                        AUSL_SITZ = SplitTextIntoArray(current.AuslaendischerSitzRegistriert)
                    };
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = new FdbTypen.DKZ06_E_Typ
                    {
                        ORTNR = new XBNillableElem<string>(null, true),
                        SITZ = current.AuslaendischerSitz
                    };
                }
                else
                {
                    // For a domestic branch the seat is resolved from the municipality id, which
                    // gives both ORTNR and the seat name.
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = ToFirmenSitz(current.Sitz);
                }
                foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == current.Id))
                {
                    // With a null original, org stays null; ToRechtstatsache handles a fact that
                    // is itself new, or new and deleted, without reading that original.
                    var org = original == null ? null : originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == original.Id);
                    FdbTypen.RECHTSTATSACHE_Typ rechtstatsache;
                    if (ToRechtstatsache(vivaRechtstatsache, org, out rechtstatsache))
                    {
                        typ.RECHTSTATSACHE.Add(rechtstatsache);
                    }
                }
                return true;
            }
            // Deletion is only reported on the transition from not deleted to deleted, so an entry
            // that was already deleted in the original yields false here. The empty ZW_LOESCHUNG
            // string acts as the deletion marker, together with the existing ZNR key.
            if (current.Deleted && !original.Deleted)
            {
                typ.KEY.KEY_ZWL_Typ_1.ZNR = current.Niederlassungskennung;
                typ.ZWL_Typ_2 = new FdbTypen.ZWL_Typ_2()
                {
                    ZW_LOESCHUNG = String.Empty
                };
                return true;
            }
            // The not-deleted guard keeps a branch that is still deleted from being sent as a
            // change.
            if (VivaZweigniederlassungLogic.ZweigniederlassungDiffers(current, original, true) && !current.Deleted)
            {
                typ.KEY.KEY_ZWL_Typ_1.ZNR = current.Niederlassungskennung;

                typ.ZWL_Typ_2 = new FdbTypen.ZWL_Typ_2()
                {
                    ZWL_Typ_3 = new FdbTypen.ZWL_Typ_3()
                };
                if (VivaAdresseLogic.AdresseDiffers(current.Adresse.SubObject, original.Adresse.SubObject))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_ADRESSE = ToAdresse(current.Adresse.SubObject);
                }
                if (VivaUnternehmensdauerLogic.DauerDiffers(current.Dauer.SubObject, original.Dauer.SubObject))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(current.Dauer.SubObject);
                }
                // Name and business lines are compared as raw strings, so even a change in line
                // breaks or surrounding spaces triggers a resend of the whole text.
                if (current.Bezeichnung != original.Bezeichnung)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_NAME = new FdbTypen.ZW_DKZ02_E_Typ()
                    {
                        BEZEICHNUNG = SplitTextIntoArray(current.Bezeichnung)
                    };
                }
                if (current.Geschaeftszweige != original.Geschaeftszweige)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_GESCHAEFTSZWEIG = new FdbTypen.ZW_DKZ05_E_Typ
                    {
                        TEXT = SplitTextIntoArray(current.Geschaeftszweige)
                    };
                }
                // Foreign-register data and the seat are resent when the branch became foreign, or
                // when one of their own fields changed. For example, switching a domestic branch
                // to foreign sends both ZWL_AUSLSITZ and a ZWL_SITZ with a nilled ORTNR.
                if (current.AuslaendischeZweigniederlassung)
                {
                    if (!original.AuslaendischeZweigniederlassung
                        || current.AuslaendischeFirmenbuchnummer != original.AuslaendischeFirmenbuchnummer
                        || current.AuslaendischerSitzRegistriert != original.AuslaendischerSitzRegistriert)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new FdbTypen.DKZ17_E_Typ
                        {
                            AUSL_FN = !String.IsNullOrWhiteSpace(current.AuslaendischeFirmenbuchnummer) ? current.AuslaendischeFirmenbuchnummer.Trim() : null,
                            AUSL_SITZ = SplitTextIntoArray(current.AuslaendischerSitzRegistriert)
                        };
                    }
                    if (!original.AuslaendischeZweigniederlassung || current.AuslaendischerSitz != original.AuslaendischerSitz)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = new FdbTypen.DKZ06_E_Typ
                        {
                            ORTNR = new XBNillableElem<string>(null, true),
                            SITZ = current.AuslaendischerSitz
                        };
                    }
                }
                else
                {
                    // When a foreign branch becomes domestic, an AUSLSITZ block with null number
                    // and null seat lines is sent to clear the foreign-register data; the domestic
                    // seat is only sent if the Sitz id itself differs.
                    if (original.AuslaendischeZweigniederlassung)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new FdbTypen.DKZ17_E_Typ()
                        {
                            AUSL_FN = null,
                            AUSL_SITZ = null
                        };
                    }
                    if (current.Sitz != original.Sitz)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = ToFirmenSitz(current.Sitz);
                    }
                }

                foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == current.Id))
                {
                    // In the change case, the original fact is matched by owner Id and also by
                    // Kennung, so each current fact is compared with its own counterpart. When no
                    // counterpart exists, org is null.
                    var org = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == original.Id && a.Kennung == vivaRechtstatsache.Kennung);
                    FdbTypen.RECHTSTATSACHE_Typ rechtstatsache;
                    if (ToRechtstatsache(vivaRechtstatsache, org, out rechtstatsache))
                    {
                        typ.RECHTSTATSACHE.Add(rechtstatsache);
                    }
                }

                return true;
            }
            return false;
        }
        #endregion
        #region Funktion
        /// <summary>
        /// Builds a function change record for any generated function type T by reflection. T must
        /// expose KEY of type KEY_FUN_Typ, a RECHTSTATSACHE list and one wrapping property whose
        /// name starts with T's name; otherwise NotSupportedException is thrown. The result is true
        /// when the function is new, newly deleted or changed, or when any of its legal facts
        /// produced a change record.
        /// </summary>
        internal static bool ToFunktion<T>(VivaFunktion current, VivaFunktion original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out T typ)
            where T : XBComplexType
        {
            // Activator.CreateInstance needs a public parameterless constructor on T; the
            // RECHTSTATSACHE list read below is the one that instance already holds.
            typ = (T)Activator.CreateInstance(typeof(T));
            var keyProp = typeof(T).GetProperty("KEY");
            if (keyProp?.PropertyType == typeof(FdbTypen.KEY_FUN_Typ) )
            {
                var keyInstance = Activator.CreateInstance<FdbTypen.KEY_FUN_Typ>();
                keyInstance.KEY_FUN_Typ_1 = new FdbTypen.KEY_FUN_Typ_1();
                // First throws InvalidOperationException when no person in the application has the
                // function's person Id. An unregistered person is referenced by PNRneu and a
                // registered one by PNR.
                var person = antrag.Personen.First(a => a.Id == current.Person);
                var isNew = VivaPersonLogic.IsListEntryNew(person);
                if (isNew)
                {
                    keyInstance.KEY_FUN_Typ_1.PNRneu = person.PersKennung;
                }
                else
                {
                    keyInstance.KEY_FUN_Typ_1.PNR = person.PersKennung;
                }
                keyProp.SetValue(typ, keyInstance);
            }
            else
            {
                throw new NotSupportedException($"Unsupported KEY type '{keyProp?.PropertyType}");
            }

            // hasChanged can become true from legal facts alone, so a function whose own data is
            // unchanged is still reported when one of its facts changed.
            bool hasChanged = false;
            var rechtstatsacheProp = typeof(T).GetProperty("RECHTSTATSACHE");
            if (rechtstatsacheProp?.PropertyType == typeof(IList<FdbTypen.RECHTSTATSACHE_Typ>) )
            {
                var rechtstatsachen = rechtstatsacheProp.GetValue(typ) as IList<FdbTypen.RECHTSTATSACHE_Typ>;
                foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Funktion && c.BezugFunktion == current.Id))
                {
                    // Matches the original fact by function Id and Kennung; for a new function
                    // original is null and so is org.
                    var org = original == null ? null : originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Funktion && a.BezugFunktion == original.Id && a.Kennung == vivaRechtstatsache.Kennung);
                    FdbTypen.RECHTSTATSACHE_Typ rechtstatsache;
                    if (ToRechtstatsache(vivaRechtstatsache, org, out rechtstatsache))
                    {
                        rechtstatsachen.Add(rechtstatsache);
                        hasChanged = true;
                    }
                }
            }
            else
            {
                throw new NotSupportedException($"Unsupported RECHTSTATSACHE type '{rechtstatsacheProp?.PropertyType}");
            }
            //Rest is in FUN or FUN_GRUENDUNG or FUN_GS
            var wrappingType = typeof(T).GetProperties().FirstOrDefault(a => a.Name.StartsWith(typeof(T).Name));
            // The wrapping property is found by name prefix. For example, for a type named
            // FUN_GS_Typ, any property whose name starts with "FUN_GS_Typ" qualifies, and the
            // first such property returned by GetProperties is taken.
            if (wrappingType == null)
            {
                throw new NotSupportedException($"WrappingProperty not found in {typeof(T)}");
            }

            // The wrapping instance is created and attached before branching, so typ contains it
            // even when nothing changed and false is returned.
            var wrappingInstance = Activator.CreateInstance(wrappingType.PropertyType);
            wrappingType.SetValue(typ, wrappingInstance);

            // A null original means the function did not exist before, so all function data is
            // written regardless of comparisons.
            if (original == null)
            {
                // New

                // Create Funktiondaten
                var e = CreateFunktionsdaten();
                // SetFunktionsdaten builds a new object of the FUN_FUNKTIONSDATEN property type
                // and it is stored on whichever object CreateFunktionsdaten resolved, either the
                // wrapper itself or its inner level.
                object newFunktiondaten = SetFunktionsdaten(e.Item1, current, antrag);
                e.Item1.SetValue(e.Item2, newFunktiondaten);

                // Only the shareholder variant FUN_GS_Typ_3 carries capital data.
                // SetFunktionsdaten skips KAPITAL and WHR, so they are filled here onto the object
                // it returned, or onto a new one if none is there.
                var fun_gs = e.Item2 as FUN_GS_Typ_3;
                if (fun_gs != null)
                {
                    // For Gesellschafter we have a small deal
                    if (current.Kapital != null)
                    {
                        if (fun_gs.FUN_FUNKTIONSDATEN == null)
                        {
                            fun_gs.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ()
                            {
                                KAPITAL = current.Kapital.GetValueOrDefault(),
                                WHR = current.KapitalWaehrung,
                            };
                        }
                        else
                        {
                            // We added this funkiondaten before
                            fun_gs.FUN_FUNKTIONSDATEN.KAPITAL = current.Kapital.GetValueOrDefault();
                            fun_gs.FUN_FUNKTIONSDATEN.WHR = current.KapitalWaehrung;
                        }
                    }
                    // The paid-in block is emitted when a paid-in currency is set, not when an
                    // amount is set. For example, with Einbezahlt null and a currency given,
                    // EINBEZAHLT is sent as 0 through GetValueOrDefault.
                    if (current.EinbezahlWaehrung != null)
                    {
                        fun_gs.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ
                        {
                            EINBEZAHLT = current.Einbezahlt.GetValueOrDefault(),
                            WHR = current.EinbezahlWaehrung
                        };
                    }
                    // The founding-privilege block depends on the amount instead; a null currency
                    // is passed through as WHR.
                    if (current.Gruendungsprivileg != null)
                    {
                        fun_gs.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ
                        {
                            WHR = current.GruendungsprivilegWaehrung,
                            KAPITAL_PRIVILEG = current.Gruendungsprivileg.GetValueOrDefault()
                        };
                    }
                }

                // Action performed anyway
                hasChanged = true;
            }
            else if(current.Deleted && !original.Deleted)
            {
                // Deleted
                var fun_loe = wrappingType.PropertyType.GetProperty("FUN_LOESCHUNG");
                // The wrapping type must expose FUN_LOESCHUNG; an empty string on it marks the
                // function as deleted, and only on the transition from not deleted to deleted.
                fun_loe.SetValue(wrappingInstance, String.Empty);

                // Action performed anyway
                hasChanged = true;
            }
            else if (VivaFunktionLogic.FunktionDiffers(current, original) && !current.Deleted)
            {
                // Changed
                var e = CreateFunktionsdaten();
                // For shareholders, only the capital, paid-in and founding-privilege blocks whose
                // amount or currency changed are sent; the other function data is not rewritten.
                var fun_gs = e.Item2 as FUN_GS_Typ_3 ;
                if (fun_gs != null)
                {
                    // Comparing the nullable amounts with != treats null and 0 as different, so
                    // clearing an amount is reported and then sent as 0.
                    if (current.Kapital != original.Kapital || current.KapitalWaehrung != original.KapitalWaehrung)
                    {
                        fun_gs.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ()
                        {
                            KAPITAL = current.Kapital.GetValueOrDefault(),
                            WHR = current.KapitalWaehrung
                        };
                    }
                    if (current.Einbezahlt != original.Einbezahlt || current.EinbezahlWaehrung != original.EinbezahlWaehrung)
                    {
                        fun_gs.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ()
                        {
                            EINBEZAHLT = current.Einbezahlt.GetValueOrDefault(),
                            WHR = current.EinbezahlWaehrung
                        };
                    }
                    if (current.Gruendungsprivileg != original.Gruendungsprivileg || current.GruendungsprivilegWaehrung != original.GruendungsprivilegWaehrung)
                    {
                        fun_gs.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ()
                        {
                            WHR = current.GruendungsprivilegWaehrung,
                            KAPITAL_PRIVILEG = current.Gruendungsprivileg.GetValueOrDefault()
                        };
                    }
                }
                else
                {
                    // For every other function type, any detected difference resends the complete
                    // function data instead of only the changed fields.
                    object newFunktiondaten = SetFunktionsdaten(e.Item1, current, antrag);
                    e.Item1.SetValue(e.Item2, newFunktiondaten);
                }
                hasChanged = true;
            }

            return hasChanged;

            (PropertyInfo, object) CreateFunktionsdaten()
            {
                var funktionsdatenProperty = wrappingType.PropertyType.GetProperty("FUN_FUNKTIONSDATEN");

                object inner;

                // Some generated types nest one more level: when the wrapper lacks
                // FUN_FUNKTIONSDATEN, the inner property whose name starts with T's name is
                // instantiated and attached to the wrapper, and FUN_FUNKTIONSDATEN is looked up
                // there. A missing inner property raises NotSupportedException, a missing data
                // property NullReferenceException.
                if (funktionsdatenProperty == null)
                {
                    // Need for Generic classes!
                    var wrappingInnerType = wrappingType.PropertyType.GetProperties().FirstOrDefault(a => a.Name.StartsWith(typeof(T).Name));
                    if (wrappingInnerType == null)
                    {
                        throw new NotSupportedException($"InnerWrappingProperty not found in {wrappingType.PropertyType}");
                    }

                    inner = Activator.CreateInstance(wrappingInnerType.PropertyType);
                    wrappingInnerType.SetValue(wrappingInstance, inner);
                    funktionsdatenProperty = wrappingInnerType.PropertyType.GetProperty("FUN_FUNKTIONSDATEN");
                    if (funktionsdatenProperty == null)
                    {
                        throw new NullReferenceException("Unknown property 'FUN_FUNKTIONSDATEN'");
                    }
                }
                else
                {
                    inner = wrappingInstance;
                }

                return (funktionsdatenProperty, inner);
            }
        }

        /// <summary>
        /// Builds an instance of funktionProperty's type and fills it by walking all of its public
        /// properties by name. Each property must be one of the known names or a nested wrapper
        /// whose name starts with the data type's name; any other property throws
        /// NotSupportedException. A new field in a generated type therefore needs a case here
        /// before conversion succeeds.
        /// </summary>
        internal static object SetFunktionsdaten(PropertyInfo funktionProperty, VivaFunktion funktion, VivaFbAntrag antrag)
        {
            // Generated types declare some date fields either as nillable elements or as plain
            // strings; the check decides which form to write.
            bool IsNilable(PropertyInfo p)
            {
                return p.PropertyType == typeof(XBNillableElem<string>);
            }

            var funktionData = Activator.CreateInstance(funktionProperty.PropertyType);
            foreach (var prop in funktionProperty.PropertyType.GetProperties())
            {
                var name = prop.Name;
                switch (name)
                {
                    // Capital fields are left unset here and filled by the callers, which know
                    // whether the function is a shareholder function.
                    case "KAPITAL":
                    case "WHR": // Handled by a name + wert check
                        continue;
                    case "DATBIS":
                        if (IsNilable(prop))
                        {
                            prop.SetValue(funktionData, ToNullableXmlDate(funktion.Bis));
                        }
                        else
                        {
                            // The plain-string form cannot express a missing date, so Bis must
                            // have a value here; Value throws InvalidOperationException otherwise.
                            prop.SetValue(funktionData, funktion.Bis.Value.ToXmlDateString());
                        }
                        continue;
                    case "VERTRETUNGSART":
                        // Missing representation texts are written as empty strings, so these
                        // elements are always present.
                        prop.SetValue(funktionData, funktion.Vertretungsart ?? String.Empty);
                        continue;
                    case "DATVON":
                        if (IsNilable(prop))
                        {
                            prop.SetValue(funktionData, ToNullableXmlDate(funktion.Von));
                        }
                        else
                        {
                            // As with DATBIS, the plain-string form requires Von to have a value.
                            prop.SetValue(funktionData, funktion.Von.Value.ToXmlDateString());
                        }
                        
                        continue;
                    case "TXTVERTR":
                        prop.SetValue(funktionData, SplitTextIntoArray(funktion.Vertretungstext));
                        continue;
                    case "VSBEIDE":
                        prop.SetValue(funktionData, funktion.ZusatzVertretung ?? String.Empty);
                        continue;
                    case "VERTRETUNGSBEFUGTNURFUER":
                        // The list is the one held by the freshly created instance; entries are
                        // added to it instead of assigning a new list.
                        var vertretungsbefugtNurFuer = prop.GetValue(funktionData) as IList<XBNillableElem<string>>;
                        if (funktion.VivaVertretungsbefugnis.Count > 0)
                        {
                            // Each representation restriction is turned into the referenced
                            // branch's Niederlassungskennung; restrictions whose branch Id is not
                            // in the application are skipped.
                            foreach (var vert in funktion.VivaVertretungsbefugnis)
                            {
                                var zweigniederlassung = antrag.Zweigniederlassungen.FirstOrDefault(a => a.Id == vert.Zweigniederlassung);
                                if (zweigniederlassung != null)
                                {
                                    vertretungsbefugtNurFuer.Add(new XBNillableElem<string>()
                                    {
                                        elemValue = zweigniederlassung.Niederlassungskennung,
                                        isNilled = false
                                    });
                                }
                            }
                        }

                        // An empty list is replaced by one nilled element, so the element is
                        // always sent. For example, two restrictions of which one matches a branch
                        // give a list of one; none matching gives one nilled entry.
                        if (vertretungsbefugtNurFuer.Count == 0)
                        {
                            vertretungsbefugtNurFuer.Add(new XBNillableElem<string>()
                            {
                                elemValue = null,
                                isNilled = true,
                            });
                        }
                        continue;
                    default:
                        // A property named with the data type's own name as prefix is a nested
                        // group; it is created, attached and filled by the inner switch.
                        if (prop.Name.StartsWith(funktionProperty.PropertyType.Name))
                        {
                            var innerFundData = Activator.CreateInstance(prop.PropertyType);
                            prop.SetValue(funktionData, innerFundData);

                            foreach (var p in prop.PropertyType.GetProperties())
                            {
                                switch (p.Name)
                                {
                                    case "DATVON":
                                        // DATVON and MITEINTRAGUNG exclude each other: with
                                        // MitEintragung set, the start date is skipped and only
                                        // the flag is written; without it, the date is written and
                                        // the flag is left unset.
                                        if (funktion.MitEintragung)
                                        {
                                            break;
                                        }
                                        // The plain-string variant again requires Von to have a
                                        // value.
                                        if (IsNilable(p))
                                        {
                                            p.SetValue(innerFundData,
                                                ToNullableXmlDate(funktion.Von));
                                        }
                                        else
                                        {
                                            p.SetValue(innerFundData, funktion.Von.Value.ToXmlDateString());
                                        }
                                        break;
                                    case "MITEINTRAGUNG":
                                        if (!funktion.MitEintragung)
                                        {
                                            break;
                                        }
                                        p.SetValue(innerFundData, funktion.MitEintragung);
                                        break;
                                    case "VSBEIDE":
                                        p.SetValue(innerFundData, funktion.ZusatzVertretung ?? String.Empty);
                                        break;
                                    case "TXTVERTR":
                                        p.SetValue(innerFundData, SplitTextIntoArray(funktion.Vertretungstext));
                                        break;
                                    // BEZPNR is only written for a referenced person that is
                                    // already registered; a new person is referenced through
                                    // BEZPNRneu below. Both lookups use First, which throws if the
                                    // BezugPerson Id is not in the application.
                                    case "BEZPNR":
                                        var person = antrag.Personen.First(a => a.Id == funktion.BezugPerson);
                                        if (VivaPersonLogic.IsListEntryNew(person))
                                        {
                                            break;
                                        }
                                        p.SetValue(innerFundData, person.PersKennung);
                                        break;
                                    case "BEZPNRneu":
                                        var person2 = antrag.Personen.First(a => a.Id == funktion.BezugPerson);
                                        if (VivaPersonLogic.IsListEntryNew(person2))
                                        {
                                            p.SetValue(innerFundData, person2.PersKennung);
                                        }
                                        break;
                                    default:
                                        throw new NotSupportedException("Unknown property '" + prop.Name + "'");
                                }
                            }
                        }
                        else
                        {
                            throw new NotSupportedException("Unknown property '" + prop.Name + "'");
                        }
                        continue;
                }

            }
            return funktionData;
        }

        /// <summary>
        /// Builds a function for the founding application. T must expose KEY of type
        /// KEY_FUN_Gruendung_Typ, a RECHTSTATSACHE list of founding facts and FUN_FUNKTIONSDATEN
        /// directly on T; each is checked, and a wrong layout throws.
        /// </summary>
        internal static T ToFunktionGruendung<T>(VivaFunktion funktion, VivaFbAntrag antrag)
            where T : XBComplexType
        {
            var typ = (T)Activator.CreateInstance(typeof(T));
            var keyProp = typeof(T).GetProperty("KEY");
            if (keyProp?.PropertyType == typeof(FdbTypen.KEY_FUN_Gruendung_Typ))
            {
                var keyInstance = Activator.CreateInstance<FdbTypen.KEY_FUN_Gruendung_Typ>();
                // In a founding every person is new, so the key always uses PNRneu.
                keyInstance.PNRneu = antrag.Personen.First(a => a.Id == funktion.Person).PersKennung;
                keyProp.SetValue(typ, keyInstance);
            }
            else
            {
                throw new NotSupportedException($"Unsupported KEY type '{keyProp?.PropertyType}");
            }

            var rechtstatsacheProp = typeof(T).GetProperty("RECHTSTATSACHE");
            if (rechtstatsacheProp?.PropertyType == typeof(IList<FdbTypen.RECHTSTATSACHE_Gruendung_Typ>))
            {
                var rechtstatsachen = rechtstatsacheProp.GetValue(typ) as IList<FdbTypen.RECHTSTATSACHE_Gruendung_Typ>;
                // Every legal fact of this function is converted as a founding fact, with no
                // comparison against an original.
                foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Funktion && c.BezugFunktion == funktion.Id))
                {
                    rechtstatsachen.Add(ToRechtstatsacheGruendung(vivaRechtstatsache));
                }
            }
            else
            {
                throw new NotSupportedException($"Unsupported RECHTSTATSACHE type '{rechtstatsacheProp?.PropertyType}");
            }

            var funktionsdatenProperty = typeof(T).GetProperty("FUN_FUNKTIONSDATEN");
            if (funktionsdatenProperty != null)
            {
                object stuff = SetFunktionsdaten(funktionsdatenProperty, funktion, antrag);
                funktionsdatenProperty.SetValue(typ, stuff);

                // For the shareholder founding type the capital blocks are filled after
                // SetFunktionsdaten, which skips KAPITAL and WHR; the paid-in block again depends
                // on the currency and the founding privilege on the amount.
                var fun_sgm = typ as FUN_GS_Gruendung_Typ;
                if (fun_sgm != null)
                {
                    if (funktion.Kapital != null)
                    {
                        if (fun_sgm.FUN_FUNKTIONSDATEN == null)
                        {
                            fun_sgm.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ()
                            {
                                KAPITAL = funktion.Kapital.GetValueOrDefault(),
                                WHR = funktion.KapitalWaehrung
                            };
                        }
                        else
                        {
                            fun_sgm.FUN_FUNKTIONSDATEN.KAPITAL = funktion.Kapital.GetValueOrDefault();
                            fun_sgm.FUN_FUNKTIONSDATEN.WHR = funktion.KapitalWaehrung;
                        }
                    }
                    if (funktion.EinbezahlWaehrung != null)
                    {
                        fun_sgm.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ()
                        {
                            EINBEZAHLT = funktion.Einbezahlt.GetValueOrDefault(),
                            WHR = funktion.EinbezahlWaehrung
                        };
                    }
                    if (funktion.Gruendungsprivileg != null)
                    {
                        fun_sgm.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ()
                        {
                            WHR = funktion.GruendungsprivilegWaehrung,
                            KAPITAL_PRIVILEG = funktion.Gruendungsprivileg.GetValueOrDefault()
                        };
                    }
                }
            }
            else
            {
                throw new NullReferenceException("Unknown property 'FUN_FUNKTIONSDATEN'");
            }

            return typ;
        }

        #endregion
        #region Person
        /// <summary>
        /// Convert to FieldNotation-Serializer differences
        /// </summary>
        /// <param name="current"></param>
        /// <param name="original"></param>
        /// <param name="typ"></param>
        /// <returns>TRUE if has changed</returns>
        internal static bool ToPerson(VivaPerson current, VivaPerson original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out FdbTypen.PER_Typ typ)
        {
            // Uses the same sequence as the branch conversion, without a deletion case: a new
            // person gets a full record with PNRneu, a differing person gets the changed parts
            // with PNR, and otherwise the result is false. typ is always assigned.
            var isNew = VivaPersonLogic.IsListEntryNew(current);

            typ = new FdbTypen.PER_Typ
            {
                KEY = new FdbTypen.KEY_PER_Typ()
                {
                    KEY_PER_Typ_1 = new FdbTypen.KEY_PER_Typ_1()
                }
            };
            if (isNew)
            {
                typ.KEY.KEY_PER_Typ_1.PNRneu = current.PersKennung;
                typ.PER_ADRESSE = ToAdresse(current.Adresse.SubObject);
                // The foreign-register block is only sent when a foreign legal form is given; the
                // other foreign fields are passed as they are.
                if (!String.IsNullOrWhiteSpace(current.AuslaendischeRechtsform))
                {
                    typ.PER_AUSLAENDISCHESREGISTER = new FdbTypen.PE_DKZ06_E_Typ
                    {
                        AUSL_FN = current.AuslaendischesFirmenbuchnummer,
                        AUSL_FORM = current.AuslaendischeRechtsform,
                        AUSL_HG = SplitTextIntoArray(current.AuslaendischesHandelsgericht),
                        AUSL_SITZ = current.AuslaendischerSitz,
                    };
                }
                var name = current.Name.SubObject;

                // A legal person is described by a multi-line designation and, if a register code
                // is present, its formatted code. A natural person is described by name parts and
                // birth date.
                if (name.JuristischePerson)
                {
                    
                    if (!String.IsNullOrWhiteSpace(name.Code))
                    {
                        typ.PER_JURISTISCH = new FdbTypen.PE_DKZ09_E_Typ
                        {
                            PE_FNR = FormatCode(name.Code),
                        };
                    }
                    typ.PER_NAME = new FdbTypen.PE_DKZ02_E_Typ()
                    {
                        BEZEICHNUNG = SplitTextIntoArray(name.Bezeichnung), // NOT NULL! Empty array!
                    };
                }
                else
                {
                    // Geburtsdatum.Value requires a birth date for natural persons; missing titles
                    // become empty strings.
                    typ.PER_NAME = new FdbTypen.PE_DKZ02_E_Typ()
                    {
                        PE_NAME_E_Typ_1 = new FdbTypen.PE_NAME_E_Typ_1()
                        {
                            VORNAME = name.Vorname,
                            NACHNAME = name.Nachname,
                            GEBURTSDATUM = current.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                            TITELNACH = name.TitelNach ?? String.Empty,
                            TITELVOR = name.Titel ?? String.Empty
                        }
                    };
                }
                foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Person && a.BezugPerson == current.Id))
                {
                    var org = original == null ? null : originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Person && a.BezugPerson == original.Id);
                    FdbTypen.RECHTSTATSACHE_Typ rechtstatsache;
                    if (ToRechtstatsache(vivaRechtstatsache, org, out rechtstatsache))
                    {
                        typ.RECHTSTATSACHE.Add(rechtstatsache);
                    }
                }
                return true;
            }
            else if (VivaPersonLogic.PersonDiffers(current, original, true))
            {
                typ.KEY.KEY_PER_Typ_1.PNR = current.PersKennung;
                if (VivaAdresseLogic.AdresseDiffers(current.Adresse.SubObject, original.Adresse.SubObject))
                {
                    typ.PER_ADRESSE = ToAdresse(current.Adresse.SubObject);
                }
                // The name block is rebuilt in full whenever NameDiffers reports a change, using
                // the current person type.
                if (VivaNameLogic.NameDiffers(current.Name.SubObject, original.Name.SubObject))
                {
                    if (current.Name.SubObject.JuristischePerson)
                    {
                        typ.PER_NAME = new FdbTypen.PE_DKZ02_E_Typ()
                        {
                            BEZEICHNUNG = SplitTextIntoArray(current.Name.SubObject.Bezeichnung), // NOT NULL! Empty array!
                        };
                    }
                    else
                    {
                        typ.PER_NAME = new FdbTypen.PE_DKZ02_E_Typ()
                        {
                            PE_NAME_E_Typ_1 = new FdbTypen.PE_NAME_E_Typ_1()
                            {
                                VORNAME = current.Name.SubObject.Vorname,
                                NACHNAME = current.Name.SubObject.Nachname,
                                GEBURTSDATUM = current.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                                TITELNACH = current.Name.SubObject.TitelNach ?? String.Empty,
                                TITELVOR = current.Name.SubObject.Titel ?? String.Empty
                            }
                        };
                    }
                }
                // The register code is sent only when it changed and the new value is not blank,
                // so clearing the code is not sent.
                if (current.Name.SubObject.Code != original.Name.SubObject.Code && !String.IsNullOrWhiteSpace(current.Name.SubObject.Code))
                {
                    typ.PER_JURISTISCH = new FdbTypen.PE_DKZ09_E_Typ
                    {
                        PE_FNR = FormatCode(current.Name.SubObject.Code)
                    };
                }

                // The foreign-register block is resent in full whenever the comparison with the
                // false flag reports a difference, even if other parts also changed.
                if (VivaPersonLogic.PersonDiffers(current, original, false))
                {
                    typ.PER_AUSLAENDISCHESREGISTER = new FdbTypen.PE_DKZ06_E_Typ
                    {
                        AUSL_FN = current.AuslaendischesFirmenbuchnummer,
                        AUSL_FORM = current.AuslaendischeRechtsform,
                        AUSL_HG = SplitTextIntoArray(current.AuslaendischesHandelsgericht),
                        AUSL_SITZ = current.AuslaendischerSitz,
                    };
                }

                foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Person && a.BezugPerson == current.Id))
                {
                    // The original fact is matched by person Id and Kennung, the same rule as for
                    // branches and functions.
                    var org = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Person && a.BezugPerson == original.Id && a.Kennung == vivaRechtstatsache.Kennung);
                    FdbTypen.RECHTSTATSACHE_Typ rechtstatsache;
                    if (ToRechtstatsache(vivaRechtstatsache, org , out rechtstatsache))
                    {
                        typ.RECHTSTATSACHE.Add(rechtstatsache);
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Splits the normalized register number into number and check character separated by a
        /// space. For example, a normalized value "12345x" becomes "12345 x". The normalized value
        /// must have at least one character, or Substring throws; the callers only pass non-blank
        /// codes.
        /// </summary>
        private static string FormatCode(string code)
        {
            var normalized = ObjectLogic.NormalizeFnr(code);
            var number = normalized.Substring(0, normalized.Length - 1);
            var checkLetter = normalized.Substring(normalized.Length - 1);
            return number + " " + checkLetter;
        }
        /// <summary>
        /// Builds the complete founding record for one person with PNRneu, address, optional
        /// foreign-register data, name or designation, and every legal fact referring to the
        /// person.
        /// </summary>
        internal static FdbTypen.PER_Gruendung_Typ ToPersonGruendung(VivaPerson vivaPerson, VivaFbAntrag vivaFbAntrag)
        {
            var per_gruendung = new FdbTypen.PER_Gruendung_Typ()
            {
                KEY = new FdbTypen.KEY_PER_Gruendung_Typ()
                {
                    PNRneu = vivaPerson.PersKennung
                },
                PER_ADRESSE = ToAdresse(vivaPerson.Adresse.SubObject),
            };
            if (!String.IsNullOrWhiteSpace(vivaPerson.AuslaendischeRechtsform))
            {
                per_gruendung.PER_AUSLAENDISCHESREGISTER = new FdbTypen.PE_DKZ06_E_Typ
                {
                    AUSL_FN = vivaPerson.AuslaendischesFirmenbuchnummer,
                    AUSL_FORM = vivaPerson.AuslaendischeRechtsform,
                    AUSL_HG = SplitTextIntoArray(vivaPerson.AuslaendischesHandelsgericht),
                    AUSL_SITZ = vivaPerson.AuslaendischerSitz,
                };
            }
            var name = vivaPerson.Name.SubObject;

            if (name.JuristischePerson)
            {
                if (!String.IsNullOrWhiteSpace(name.Code))
                {
                    per_gruendung.PER_JURISTISCH = new FdbTypen.PE_DKZ09_E_Typ
                    {
                        PE_FNR = FormatCode(name.Code)
                    };
                }

                per_gruendung.PER_NAME = new FdbTypen.PE_DKZ02_E_Typ()
                {
                    BEZEICHNUNG = SplitTextIntoArray(name.Bezeichnung), // NOT NULL! Empty array!
                };
            }
            else
            {
                per_gruendung.PER_NAME = new FdbTypen.PE_DKZ02_E_Typ()
                {
                    PE_NAME_E_Typ_1 = new FdbTypen.PE_NAME_E_Typ_1()
                    {
                        VORNAME = name.Vorname,
                        NACHNAME = name.Nachname,
                        GEBURTSDATUM = vivaPerson.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                        TITELNACH = name.TitelNach ?? String.Empty,
                        TITELVOR = name.Titel ?? String.Empty
                    }
                };
            }
            foreach (var vivaRechtstatsache in vivaFbAntrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Person && c.BezugPerson == vivaPerson.Id))
            {
                per_gruendung.RECHTSTATSACHE.Add(ToRechtstatsacheGruendung(vivaRechtstatsache));
            }
            return per_gruendung;
        }
        #endregion
        #region Rechtstatsachen
        /// <summary>
        /// A founding fact carries only the new key UNRneu and the full content from
        /// ToRechtstatsacheInner.
        /// </summary>
        internal static FdbTypen.RECHTSTATSACHE_Gruendung_Typ ToRechtstatsacheGruendung(VivaRechtstatsache vivaRechtstatsache)
        {
            return new FdbTypen.RECHTSTATSACHE_Gruendung_Typ
            {
                KEY = new FdbTypen.KEY_RTS_Gruendung_Typ()
                {
                    UNRneu = vivaRechtstatsache.Kennung
                },
                RTS = ToRechtstatsacheInner(vivaRechtstatsache)
            };
        }

        /// <summary>
        /// Builds the same shape as the founding fact, with a deletion-record type and key.
        /// </summary>
        internal static FdbTypen.RECHTSTATSACHE_Loeschung_Typ ToRechtstatsacheLoeschung(VivaRechtstatsache vivaRechtstatsache)
        {
            return new FdbTypen.RECHTSTATSACHE_Loeschung_Typ
            {
                KEY = new FdbTypen.KEY_RTS_Loeschung_Typ()
                {
                    UNRneu = vivaRechtstatsache.Kennung
                },
                RTS = ToRechtstatsacheInner(vivaRechtstatsache)
            };
        }
        
        /// <summary>
        /// Convert to FieldNotation-Serializer differences
        /// </summary>
        /// <param name="current"></param>
        /// <param name="original"></param>
        /// <param name="rechtstatsache"></param>
        /// <returns>TRUE if has changed</returns>
        internal static bool ToRechtstatsache(VivaRechtstatsache current, VivaRechtstatsache original, out FdbTypen.RECHTSTATSACHE_Typ rechtstatsache)
        {
            // Order matters here. A fact created and deleted within the same application produces
            // nothing. A fact deleted since the original gets a deletion marker. A new fact is
            // sent in full. A differing fact gets a partial record. original is only read once the
            // fact is deleted or not new, so it may be null for new facts.
            var isNew = VivaRechtstatsacheLogic.IsListEntryNew(current);

            rechtstatsache = new FdbTypen.RECHTSTATSACHE_Typ()
            {
                KEY = new FdbTypen.KEY_RTS_Typ()
                {
                    KEY_RTS_Typ_1 = new FdbTypen.KEY_RTS_Typ_1()
                }
            };

            if (current.Deleted && isNew)
            {
                return false;
            }
            // Deletion uses the existing key UNR and an empty RTS_LOESCHUNG string as the marker.
            if (current.Deleted && !original.Deleted)
            {
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNR = current.Kennung;
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new FdbTypen.RECHTSTATSACHE_Typ_2()
                {
                    RTS_LOESCHUNG = string.Empty
                };
                return true;
            }
            if (isNew)
            {
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNRneu = current.Kennung;
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new FdbTypen.RECHTSTATSACHE_Typ_2()
                {
                    RTS = ToRechtstatsacheInner(current)
                };
                return true;
            }
            if (VivaRechtstatsacheLogic.RechtstatsacheDiffers(current, original, true) && !current.Deleted)
            {
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNR = current.Kennung;
                // Change records start with every field blank or nilled, with a single empty
                // description line, so unchanged parts are sent as empty placeholders instead of
                // being left out.
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new FdbTypen.RECHTSTATSACHE_Typ_2()
                {
                    RTS = new FdbTypen.RTS_DKZ50_E_Typ()
                    {
                        CODE = string.Empty,
                        ABSCDE = string.Empty,
                        ZEICHEN = string.Empty,
                        TXTZUS =  string.Empty, 
                        DATUM_VOM = new XBNillableElem<string>
                        {
                            elemValue = null,
                            isNilled = true,
                        },
                        RTS = new[] { "" },
                    }
                };
                // Only the first entry of MultiRechtstatsachen is compared and sent; First throws
                // if either list is empty.
                var currentMulti = current.MultiRechtstatsachen.First();
                var originalMulti = original.MultiRechtstatsachen.First();
                // Address and name are each replaced only if they differ from the original;
                // otherwise they get the empty placeholders from EmptyAddresse and EmptyRTSName.
                if (VivaAdresseLogic.AdresseDiffers(currentMulti.Adresse.SubObject, originalMulti.Adresse.SubObject))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_ADRESSE = ToAdresse(currentMulti.Adresse.SubObject);
                }
                else
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_ADRESSE = EmptyAddresse();
                }
                if (VivaNameLogic.NameDiffers(currentMulti.Name.SubObject, originalMulti.Name.SubObject))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_NAME = ToRTSName(currentMulti.Name.SubObject);
                }
                else
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_NAME = EmptyRTSName();
                }

                // This is set here, as we might not have the REAL original rechtstatsache
                // Other stuff could change
                if (VivaRechtstatsacheLogic.RechtstatsacheDiffers(current, original, false))
                {
                    // These fields are written only when the comparison with the false flag
                    // reports a difference; missing texts become empty strings and a missing
                    // document date becomes a nilled element.
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.CODE = current.Code ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.ABSCDE = currentMulti.Name.SubObject.Code ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.ZEICHEN = current.Zeichen ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.DATUM_VOM = ToNullableXmlDate(current.DatumUrkunde);
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.TXTZUS = currentMulti.Zusatztext ?? string.Empty;

                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS = SplitTextIntoArray(currentMulti.Beschreibung);
                    // Additional description lines are appended to the existing TEXT list; a null
                    // additional description still adds one empty line because of the default of
                    // SplitTextIntoArray.
                    var zusatzTexte = SplitTextIntoArray(current.Zusatzbeschreibung);
                    foreach (var zt in zusatzTexte)
                    {
                        rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.TEXT.Add(zt);
                    }
                    
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds the full content of a legal fact. The definition looked up by the fact's Code
        /// decides each optional part: a part marked Verboten is sent empty or nilled, and any
        /// other setting sends the fact's value. Only the first MultiRechtstatsachen entry is used,
        /// so the list must not be empty.
        /// </summary>
        internal static FdbTypen.RTS_DKZ50_E_Typ ToRechtstatsacheInner(VivaRechtstatsache vivaRechtstatsache)
        {
            var rchtStatDef = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(vivaRechtstatsache.Code);
            
            var rts = new FdbTypen.RTS_DKZ50_E_Typ
            {
                CODE = vivaRechtstatsache.Code
            };

            // For example, with a definition whose UrkundeDatum is Verboten, DATUM_VOM is nilled
            // even if the fact carries a date.
            if (rchtStatDef.UrkundeDatum != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rts.DATUM_VOM = ToNullableXmlDate(vivaRechtstatsache.DatumUrkunde);
            }
            else
            {
                rts.DATUM_VOM = new XBNillableElem<string>
                {
                    isNilled = true,
                    elemValue = null,
                };
            }
            var multiRechtstatsache = vivaRechtstatsache.MultiRechtstatsachen.First();
            if (rchtStatDef.AbsenderCode != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                // The sender code is taken from the code of the first multi-entry's name, not from
                // the fact itself.
                rts.ABSCDE = multiRechtstatsache.Name.SubObject.Code ?? string.Empty;
            }
            else
            {
                rts.ABSCDE = string.Empty;
            }
            if (rchtStatDef.Zeichen != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rts.ZEICHEN = vivaRechtstatsache.Zeichen ?? string.Empty;
            }
            else
            {
                rts.ZEICHEN = string.Empty;
            }

            if (rchtStatDef.ZusatzText != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rts.TXTZUS = multiRechtstatsache.Zusatztext ?? string.Empty;
            }
            else
            {
                rts.TXTZUS = string.Empty;
            }

            if (rchtStatDef.Name != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rts.RTS_NAME = ToRTSName(multiRechtstatsache.Name.SubObject);
            }
            else
            {
                rts.RTS_NAME = EmptyRTSName();
            }

            if (rchtStatDef.Adresse != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rts.RTS_ADRESSE = ToAdresse(multiRechtstatsache.Adresse.SubObject);
            }
            else
            {
                rts.RTS_ADRESSE = EmptyAddresse();
            }

            // A blank description falls back to one empty line, so RTS is never null or empty.
            if (rchtStatDef.Beschreibung != VivaRechtstatsacheLogic.Benoetigt.Verboten && !String.IsNullOrWhiteSpace(multiRechtstatsache.Beschreibung))
            {
                rts.RTS = SplitTextIntoArray(multiRechtstatsache.Beschreibung);
            }
            else
            {
                rts.RTS = new [] { string.Empty };
            }

            // Additional lines are governed by the Beschreibung setting as well, and are appended
            // only when there is non-blank text.
            if (rchtStatDef.Beschreibung != VivaRechtstatsacheLogic.Benoetigt.Verboten && !String.IsNullOrWhiteSpace(vivaRechtstatsache.Zusatzbeschreibung))
            {
                var zusatzTexte = SplitTextIntoArray(vivaRechtstatsache.Zusatzbeschreibung);
                foreach (var zt in zusatzTexte)
                {
                    rts.TEXT.Add(zt);
                }
            }
            return rts;
        }

        /// <summary>
        /// A legal person gets its designation lines, with null kept as null because emptyRowOnNull
        /// is false; a natural person gets name parts with nulls turned into empty strings. Only
        /// one of the two groups is set.
        /// </summary>
        internal static FdbTypen.PE_NAME_RTS_E_Typ ToRTSName(VivaName name)
        {
            var returnValue = new FdbTypen.PE_NAME_RTS_E_Typ();
            if (name.JuristischePerson)
            {
                returnValue.BEZEICHNUNG = SplitTextIntoArray(name.Bezeichnung, false);
            }
            else
            {
                returnValue.PE_NAME_RTS_E_Typ_1 = new FdbTypen.PE_NAME_RTS_E_Typ_1
                {
                    NACHNAME = name.Nachname ?? String.Empty,
                    VORNAME = name.Vorname ?? String.Empty,
                    TITELVOR = name.Titel ?? String.Empty,
                    TITELNACH = name.TitelNach ?? string.Empty
                };
            }
            return returnValue;
        }
        /// <summary>
        /// Placeholder name with all natural-person parts empty, used where a name must be present
        /// but nothing is to be sent.
        /// </summary>
        internal static FdbTypen.PE_NAME_RTS_E_Typ EmptyRTSName()
        {
            return new FdbTypen.PE_NAME_RTS_E_Typ()
            {
                PE_NAME_RTS_E_Typ_1 = new FdbTypen.PE_NAME_RTS_E_Typ_1()
                {
                    NACHNAME = string.Empty,
                    TITELNACH = string.Empty,
                    TITELVOR = string.Empty,
                    VORNAME = string.Empty
                }
            };
        }
        #endregion
        #region Unternehmensdauer
        /// <summary>
        /// Returns null when no duration is given, so the caller omits the element. BIS and the
        /// text are always filled, and VON is nilled when skipVon is set or the duration starts
        /// with the registration.
        /// </summary>
        internal static FdbTypen.DKZ04_E_Typ ToUnternehmensDauer(VivaUnternehmensdauer dauer, bool skipVon = false)
        {
            if (!dauer.DauerAngegeben)
            {
                return null;
            }

            var back = new FdbTypen.DKZ04_E_Typ()
            {
                BIS = ToNullableXmlDate(dauer.DauerBis),
                TEXT = SplitTextIntoArray(dauer.DauertText),
                DKZ04_E_Typ_1 = new FdbTypen.DKZ04_E_Typ_1()
            };
            if (!skipVon)
            {
                // When the duration starts with the registration, only the flag is set and the
                // start date is nilled; otherwise DauerVon is sent, nilled if it is null.
                if (dauer.MitEintragung)
                {
                    back.DKZ04_E_Typ_1.MITEINTRAGUNG = dauer.MitEintragung;
                    back.DKZ04_E_Typ_1.VON = ToNullableXmlDate(null);
                }
                else
                {
                    back.DKZ04_E_Typ_1.VON = ToNullableXmlDate(dauer.DauerVon);
                }
            }
            else
            {
                back.DKZ04_E_Typ_1.VON = ToNullableXmlDate(null);
            }
            
            return back;
        }
        #endregion
        #region Antrag
        /// <summary>
        /// A blank homepage yields null so the element is omitted instead of sent empty.
        /// </summary>
        internal static FdbTypen.FI_DKZ25_E_Typ ToInternetSeite(VivaFbAntrag antrag)
        {
            if (String.IsNullOrWhiteSpace(antrag.Homepage))
            {
                return null;
            }
            return new FdbTypen.FI_DKZ25_E_Typ
            {
                HOMEPAGE = antrag.Homepage,
            };
        }
        /// <summary>
        /// A blank business-line text yields null; otherwise the text is split into one element per
        /// line.
        /// </summary>
        internal static FdbTypen.FI_DKZ05_E_Typ ToGeschäftszweig(VivaFbAntrag antrag)
        {
            if (String.IsNullOrWhiteSpace(antrag.Geschaeftszweig))
            {
                return null;
            }
            return new FdbTypen.FI_DKZ05_E_Typ
            {
                TEXT = SplitTextIntoArray(antrag.Geschaeftszweig),
            };
        }
        /// <summary>
        /// Resolves the seat id to a municipality object and sends its number as ORTNR and its name
        /// as SITZ.
        /// </summary>
        internal static FdbTypen.DKZ06_E_Typ ToFirmenSitz(LxId sitz)
        {
            // The lookup result is used without a null check, so sitz must refer to an existing
            // municipality.
            var politischeGemeinde = LxApp.Instance.ObjectAccess.GetObject<PolitischeGemeinde>(sitz);
            return new FdbTypen.DKZ06_E_Typ
            {
                ORTNR = new XBNillableElem<string>
                {
                    elemValue = politischeGemeinde.Number,
                    isNilled = false
                },
                SITZ = politischeGemeinde.Name
            };
        }
        internal static FdbTypen.FI_DKZ02_E_Typ ToFirmenName(VivaFbAntrag antrag)
        {
            // AUSLAND is true when the application's address state is not domestic; the company
            // wording is split into lines.
            var firma = new FdbTypen.FI_DKZ02_E_Typ()
            {
                AUSLAND = !CountryLogic.IsDomestic(antrag.Adresse.SubObject.Staat),
                BEZEICHNUNG = SplitTextIntoArray(antrag.Firmenwortlaut),
            };

            return firma;
        }

        #endregion
        #region Adresse
        /// <summary>
        /// Placeholder address with every field an empty string, used where an address must be
        /// present but is not to be sent.
        /// </summary>
        internal static FdbTypen.DKZ03_E_Typ EmptyAddresse()
        {
            return new FdbTypen.DKZ03_E_Typ
            {
                HAUSNUMMER = String.Empty,
                ORT = String.Empty,
                PLZ = String.Empty,
                STAAT = String.Empty,
                STIEGE = String.Empty,
                STRASSE = String.Empty,
                TUERNUMMER = String.Empty,
                ZUSTELLANWEISUNG = String.Empty
            };
        }
        /// <summary>
        /// Missing text parts become empty strings and the state is sent as its ISO3 code, or empty
        /// when no state is set.
        /// </summary>
        internal static FdbTypen.DKZ03_E_Typ ToAdresse(VivaAdresse adresse)
        {
            var dkz03 = new FdbTypen.DKZ03_E_Typ
            {
                HAUSNUMMER = adresse.Hausnummer ?? String.Empty,
                STAAT = (adresse?.Staat != null) ? CountryLogic.GetFromId(adresse.Staat).Iso3 : String.Empty,
                STIEGE = adresse.Stiege ?? String.Empty,
                STRASSE = adresse.Strasse ?? String.Empty,
                TUERNUMMER = adresse.Tuer ?? String.Empty,
                ZUSTELLANWEISUNG = adresse.Zustellanweisung ?? String.Empty,
                ORT = String.Empty,
                PLZ = String.Empty
            };
            // For a domestic address, postal code and place come from the postal-code record
            // referenced by PLZOrt, and the free-text Ort and Postleitzahl are ignored.
            if (adresse?.Staat != null && CountryLogic.IsDomestic(adresse.Staat))
            {
                var plz = PostleitzahlLogic.GetFromId(adresse.PLZOrt);
                dkz03.ORT = plz.Bestimmungsort;
                dkz03.PLZ = plz.Plz;
            }
            else
            {
                // For a foreign address or one without a state, the free-text place and postal
                // code are used, with null turned into an empty string.
                dkz03.ORT = adresse.Ort ?? String.Empty;
                dkz03.PLZ = adresse.Postleitzahl ?? String.Empty;
            }

            return dkz03;
        }
        #endregion
    }
}
