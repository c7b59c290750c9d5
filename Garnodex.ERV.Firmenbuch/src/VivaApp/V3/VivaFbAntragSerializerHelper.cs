/*
 * Converts an in-memory register application, with its branches, persons, functions and legal
 * facts, into the XBinder-generated XML types of the register interface. Two families of builders
 * work side by side: the founding builders emit every part of an entry in full under a new key.
 * The diff builders compare each current entry with its counterpart in the original application,
 * which GetAuszugAndOriginal rebuilds by parsing the stored extract, and return true only when
 * they produced something to send. Function types are handled by reflection over the generated
 * classes, driven by property names. Free text becomes arrays of trimmed lines, and two long texts
 * may carry a light bold/italic markup that is turned into formatted paragraphs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using GarnodexObjects = Garnodex.BaseEntities;
using VivaObjects = Garnodex.ERV.Firmenbuch.Models.Viva;
using ErvObjects = Garnodex.ERV.Firmenbuch.Models;
using ErvLogic = Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.Base;
using Garnodex.Helpers.Extensions;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.VIVA.V3;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using RECHTSTATSACHE_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ;
using ZWL_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ;
using PER_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V3
{
    /// <summary>
    /// Static helpers with no instance state; the only shared static is the format token table near
    /// the end of the class, which every markup method reads.
    /// </summary>
    internal static class VivaFbAntragSerializerHelper
    {
        /// <summary>
        /// Takes the first attached file whose caption is exactly "AUSZUG" and parses it into a
        /// brand-new application object. It returns the typed extract response together with that
        /// object, which the diff builders then use as the original to compare against. If the
        /// parser returns something other than AUSZUG_V1_RESPONSE_CC, the 'as' cast yields null and
        /// the member access throws a NullReferenceException.
        /// </summary>
        internal static (AUSZUGRESPONSE_Typ, VivaFbAntrag) GetAuszugAndOriginal(VivaFbAntrag antrag)
        {
            // A fresh, empty application is handed to the parser so that the returned pair never
            // shares state with the application passed in.
            VivaFbAntrag vivaFbAntrag = new VivaFbAntrag();

            var file = antrag.LxFiles.FirstOrDefault(a => a.Caption == "AUSZUG");

            if (file == null)
            {
                // A missing extract is reported as a NullReferenceException with a German message
                // rather than as a null result, so callers cannot silently go on without an
                // original.
                throw new NullReferenceException("Kein Auszug gefunden");
            }

            // The stream is disposed when the block ends, so parsing has to finish inside it; only
            // the parsed objects leave the method.
            using (var stream = file.GetAsStream())
            {
                AUSZUGRESPONSE_Typ auszugsResultat = ((IWGAuszugParser.ParseAusug(vivaFbAntrag, stream) as AUSZUG_V1_RESPONSE_CC)).AUSZUG_V1_RESPONSE;

                return (auszugsResultat, vivaFbAntrag);
            }
        }

        /// <summary>
        /// Builds a nillable string element for an optional date. A value gives its XML date string
        /// with isNilled false; null gives a null value with isNilled true, so the element is
        /// written explicitly as nil instead of being left out.
        /// </summary>
        internal static com.objsys.xbinder.runtime.XBNillableElem<string> ToNullableXmlDate(DateTime? date)
        {
            return new com.objsys.xbinder.runtime.XBNillableElem<string>
            {
                elemValue = date.HasValue ? date.Value.ToXmlDateString() : null,
                isNilled = !date.HasValue
            };
        }

        /// <summary>
        /// Splits on Environment.NewLine only and trims each line, keeping empty lines. With a
        /// "\r\n" newline, "A \r\n\r\n B" becomes ["A", "", "B"]. Null input gives [""] by default,
        /// which yields one empty row, or null when emptyRowOnNull is false. Empty input gives [""]
        /// either way.
        /// </summary>
        internal static string[] SplitTextIntoArray(string input, bool emptyRowOnNull = true)
        {
            if (input == null && emptyRowOnNull)
            {
                return new[] { string.Empty };
            }

            if (input == null)
            {
                return null;
            }

            return input.Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                .Select(a => a.Trim())
                .ToArray();
        }

        /// <summary>
        /// Builds the founding record of a branch: new key ZNRneu, address, name lines, seat,
        /// company duration, optional business line, foreign register data and every legal fact
        /// that refers to this branch. Adresse.SubObject and Dauer.SubObject must be non-null,
        /// because both are dereferenced at once.
        /// </summary>
        internal static ZWL_Gruendung_Typ ToZweigniederlassungGruendung(VivaZweigniederlassung vivaZweigniederlassung, VivaFbAntrag antrag)
        {
            ZWL_Gruendung_Typ gruendung = new ZWL_Gruendung_Typ
            {
                KEY = new KEY_ZWL_Gruendung_Typ
                {
                    ZNRneu = vivaZweigniederlassung.Niederlassungskennung
                },
                ZWL_ADRESSE = ToAdresse(vivaZweigniederlassung.Adresse.SubObject),
                ZWL_NAME = new ZW_DKZ02_E_Typ
                {
                    BEZEICHNUNG = SplitTextIntoArray(vivaZweigniederlassung.Bezeichnung)
                },
                ZWL_SITZ = vivaZweigniederlassung.AuslaendischeZweigniederlassung ? null : ToFirmenSitz(vivaZweigniederlassung.Sitz),
                ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(vivaZweigniederlassung.Dauer.SubObject)
            };

            // A blank business line leaves ZWL_GESCHAEFTSZWEIG unset instead of sending an empty
            // text element.
            if (!string.IsNullOrWhiteSpace(vivaZweigniederlassung.Geschaeftszweige))
            {
                gruendung.ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ { TEXT = SplitTextIntoArray(vivaZweigniederlassung.Geschaeftszweige) };
            }

            // A foreign branch has no municipality number, so its seat goes out as free text with
            // a nilled ORTNR. The foreign register number is trimmed, and becomes null when blank.
            if (vivaZweigniederlassung.AuslaendischeZweigniederlassung)
            {
                gruendung.ZWL_AUSLSITZ = new DKZ17_E_Typ
                {
                    AUSL_FN = !string.IsNullOrWhiteSpace(vivaZweigniederlassung.AuslaendischeFirmenbuchnummer) ? vivaZweigniederlassung.AuslaendischeFirmenbuchnummer.Trim() : null,
                    AUSL_SITZ = SplitTextIntoArray(vivaZweigniederlassung.AuslaendischerSitzRegistriert)
                };
                gruendung.ZWL_SITZ = new DKZ06_E_Typ { ORTNR = new com.objsys.xbinder.runtime.XBNillableElem<string>(null, true), SITZ = vivaZweigniederlassung.AuslaendischerSitz };
            }
            else
            {
                gruendung.ZWL_SITZ = ToFirmenSitz(vivaZweigniederlassung.Sitz);
            }

            // Legal facts are linked by Bezug plus the branch Id. All of them are sent as founding
            // facts, with no comparison against an original.
            foreach (var r in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Zweigniederlassung && c.BezugZweigniederlassung == vivaZweigniederlassung.Id))
            {
                gruendung.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(r));
            }

            return gruendung;
        }

        /// <summary>
        /// Diff builder for one branch. The cases are checked in this order: a new entry gets full
        /// data under ZNRneu, an entry deleted now but not in the original gets a deletion marker,
        /// and a changed, non-deleted entry gets only its changed parts under ZNR. Otherwise it
        /// returns false and typ holds just an empty key. Callers should include typ only when the
        /// result is true. Every path after the first reads original, so original must be non-null
        /// for entries that are not new.
        /// </summary>
        internal static bool ToZweigniederlassung(VivaZweigniederlassung current, VivaZweigniederlassung original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out ZWL_Typ typ)
        {
            bool isNew = ErvLogic.VivaZweigniederlassungLogic.IsListEntryNew(current);

            // typ is always built before any case is chosen, so the out value is non-null even
            // when false is returned.
            typ = new ZWL_Typ
            {
                KEY = new KEY_ZWL_Typ
                {
                    KEY_ZWL_Typ_1 = new KEY_ZWL_Typ_1()
                }
            };

            if (isNew)
            {
                typ.KEY.KEY_ZWL_Typ_1.ZNRneu = current.Niederlassungskennung;
                typ.ZWL_Typ_2 = new ZWL_Typ_2
                {
                    ZWL_Typ_3 = new ZWL_Typ_3
                    {
                        ZWL_ADRESSE = ToAdresse(current.Adresse.SubObject),
                        ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ
                        {
                            TEXT = SplitTextIntoArray(current.Geschaeftszweige)
                        },
                        ZWL_NAME = new ZW_DKZ02_E_Typ
                        {
                            BEZEICHNUNG = SplitTextIntoArray(current.Bezeichnung)
                        },
                        ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(current.Dauer.SubObject)
                    }
                };

                if (string.IsNullOrWhiteSpace(current.Geschaeftszweige))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ { TEXT = SplitTextIntoArray(current.Geschaeftszweige) };
                }

                if (current.AuslaendischeZweigniederlassung)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new DKZ17_E_Typ
                    {
                        AUSL_FN = !string.IsNullOrWhiteSpace(current.AuslaendischeFirmenbuchnummer) ? current.AuslaendischeFirmenbuchnummer.Trim() : null,
                        AUSL_SITZ = SplitTextIntoArray(current.AuslaendischerSitzRegistriert)
                    };
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = new DKZ06_E_Typ { ORTNR = new com.objsys.xbinder.runtime.XBNillableElem<string>(null, true), SITZ = current.AuslaendischerSitz };
                }
                else
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = ToFirmenSitz(current.Sitz);
                }

                // Legal facts of a new branch go through the diff builder as well, and only those
                // for which ToRechtstatsache returns true are attached.
                foreach (var r in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Zweigniederlassung && c.BezugZweigniederlassung == current.Id))
                {
                    // For a new branch, original may be null; then no original legal fact is
                    // looked up.
                    var originalR = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Zweigniederlassung && original != null && a.BezugZweigniederlassung == original.Id && a.Kennung == r.Kennung);
                    if (ToRechtstatsache(r, originalR, out var rType))
                    {
                        typ.RECHTSTATSACHE.Add(rType);
                    }
                }

                return true;
            }
            else if (current.Deleted && !original.Deleted)
            {
                typ.KEY.KEY_ZWL_Typ_1.ZNR = current.Niederlassungskennung;
                typ.ZWL_Typ_2 = new ZWL_Typ_2
                {
                    ZW_LOESCHUNG = string.Empty
                };
                return true;
            }
            else if (ErvLogic.VivaZweigniederlassungLogic.ZweigniederlassungDiffers(current, original, true) && !current.Deleted)
            {
                typ.KEY.KEY_ZWL_Typ_1.ZNR = current.Niederlassungskennung;
                typ.ZWL_Typ_2 = new ZWL_Typ_2
                {
                    ZWL_Typ_3 = new ZWL_Typ_3()
                };

                if (ErvLogic.VivaAdresseLogic.AdresseDiffers(current.Adresse.SubObject, original.Adresse.SubObject))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_ADRESSE = ToAdresse(current.Adresse.SubObject);
                }

                if (ErvLogic.VivaUnternehmensdauerLogic.DauerDiffers(current.Dauer.SubObject, original.Dauer.SubObject))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(current.Dauer.SubObject, skipVon: ErvLogic.VivaZweigniederlassungLogic.IsListEntryNew(current));
                }

                // Plain string comparisons, so a whitespace-only edit of the name or business line
                // also counts as a change and resends the whole text.
                if (current.Bezeichnung != original.Bezeichnung)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_NAME = new ZW_DKZ02_E_Typ
                    {
                        BEZEICHNUNG = SplitTextIntoArray(current.Bezeichnung)
                    };
                }

                if (current.Geschaeftszweige != original.Geschaeftszweige)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ
                    {
                        TEXT = SplitTextIntoArray(current.Geschaeftszweige)
                    };
                }
                // For a foreign branch, the register block is resent when the entry has just
                // become foreign or when its number or registered seat changed. The free-text seat
                // is resent when it has just become foreign or the seat text changed.
                if (current.AuslaendischeZweigniederlassung)
                {
                    if (!original.AuslaendischeZweigniederlassung ||
                        current.AuslaendischeFirmenbuchnummer != original.AuslaendischeFirmenbuchnummer ||
                        current.AuslaendischerSitzRegistriert != original.AuslaendischerSitzRegistriert)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new DKZ17_E_Typ
                        {
                            AUSL_FN = !string.IsNullOrWhiteSpace(current.AuslaendischeFirmenbuchnummer) ? current.AuslaendischeFirmenbuchnummer.Trim() : null,
                            AUSL_SITZ = SplitTextIntoArray(current.AuslaendischerSitzRegistriert)
                        };
                    }

                    if (!original.AuslaendischeZweigniederlassung || current.AuslaendischerSitz != original.AuslaendischerSitz)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = new DKZ06_E_Typ { ORTNR = new com.objsys.xbinder.runtime.XBNillableElem<string>(null, true), SITZ = current.AuslaendischerSitz };
                    }
                }
                else
                {
                    // When a branch that was foreign becomes domestic, a foreign register element
                    // with both fields null is sent. The domestic seat is sent only if the seat id
                    // itself differs from the original.
                    if (original.AuslaendischeZweigniederlassung)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new DKZ17_E_Typ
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

                // Same legal fact matching as in the new case, except that original is known to be
                // non-null here, so no null guard is needed.
                foreach (var r in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Zweigniederlassung && c.BezugZweigniederlassung == current.Id))
                {
                    var originalR = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Zweigniederlassung && a.BezugZweigniederlassung == original.Id && a.Kennung == r.Kennung);
                    if (ToRechtstatsache(r, originalR, out var rType))
                    {
                        typ.RECHTSTATSACHE.Add(rType);
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Reflection-based diff builder for a function element of type T. T needs a KEY of type
        /// KEY_FUN_Typ, a RECHTSTATSACHE list of RECHTSTATSACHE_Typ and a property whose name
        /// starts with T's own name; if any is missing, it throws NotSupportedException. It returns
        /// true when the function is new, deleted or changed, and also when at least one of its
        /// legal facts produced output, even if the function itself is unchanged.
        /// </summary>
        internal static bool ToFunktion<T>(VivaFunktion current, VivaFunktion original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out T typ) where T : com.objsys.xbinder.runtime.XBComplexType
        {
            // Activator.CreateInstance needs a public parameterless constructor on T.
            typ = (T)Activator.CreateInstance(typeof(T));
            var keyTypeProperty = typeof(T).GetProperty("KEY");
            if (keyTypeProperty?.PropertyType == typeof(KEY_FUN_Typ))
            {
                // First throws InvalidOperationException when the function's person is not in
                // antrag.Personen. The key gets PNRneu for a new person and PNR for an existing
                // one.
                var p = antrag.Personen.First(a => a.Id == current.Person);
                bool isNew = ErvLogic.VivaPersonLogic.IsListEntryNew(p);
                var key = (KEY_FUN_Typ)Activator.CreateInstance(typeof(KEY_FUN_Typ));
                key.KEY_FUN_Typ_1 = new KEY_FUN_Typ_1();
                if (isNew)
                {
                    key.KEY_FUN_Typ_1.PNRneu = p.PersKennung;
                }
                else
                {
                    key.KEY_FUN_Typ_1.PNR = p.PersKennung;
                }
                keyTypeProperty.SetValue(typ, key);
            }
            else
            {
                throw new NotSupportedException(string.Format("Unsupported KEY type '{0}", keyTypeProperty?.PropertyType));
            }

            bool ret = false;
            var rechtstatsacheProperty = typeof(T).GetProperty("RECHTSTATSACHE");
            // The exact type match is required. Facts are added to the list already held by the
            // new T instance, and each fact added sets ret.
            if (rechtstatsacheProperty?.PropertyType == typeof(IList<RECHTSTATSACHE_Typ>))
            {
                var rechtstatsache = rechtstatsacheProperty.GetValue(typ) as IList<RECHTSTATSACHE_Typ>;
                foreach (var r in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Funktion && c.BezugFunktion == current.Id))
                {
                    // original may be null for a new function; then no original legal fact is
                    // looked up.
                    var originalR = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Funktion && original != null && a.BezugFunktion == original.Id && a.Kennung == r.Kennung);
                    if (ToRechtstatsache(r, originalR, out var rTyp))
                    {
                        rechtstatsache.Add(rTyp);
                        ret = true;
                    }
                }
            }
            else
            {
                throw new NotSupportedException(string.Format("Unsupported RECHTSTATSACHE type '{0}", rechtstatsacheProperty?.PropertyType));
            }

            // The wrapper is the first public instance property whose name starts with T's type
            // name, in whatever order reflection lists them; for example, a property named after T
            // with a suffix such as _2.
            var wrappingType = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(a => a.Name.StartsWith(typeof(T).Name));
            if (wrappingType == null)
            {
                throw new NotSupportedException(string.Format("WrappingProperty not found in {0}", typeof(T)));
            }

            // The wrapper instance is created and attached to typ even when the method ends up
            // returning false.
            var wrappingInstance = Activator.CreateInstance(wrappingType.PropertyType);
            wrappingType.SetValue(typ, wrappingInstance);

            // A null original means the function is new. The full function data is built by
            // SetFunktionsdaten, which skips KAPITAL and WHR, and so the capital fields are filled
            // in afterwards according to the concrete GS or KO shape.
            if (original == null)
            {
                var (funktionProperty, funktionsInstance) = GetFunktionProperty();
                var funktionInstance = SetFunktionsdaten(funktionProperty, current, antrag);
                funktionProperty.SetValue(funktionsInstance, funktionInstance);

                if (funktionsInstance is FUN_GS_Typ_3 fun3)
                {
                    if (current.Kapital.HasValue)
                    {
                        // If SetFunktionsdaten produced no data object, a new one is created
                        // holding only capital and currency; otherwise the two fields are set on
                        // the existing one.
                        if (fun3.FUN_FUNKTIONSDATEN == null)
                        {
                            fun3.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ { KAPITAL = current.Kapital.GetValueOrDefault(), WHR = current.KapitalWaehrung };
                        }
                        else
                        {
                            fun3.FUN_FUNKTIONSDATEN.KAPITAL = current.Kapital.GetValueOrDefault();
                            fun3.FUN_FUNKTIONSDATEN.WHR = current.KapitalWaehrung;
                        }
                    }

                    // The paid-in block is keyed on the currency being set, not on the amount. A
                    // currency with a null amount sends EINBEZAHLT as 0.
                    if (current.EinbezahlWaehrung != null)
                    {
                        fun3.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ
                        {
                            EINBEZAHLT = current.Einbezahlt.GetValueOrDefault(),
                            WHR = current.EinbezahlWaehrung,
                        };
                    }

                    if (current.Gruendungsprivileg.HasValue)
                    {
                        fun3.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ
                        {
                            WHR = current.GruendungsprivilegWaehrung,
                            KAPITAL_PRIVILEG = current.Gruendungsprivileg.GetValueOrDefault()
                        };
                    }
                }
                else if (funktionsInstance is FUN_KO_Typ_2 fun2)
                {
                    if (current.Kapital.HasValue)
                    {
                        if (fun2.FUN_FUNKTIONSDATEN == null)
                        {
                            fun2.FUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ { KAPITAL = current.Kapital.GetValueOrDefault(), WHR = current.KapitalWaehrung };
                        }
                        else
                        {
                            fun2.FUN_FUNKTIONSDATEN.KAPITAL = current.Kapital.GetValueOrDefault();
                            fun2.FUN_FUNKTIONSDATEN.WHR = current.KapitalWaehrung;
                        }
                    }
                }

                ret = true;
            }
            else if (current.Deleted && !original.Deleted)
            {
                wrappingType.PropertyType.GetProperty("FUN_LOESCHUNG").SetValue(wrappingInstance, string.Empty);
                ret = true;
            }
            else if (ErvLogic.VivaFunktionLogic.FunktionDiffers(current, original) && !current.Deleted)
            {
                // Runs for every changed function and may create an inner wrapper level even when
                // none of the compared fields then differ.
                var (funktionProperty, funktionsInstance) = GetFunktionProperty();
                if (funktionsInstance is FUN_GS_Typ_3 fun3)
                {
                    if (current.Kapital != original.Kapital || current.KapitalWaehrung != original.KapitalWaehrung)
                    {
                        fun3.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ { KAPITAL = current.Kapital.GetValueOrDefault(), WHR = current.KapitalWaehrung };
                    }

                    if (current.Einbezahlt != original.Einbezahlt || current.EinbezahlWaehrung != original.EinbezahlWaehrung)
                    {
                        fun3.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ
                        {
                            EINBEZAHLT = current.Einbezahlt.GetValueOrDefault(),
                            WHR = current.EinbezahlWaehrung,
                        };
                    }

                    if (current.Gruendungsprivileg != original.Gruendungsprivileg || current.GruendungsprivilegWaehrung != original.GruendungsprivilegWaehrung)
                    {
                        fun3.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ
                        {
                            WHR = current.GruendungsprivilegWaehrung,
                            KAPITAL_PRIVILEG = current.Gruendungsprivileg.GetValueOrDefault()
                        };
                    }
                }
                else if (funktionsInstance is FUN_KO_Typ_2 fun2)
                {
                    if (current.Kapital != original.Kapital || current.KapitalWaehrung != original.KapitalWaehrung)
                    {
                        fun2.FUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ
                        {
                            KAPITAL = current.Kapital.GetValueOrDefault(),
                            WHR = current.KapitalWaehrung,
                            TXTVERTR = SplitTextIntoArray(current.Vertretungstext)
                        };
                    }
                }
                else
                {
                    var funktionInstance = SetFunktionsdaten(funktionProperty, current, antrag);
                    funktionProperty.SetValue(funktionsInstance, funktionInstance);
                }
                ret = true;
            }

            return ret;


            (PropertyInfo, object) GetFunktionProperty()
            {
                var funktionProperty = wrappingType.PropertyType.GetProperty("FUN_FUNKTIONSDATEN");
                var funktionsInstance = wrappingInstance;
                if (funktionProperty == null)
                {
                    var wrappFunktionInner = wrappingType.PropertyType.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(a => a.Name.StartsWith(typeof(T).Name));
                    if (wrappFunktionInner == null) throw new NotSupportedException(string.Format("InnerWrappingProperty not found in {0}", wrappingType.PropertyType));
                    var funktionsTypInner = Activator.CreateInstance(wrappFunktionInner.PropertyType);
                    wrappFunktionInner.SetValue(wrappingInstance, funktionsTypInner);
                    funktionProperty = wrappFunktionInner.PropertyType.GetProperty("FUN_FUNKTIONSDATEN");
                    if (funktionProperty == null) throw new NullReferenceException("Unknown property 'FUN_FUNKTIONSDATEN'");
                    funktionsInstance = funktionsTypInner;
                }
                return (funktionProperty, funktionsInstance);
            }
        }

        /// <summary>
        /// Creates an instance of the property's type and fills each public property by name.
        /// KAPITAL and WHR are skipped because the callers fill them in. A property whose name
        /// starts with the data type's name is treated as a nested group and filled by an inner
        /// switch. Any other name throws NotSupportedException, so a new field in the generated
        /// types needs its own case here before it can be serialized.
        /// </summary>
        internal static object SetFunktionsdaten(PropertyInfo funktionProperty, VivaFunktion funktion, VivaFbAntrag antrag)
        {
            bool IsNilable(PropertyInfo p)
            {
                return p.PropertyType == typeof(com.objsys.xbinder.runtime.XBNillableElem<string>);
            }

            object funktionInstance = Activator.CreateInstance(funktionProperty.PropertyType);

            foreach (var prop in funktionProperty.PropertyType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var propertyName = prop.Name;
                switch (propertyName)
                {
                    case "KAPITAL":
                    case "WHR":
                        continue;
                    // Nillable date fields take nil when the date is missing. Non-nillable ones
                    // require a value, and Bis.Value throws InvalidOperationException when Bis is
                    // null.
                    case "DATBIS":
                        if (IsNilable(prop))
                        {
                            prop.SetValue(funktionInstance, ToNullableXmlDate(funktion.Bis));
                        }
                        else
                        {
                            prop.SetValue(funktionInstance, funktion.Bis.Value.ToXmlDateString());
                        }
                        continue;
                    // A null representation kind or additional representation text is sent as an
                    // empty string, never omitted.
                    case "VERTRETUNGSART":
                        prop.SetValue(funktionInstance, funktion.Vertretungsart ?? string.Empty);
                        continue;
                    case "DATVON":
                        if (IsNilable(prop))
                        {
                            prop.SetValue(funktionInstance, ToNullableXmlDate(funktion.Von));
                        }
                        else
                        {
                            prop.SetValue(funktionInstance, funktion.Von.Value.ToXmlDateString());
                        }
                        continue;
                    case "TXTVERTR":
                        prop.SetValue(funktionInstance, SplitTextIntoArray(funktion.Vertretungstext));
                        continue;
                    case "VSBEIDE":
                        prop.SetValue(funktionInstance, funktion.ZusatzVertretung ?? string.Empty);
                        continue;
                    // The list comes from the new instance and receives the identifier of each
                    // referenced branch that exists in the application; references to unknown
                    // branch ids are skipped. If nothing is added, one nilled entry is written.
                    // For example, two references of which one points to a missing branch give
                    // exactly one entry.
                    case "VERTRETUNGSBEFUGTNURFUER":
                        var list = prop.GetValue(funktionInstance) as IList<com.objsys.xbinder.runtime.XBNillableElem<string>>;

                        if (funktion.VivaVertretungsbefugnis.Count > 0)
                        {
                            foreach (var vs in funktion.VivaVertretungsbefugnis)
                            {
                                var ziel = antrag.Zweigniederlassungen.FirstOrDefault(a => a.Id == vs.Zweigniederlassung);
                                if (ziel != null)
                                {
                                    list.Add(new com.objsys.xbinder.runtime.XBNillableElem<string> { elemValue = ziel.Niederlassungskennung, isNilled = false });
                                }
                            }
                        }
                        if (list.Count == 0)
                        {
                            list.Add(new com.objsys.xbinder.runtime.XBNillableElem<string> { elemValue = null, isNilled = true });
                        }
                        continue;
                }

                // Nested group: created, attached first and then filled in place through its own
                // properties. 'continue' moves on to the next outer property.
                if (prop.Name.StartsWith(funktionProperty.PropertyType.Name))
                {
                    var innerFunktionInstance = Activator.CreateInstance(prop.PropertyType);
                    prop.SetValue(funktionInstance, innerFunktionInstance);

                    foreach (var innerProp in prop.PropertyType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        var innerPropertyName = innerProp.Name;
                        switch (innerPropertyName)
                        {
                            // With MitEintragung set, the start date is left unset; 'break' only
                            // leaves the inner switch, and the loop goes on with the next
                            // property.
                            case "DATVON":
                                if (funktion.MitEintragung)
                                {
                                    break;
                                }

                                if (IsNilable(innerProp))
                                {
                                    innerProp.SetValue(innerFunktionInstance, ToNullableXmlDate(funktion.Von));
                                }
                                else
                                {
                                    innerProp.SetValue(innerFunktionInstance, funktion.Von.Value.ToXmlDateString());
                                }

                                break;
                            // MITEINTRAGUNG is written only when true; otherwise the property
                            // keeps its default.
                            case "MITEINTRAGUNG":
                                if (!funktion.MitEintragung)
                                {
                                    break;
                                }
                                innerProp.SetValue(innerFunktionInstance, funktion.MitEintragung);
                                break;
                            case "VSBEIDE":
                                innerProp.SetValue(innerFunktionInstance, funktion.ZusatzVertretung ?? string.Empty);
                                break;

                            case "TXTVERTR":
                                innerProp.SetValue(innerFunktionInstance, SplitTextIntoArray(funktion.Vertretungstext));
                                break;

                            // BEZPNR and BEZPNRneu are mutually exclusive: the first is set only
                            // for an existing referenced person, the second only for a new one.
                            // First throws when BezugPerson is not in antrag.Personen.
                            case "BEZPNR":
                                var bezugPerson = antrag.Personen.First(a => a.Id == funktion.BezugPerson);
                                if (ErvLogic.VivaPersonLogic.IsListEntryNew(bezugPerson))
                                {
                                    break;
                                }
                                innerProp.SetValue(innerFunktionInstance, bezugPerson.PersKennung);
                                break;
                            case "BEZPNRneu":
                                var neueBezugPerson = antrag.Personen.First(a => a.Id == funktion.BezugPerson);
                                if (ErvLogic.VivaPersonLogic.IsListEntryNew(neueBezugPerson))
                                {
                                    innerProp.SetValue(innerFunktionInstance, neueBezugPerson.PersKennung);
                                }
                                break;

                            // An inner property without a case throws NotSupportedException.
                            default:
                                throw new NotSupportedException("Unknown property '" + prop.Name + "'");
                        }
                    }
                
                    continue;
                }
                
                throw new NotSupportedException("Unknown property '" + prop.Name + "'");

            }

            return funktionInstance;
        }

        /// <summary>
        /// Founding version of a function. The key is always PNRneu, every linked legal fact is
        /// sent as a founding fact, and FUN_FUNKTIONSDATEN must sit directly on T; otherwise it
        /// throws NullReferenceException. The capital, paid-in and privilege handling matches the
        /// new-function path of ToFunktion.
        /// </summary>
        internal static T ToFunktionGruendung<T>(VivaFunktion funktion, VivaFbAntrag antrag) where T : com.objsys.xbinder.runtime.XBComplexType
        {
            var gruendung = (T)Activator.CreateInstance(typeof(T));

            var keyTypeProperty = typeof(T).GetProperty("KEY");
            if (keyTypeProperty?.PropertyType == typeof(KEY_FUN_Gruendung_Typ))
            {
                var key = (KEY_FUN_Gruendung_Typ)Activator.CreateInstance(typeof(KEY_FUN_Gruendung_Typ));
                // First throws InvalidOperationException when the function's person is missing
                // from antrag.Personen.
                key.PNRneu = antrag.Personen.First(a => a.Id == funktion.Person).PersKennung;
                keyTypeProperty.SetValue(gruendung, key);
            }
            else
            {
                throw new NotSupportedException(string.Format("Unsupported KEY type '{0}", keyTypeProperty?.PropertyType));
            }

            var rechtstatsacheProperty = typeof(T).GetProperty("RECHTSTATSACHE");
            if (rechtstatsacheProperty?.PropertyType == typeof(IList<RECHTSTATSACHE_Gruendung_Typ>))
            {
                var rechtstatsache = rechtstatsacheProperty.GetValue(gruendung) as IList<RECHTSTATSACHE_Gruendung_Typ>;
                foreach (var r in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Funktion && c.BezugFunktion == funktion.Id))
                {
                    rechtstatsache.Add(ToRechtstatsacheGruendung(r));
                }
            }
            else
            {
                throw new NotSupportedException(string.Format("Unsupported RECHTSTATSACHE type '{0}", rechtstatsacheProperty?.PropertyType));
            }

            var funktionsdatenProperty = typeof(T).GetProperty("FUN_FUNKTIONSDATEN");
            if (funktionsdatenProperty != null)
            {
                var funktionInstance = SetFunktionsdaten(funktionsdatenProperty, funktion, antrag);
                funktionsdatenProperty.SetValue(gruendung, funktionInstance);

                // The founding GS and KO types get the capital fields that SetFunktionsdaten
                // skipped, following the same rules as the new-function path above.
                if (gruendung is FUN_GS_Gruendung_Typ fun3)
                {
                    if (funktion.Kapital.HasValue)
                    {
                        if (fun3.FUN_FUNKTIONSDATEN == null)
                        {
                            fun3.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ { KAPITAL = funktion.Kapital.GetValueOrDefault(), WHR = funktion.KapitalWaehrung };
                        }
                        else
                        {
                            fun3.FUN_FUNKTIONSDATEN.KAPITAL = funktion.Kapital.GetValueOrDefault();
                            fun3.FUN_FUNKTIONSDATEN.WHR = funktion.KapitalWaehrung;
                        }
                    }

                    if (funktion.EinbezahlWaehrung != null)
                    {
                        fun3.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ
                        {
                            EINBEZAHLT = funktion.Einbezahlt.GetValueOrDefault(),
                            WHR = funktion.EinbezahlWaehrung,
                        };
                    }

                    if (funktion.Gruendungsprivileg.HasValue)
                    {
                        fun3.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ
                        {
                            WHR = funktion.GruendungsprivilegWaehrung,
                            KAPITAL_PRIVILEG = funktion.Gruendungsprivileg.GetValueOrDefault()
                        };
                    }
                }
                else if (gruendung is FUN_KO_Gruendung_Typ fun2)
                {
                    if (funktion.Kapital.HasValue)
                    {
                        if (fun2.FUN_FUNKTIONSDATEN == null)
                        {
                            fun2.FUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ { KAPITAL = funktion.Kapital.GetValueOrDefault(), WHR = funktion.KapitalWaehrung };
                        }
                        else
                        {
                            fun2.FUN_FUNKTIONSDATEN.KAPITAL = funktion.Kapital.GetValueOrDefault();
                            fun2.FUN_FUNKTIONSDATEN.WHR = funktion.KapitalWaehrung;
                        }
                    }
                }
            }
            else
            {
                throw new NullReferenceException("Unknown property 'FUN_FUNKTIONSDATEN'");
            }

            return gruendung;
        }

        /// <summary>
        /// Normalizes a register number through ObjectLogic.NormalizeFnr and puts one space before
        /// its last character. A normalized "123456a" becomes "123456 a".
        /// </summary>
        private static string FormatCode(string code)
        {
            string normalized = ObjectLogic.NormalizeFnr(code);
            // Leerzeichen direkt vor letztem Zeichen einfügen
            string number = normalized.Substring(0, normalized.Length - 1);
            string lastChar = normalized.Substring(normalized.Length - 1);
            return number + " " + lastChar;
        }


        /// <summary>
        /// Diff builder for a person, with two cases: a new person gets full data under PNRneu, and
        /// a person differing from the original gets only its changed parts under PNR. There is no
        /// deletion case here. Otherwise it returns false and typ holds only an empty key.
        /// </summary>
        internal static bool ToPerson(VivaPerson current, VivaPerson original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out PER_Typ typ)
        {
            bool isNew = ErvLogic.VivaPersonLogic.IsListEntryNew(current);

            typ = new PER_Typ
            {
                KEY = new KEY_PER_Typ
                {
                    KEY_PER_Typ_1 = new KEY_PER_Typ_1()
                }
            };
            if (isNew)
            {
                typ.KEY.KEY_PER_Typ_1.PNRneu = current.PersKennung;
                typ.PER_ADRESSE = ToAdresse(current.Adresse.SubObject);
                // The foreign register block is sent only when a foreign legal form is given; the
                // other foreign fields go out as they are.
                if (!string.IsNullOrWhiteSpace(current.AuslaendischeRechtsform))
                {
                    typ.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                    {
                        AUSL_FN = current.AuslaendischesFirmenbuchnummer,
                        AUSL_FORM = current.AuslaendischeRechtsform,
                        AUSL_HG = SplitTextIntoArray(current.AuslaendischesHandelsgericht),
                        AUSL_SITZ = current.AuslaendischerSitz,
                    };
                }

                var name = current.Name.SubObject;

                // A legal person gets its formatted register number, when a code is present, and
                // name lines. A natural person gets a structured name, where a missing birth date
                // throws InvalidOperationException at Geburtsdatum.Value and missing titles become
                // empty strings.
                if (name.JuristischePerson)
                {
                    if (!string.IsNullOrWhiteSpace(name.Code))
                    {
                        typ.PER_JURISTISCH = new PE_DKZ09_E_Typ
                        {
                            PE_FNR = new com.objsys.xbinder.runtime.XBNillableElem<string>(FormatCode(name.Code), false),
                        };
                    }
                    typ.PER_NAME = new PE_DKZ02_E_Typ
                    {
                        BEZEICHNUNG = SplitTextIntoArray(name.Bezeichnung)
                    };
                }
                else
                {
                    typ.PER_NAME = new PE_DKZ02_E_Typ
                    {
                        PE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1
                        {
                            VORNAME = name.Vorname,
                            NACHNAME = name.Nachname,
                            GEBURTSDATUM = current.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                            TITELNACH = name.TitelNach ?? string.Empty,
                            TITELVOR = name.Titel ?? string.Empty
                        }
                    };
                }

                // Legal facts are matched to the original by Kennung under the original person's
                // Id. A null original yields no match, so each fact is then judged as current data
                // alone.
                foreach (var r in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Person && c.BezugPerson == current.Id))
                {
                    // original may be null for a new person; then no original legal fact is
                    // looked up.
                    var originalR = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Person && original != null && a.BezugPerson == original.Id && a.Kennung == r.Kennung);
                    if (ToRechtstatsache(r, originalR, out var rType))
                    {
                        typ.RECHTSTATSACHE.Add(rType);
                    }
                }

                return true;
            }
            else if (ErvLogic.VivaPersonLogic.PersonDiffers(current, original, true))
            {
                // The name and address blocks below are each sent only when they differ from the
                // original.
                typ.KEY.KEY_PER_Typ_1.PNR = current.PersKennung;

                if (ErvLogic.VivaAdresseLogic.AdresseDiffers(current.Adresse.SubObject, original.Adresse.SubObject))
                {
                    typ.PER_ADRESSE = ToAdresse(current.Adresse.SubObject);
                }

                if (ErvLogic.VivaNameLogic.NameDiffers(current.Name.SubObject, original.Name.SubObject))
                {
                    if (current.Name.SubObject.JuristischePerson)
                    {
                        typ.PER_NAME = new PE_DKZ02_E_Typ
                        {
                            BEZEICHNUNG = SplitTextIntoArray(current.Name.SubObject.Bezeichnung)
                        };
                    }
                    else
                    {
                        typ.PER_NAME = new PE_DKZ02_E_Typ
                        {
                            PE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1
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

                // Any change of the code sends it. An empty code is sent as nil.
                if (current.Name.SubObject.Code != original.Name.SubObject.Code)
                {
                    typ.PER_JURISTISCH = new PE_DKZ09_E_Typ
                    {
                        PE_FNR = string.IsNullOrWhiteSpace(current.Name.SubObject.Code)
                            ? new com.objsys.xbinder.runtime.XBNillableElem<string>(null, true)
                            : new com.objsys.xbinder.runtime.XBNillableElem<string>(FormatCode(current.Name.SubObject.Code), false)
                    };
                }

                // This second comparison, with false as its flag, decides whether the foreign
                // register block is resent; when it is, all four of its fields are sent together.
                if (ErvLogic.VivaPersonLogic.PersonDiffers(current, original, false))
                {
                    typ.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                    {
                        AUSL_FN = current.AuslaendischesFirmenbuchnummer,
                        AUSL_FORM = current.AuslaendischeRechtsform,
                        AUSL_HG = SplitTextIntoArray(current.AuslaendischesHandelsgericht),
                        AUSL_SITZ = current.AuslaendischerSitz,
                    };
                }

                foreach (var r in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Person && c.BezugPerson == current.Id))
                {
                    var originalR = originalAntrag.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Person && a.BezugPerson == original.Id && a.Kennung == r.Kennung);
                    if (ToRechtstatsache(r, originalR, out var rType))
                    {
                        typ.RECHTSTATSACHE.Add(rType);
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Founding version of a person: key PNRneu, address, optional foreign register, a name in
        /// either the legal or the natural shape, and every linked legal fact as a founding fact.
        /// No original is involved.
        /// </summary>
        internal static PER_Gruendung_Typ ToPersonGruendung(VivaPerson vivaPerson, VivaFbAntrag vivaFbAntrag)
        {
            PER_Gruendung_Typ gruendung = new PER_Gruendung_Typ
            {
                KEY = new KEY_PER_Gruendung_Typ
                {
                    PNRneu = vivaPerson.PersKennung
                },
                PER_ADRESSE = ToAdresse(vivaPerson.Adresse.SubObject)
            };

            if (!string.IsNullOrWhiteSpace(vivaPerson.AuslaendischeRechtsform))
            {
                gruendung.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                {
                    AUSL_FN = vivaPerson.AuslaendischesFirmenbuchnummer,
                    AUSL_FORM = vivaPerson.AuslaendischeRechtsform,
                    AUSL_HG = SplitTextIntoArray(vivaPerson.AuslaendischesHandelsgericht),
                    AUSL_SITZ = vivaPerson.AuslaendischerSitz,
                };
            }

            VivaName name = vivaPerson.Name.SubObject;
            
            if (name.JuristischePerson)
            {
                if (!string.IsNullOrWhiteSpace(name.Code))
                {
                    gruendung.PER_JURISTISCH = new PE_DKZ09_E_Typ
                    {
                        PE_FNR = new com.objsys.xbinder.runtime.XBNillableElem<string>(FormatCode(name.Code), false),
                    };
                }

                gruendung.PER_NAME = new PE_DKZ02_E_Typ
                {
                    BEZEICHNUNG = SplitTextIntoArray(name.Bezeichnung)
                };
            }
            else
            {
                gruendung.PER_NAME = new PE_DKZ02_E_Typ
                {
                    PE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1
                    {
                        VORNAME = name.Vorname,
                        NACHNAME = name.Nachname,
                        GEBURTSDATUM = vivaPerson.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                        TITELNACH = name.TitelNach ?? string.Empty,
                        TITELVOR = name.Titel ?? string.Empty
                    }
                };
            }

            foreach (var r in vivaFbAntrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Person && c.BezugPerson == vivaPerson.Id))
            {
                gruendung.RECHTSTATSACHE.Add(ToRechtstatsacheGruendung(r));
            }

            return gruendung;
        }

        /// <summary>
        /// Wraps the full legal fact content from ToRechtstatsacheInner under the new key UNRneu.
        /// </summary>
        internal static RECHTSTATSACHE_Gruendung_Typ ToRechtstatsacheGruendung(VivaRechtstatsache vivaRechtstatsache)
        {
            return new RECHTSTATSACHE_Gruendung_Typ
            {
                KEY = new KEY_RTS_Gruendung_Typ
                {
                    UNRneu = vivaRechtstatsache.Kennung
                },
                RTS = ToRechtstatsacheInner(vivaRechtstatsache)
            };
        }

        /// <summary>
        /// Same shape as the founding wrapper, but built from the deletion types, again with UNRneu
        /// and the full content.
        /// </summary>
        internal static RECHTSTATSACHE_Loeschung_Typ ToRechtstatsacheLoeschung(VivaRechtstatsache vivaRechtstatsache)
        {
            return new RECHTSTATSACHE_Loeschung_Typ
            {
                KEY = new KEY_RTS_Loeschung_Typ
                {
                    UNRneu = vivaRechtstatsache.Kennung
                },
                RTS = ToRechtstatsacheInner(vivaRechtstatsache)
            };
        }

        /// <summary>
        /// A new fact marked deleted is skipped. The deletion check comes next and needs a
        /// non-null original. A changed fact starts with all fields empty or nil, and only the
        /// parts that differ are filled in.
        /// </summary>
        internal static bool ToRechtstatsache(VivaRechtstatsache current, VivaRechtstatsache original, out RECHTSTATSACHE_Typ rechtstatsache)
        {
            // Computed before the out value is built, because both the skip check and the new-fact
            // case depend on it.
            bool isNew = ErvLogic.VivaRechtstatsacheLogic.IsListEntryNew(current);

            rechtstatsache = new RECHTSTATSACHE_Typ
            {
                KEY = new KEY_RTS_Typ
                {
                    KEY_RTS_Typ_1 = new KEY_RTS_Typ_1()
                }
            };
            if (current.Deleted && isNew)
            {
                return false;
            }
            // For a fact that is not new, original must be non-null here because original.Deleted
            // is read. A fact deleted in both versions falls through, fails the change check and
            // yields false.
            if (current.Deleted && !original.Deleted)
            {
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNR = current.Kennung;
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                {
                    RTS_LOESCHUNG = string.Empty
                };
                return true;
            }
            else if (isNew)
            {
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNRneu = current.Kennung;
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                {
                    RTS = ToRechtstatsacheInner(current)
                };
                return true;
            }
            else if (ErvLogic.VivaRechtstatsacheLogic.RechtstatsacheDiffers(current, original, true) && !current.Deleted)
            {
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNR = current.Kennung;
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                {
                    RTS = new RTS_DKZ50_E_Typ
                    {
                        CODE = string.Empty,
                        ABSCDE = string.Empty,
                        ZEICHEN = string.Empty,
                        TXTZUS = string.Empty,
                        DATUM_VOM = new com.objsys.xbinder.runtime.XBNillableElem<string> { elemValue = null, isNilled = true },
                        RTS = new[] { "" }
                    }
                };

                // Only the first multi entry of each side is compared; First throws
                // InvalidOperationException when either list is empty.
                var currentMulti = current.MultiRechtstatsachen.First();
                var originalMulti = original.MultiRechtstatsachen.First();

                // The address and the name are each replaced by the real value only when they
                // differ; otherwise the empty placeholder is written, never null.
                if (ErvLogic.VivaAdresseLogic.AdresseDiffers(currentMulti.Adresse.SubObject, originalMulti.Adresse.SubObject))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_ADRESSE = ToAdresse(currentMulti.Adresse.SubObject);
                }
                else
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_ADRESSE = VivaFbAntragSerializerHelper.EmptyAddresse();
                }

                if (ErvLogic.VivaNameLogic.NameDiffers(currentMulti.Name.SubObject, originalMulti.Name.SubObject))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_NAME = ToRTSName(currentMulti.Name.SubObject);
                }
                else
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS_NAME = VivaFbAntragSerializerHelper.EmptyRTSName();
                }

                // The core fields are written as one group when this comparison with false as its
                // flag differs. The sender code comes from the first multi entry's name code, and
                // the extra description lines are appended to TEXT. Unlike ToRechtstatsacheInner,
                // no definition rules are applied here.
                if (ErvLogic.VivaRechtstatsacheLogic.RechtstatsacheDiffers(current, original, false))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.CODE = current.Code ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.ABSCDE = currentMulti.Name.SubObject.Code ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.ZEICHEN = current.Zeichen ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.DATUM_VOM = VivaFbAntragSerializerHelper.ToNullableXmlDate(current.DatumUrkunde);
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.TXTZUS = currentMulti.Zusatztext ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.RTS = VivaFbAntragSerializerHelper.SplitTextIntoArray(currentMulti.Beschreibung);
                    foreach (var l in SplitTextIntoArray(current.Zusatzbeschreibung))
                    {
                        rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.TEXT.Add(l);
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Looks up the definition for the fact's code and fills each optional part with the real
        /// value unless the definition marks it Verboten, in which case an empty string, a nil date
        /// or an empty placeholder is written. For example, a fact whose definition forbids Zeichen
        /// is sent with ZEICHEN "" even if Zeichen holds a value.
        /// </summary>
        internal static RTS_DKZ50_E_Typ ToRechtstatsacheInner(VivaRechtstatsache vivaRechtstatsache)
        {
            var def = ErvLogic.VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(vivaRechtstatsache.Code);

            var rechtstatsache = new RTS_DKZ50_E_Typ
            {
                CODE = vivaRechtstatsache.Code
            };

            if (def.UrkundeDatum != ErvLogic.VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.DATUM_VOM = ToNullableXmlDate(vivaRechtstatsache.DatumUrkunde);
            }
            else
            {
                rechtstatsache.DATUM_VOM = new com.objsys.xbinder.runtime.XBNillableElem<string> { isNilled = true, elemValue = null };
            }

            // Name, address, sender code, additional text and description all come from the first
            // multi entry; First throws when there are none.
            var firstMulti = vivaRechtstatsache.MultiRechtstatsachen.First();

            if (def.AbsenderCode != ErvLogic.VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.ABSCDE = firstMulti.Name.SubObject.Code ?? string.Empty;
            }
            else
            {
                rechtstatsache.ABSCDE = string.Empty;
            }

            if (def.Zeichen != ErvLogic.VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.ZEICHEN = vivaRechtstatsache.Zeichen ?? string.Empty;
            }
            else
            {
                rechtstatsache.ZEICHEN = string.Empty;
            }

            if (def.ZusatzText != ErvLogic.VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.TXTZUS = firstMulti.Zusatztext ?? string.Empty;
            }
            else
            {
                rechtstatsache.TXTZUS = string.Empty;
            }

            if (def.Name != ErvLogic.VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.RTS_NAME = ToRTSName(firstMulti.Name.SubObject);
            }
            else
            {
                rechtstatsache.RTS_NAME = EmptyRTSName();
            }

            if (def.Adresse != ErvLogic.VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                rechtstatsache.RTS_ADRESSE = ToAdresse(firstMulti.Adresse.SubObject);
            }
            else
            {
                rechtstatsache.RTS_ADRESSE = EmptyAddresse();
            }

            // A blank or forbidden description still yields one empty line instead of null.
            if (def.Beschreibung != ErvLogic.VivaRechtstatsacheLogic.Benoetigt.Verboten && !string.IsNullOrWhiteSpace(firstMulti.Beschreibung))
            {
                rechtstatsache.RTS = SplitTextIntoArray(firstMulti.Beschreibung);
            }
            else
            {
                rechtstatsache.RTS = new[] { string.Empty };
            }

            // The extra description lines are controlled by the Beschreibung rule as well, and are
            // appended only when Zusatzbeschreibung is not blank.
            if (def.Beschreibung != ErvLogic.VivaRechtstatsacheLogic.Benoetigt.Verboten && !string.IsNullOrWhiteSpace(vivaRechtstatsache.Zusatzbeschreibung))
            {
                foreach (var l in SplitTextIntoArray(vivaRechtstatsache.Zusatzbeschreibung))
                {
                    rechtstatsache.TEXT.Add(l);
                }
            }

            return rechtstatsache;
        }

        /// <summary>
        /// A legal person gets only name lines; because emptyRowOnNull is false, a null Bezeichnung
        /// leaves BEZEICHNUNG null. A natural person gets four name parts, with null turned into
        /// empty strings.
        /// </summary>
        internal static PE_NAME_RTS_E_Typ ToRTSName(VivaName name)
        {
            PE_NAME_RTS_E_Typ nametyp = new PE_NAME_RTS_E_Typ();

            if (name.JuristischePerson)
            {
                nametyp.BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(name.Bezeichnung, false);
            }
            else
            {
                nametyp.PE_NAME_RTS_E_Typ_1 = new PE_NAME_RTS_E_Typ_1
                {
                    NACHNAME = name.Nachname ?? string.Empty,
                    VORNAME = name.Vorname ?? string.Empty,
                    TITELVOR = name.Titel ?? string.Empty,
                    TITELNACH = name.TitelNach ?? string.Empty
                };
            }

            return nametyp;
        }

        /// <summary>
        /// Placeholder in the natural-person shape with all four parts empty, used where a name is
        /// forbidden or unchanged.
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
        /// Returns null when no duration is given, so the element is then left out. Otherwise BIS
        /// is nil when there is no end date. VON is nilled whenever MitEintragung is set; without
        /// it, VON carries DauerVon, or nil if that is null. For example, DauerVon set together
        /// with MitEintragung true still sends VON as nil.
        /// </summary>
        internal static DKZ04_E_Typ ToUnternehmensDauer(VivaUnternehmensdauer dauer, bool skipVon = false)
        {
            if (!dauer.DauerAngegeben)
            {
                return null;
            }

            DKZ04_E_Typ unternehmensdauer = new DKZ04_E_Typ
            {
                BIS = ToNullableXmlDate(dauer.DauerBis),
                TEXT = SplitTextIntoArray(dauer.DauertText),
                DKZ04_E_Typ_1 = new DKZ04_E_Typ_1()
            };

            unternehmensdauer.DKZ04_E_Typ_1.MITEINTRAGUNG = dauer.MitEintragung;
            if (dauer.MitEintragung)
            {
                unternehmensdauer.DKZ04_E_Typ_1.VON = ToNullableXmlDate(null);
            }
            else
            {
                unternehmensdauer.DKZ04_E_Typ_1.VON = ToNullableXmlDate(dauer.DauerVon);
            }

            return unternehmensdauer;
        }

        /// <summary>
        /// Returns null for a blank homepage; otherwise the value is sent untrimmed.
        /// </summary>
        internal static FI_DKZ25_E_Typ ToInternetSeite(VivaFbAntrag antrag)
        {
            if (string.IsNullOrWhiteSpace(antrag.Homepage))
            {
                return null;
            }

            return new FI_DKZ25_E_Typ
            {
                HOMEPAGE = antrag.Homepage
            };
        }

        /// <summary>
        /// Returns null for a blank business line; otherwise the text is sent as trimmed lines.
        /// </summary>
        internal static FI_DKZ05_E_Typ ToGeschäftszweig(VivaFbAntrag antrag)
        {
            if (string.IsNullOrWhiteSpace(antrag.Geschaeftszweig))
            {
                return null;
            }

            return new FI_DKZ05_E_Typ
            {
                TEXT = SplitTextIntoArray(antrag.Geschaeftszweig)
            };
        }

        /// <summary>
        /// Loads the municipality by id through LxApp's object access and sends its number as a
        /// non-nil ORTNR and its name as SITZ.
        /// </summary>
        internal static DKZ06_E_Typ ToFirmenSitz(LxId sitz)
        {
            var gem = LxApp.Instance.ObjectAccess.GetObject<PolitischeGemeinde>(sitz);
            return new DKZ06_E_Typ
            {
                ORTNR = new com.objsys.xbinder.runtime.XBNillableElem<string> { elemValue = gem.Number, isNilled = false },
                SITZ = gem.Name
            };
        }

        /// <summary>
        /// AUSLAND is true when the state in the application's own address is not domestic; the
        /// company wording is sent as lines.
        /// </summary>
        internal static FI_DKZ02_E_Typ ToFirmenName(VivaFbAntrag antrag)
        {
            return new FI_DKZ02_E_Typ
            {
                AUSLAND = !CountryLogic.IsDomestic(antrag.Adresse.SubObject.Staat),
                BEZEICHNUNG = SplitTextIntoArray(antrag.Firmenwortlaut)
            };
        }

        /// <summary>
        /// Address placeholder with all eight fields set to empty strings, never null.
        /// </summary>
        internal static DKZ03_E_Typ EmptyAddresse()
        {
            return new DKZ03_E_Typ
            {
                HAUSNUMMER = string.Empty,
                ORT = string.Empty,
                PLZ = string.Empty,
                STAAT = string.Empty,
                STIEGE = string.Empty,
                STRASSE = string.Empty,
                TUERNUMMER = string.Empty,
                ZUSTELLANWEISUNG = string.Empty
            };
        }

        /// <summary>
        /// Returns null for a blank statement of facts. Text without markup goes out as one ZEILE
        /// per trimmed line; text that IsFormatedText accepts is turned into formatted paragraphs
        /// inside a new Container.
        /// </summary>
        internal static SACHVERHALT_Typ AttachSachverhalt(VivaFbAntrag antrag)
        {
            if (string.IsNullOrWhiteSpace(antrag.Sachverhalt))
            {
                return null;
            }

            var sachverhaltTyp = new SACHVERHALT_Typ
            {
                SACHVERHALT_Typ_1 = new SACHVERHALT_Typ_1()
            };

            if (!IsFormatedText(antrag.Sachverhalt))
            {
                sachverhaltTyp.SACHVERHALT_Typ_1.getZEILE();
                foreach (var line in SplitTextIntoArray(antrag.Sachverhalt))
                {
                    sachverhaltTyp.SACHVERHALT_Typ_1.ZEILE.Add(line);
                }
            }
            else
            {
                sachverhaltTyp.SACHVERHALT_Typ_1.Container = new Container_ELEM();
                TransformFormatedText(antrag.Sachverhalt, sachverhaltTyp.SACHVERHALT_Typ_1.Container.getP());
            }


            return sachverhaltTyp;
        }

        /// <summary>
        /// Same handling as the statement of facts, applied to the cumulative application text.
        /// </summary>
        internal static KUMULIERTER_ANTRAG_Typ AttachKumulierterAntrag(VivaFbAntrag antrag)
        {
            if (string.IsNullOrWhiteSpace(antrag.KumulierterAntrag))
            {
                return null;
            }

            var kumullierterAntragTyp = new KUMULIERTER_ANTRAG_Typ
            {
                KUMULIERTER_ANTRAG_Typ_1 = new KUMULIERTER_ANTRAG_Typ_1()
            };

            if (!IsFormatedText(antrag.KumulierterAntrag))
            {
                kumullierterAntragTyp.KUMULIERTER_ANTRAG_Typ_1.getZEILE();
                foreach (var line in SplitTextIntoArray(antrag.KumulierterAntrag))
                {
                    kumullierterAntragTyp.KUMULIERTER_ANTRAG_Typ_1.ZEILE.Add(line);
                }
            }
            else
            {
                kumullierterAntragTyp.KUMULIERTER_ANTRAG_Typ_1.Container = new Container_ELEM();
                TransformFormatedText(antrag.KumulierterAntrag, kumullierterAntragTyp.KUMULIERTER_ANTRAG_Typ_1.Container.getP());
            }

            return kumullierterAntragTyp;
        }

        /// <summary>
        /// Treats text as formatted when at least one line holds some token at least twice. Because
        /// single characters count on their own, "a*b*c" and "snake_case" both pass, while "5 * 3"
        /// does not; a lone "**" also passes, since its '*' occurs twice.
        /// </summary>
        internal static bool IsFormatedText(string input)
        {
            foreach (string line in SplitTextIntoArray(input))
            {
                foreach (var kvp in _ValidFormatTokens)
                {
                    int firstIndex = line.IndexOf(kvp.Key);
                    if (firstIndex >= 0)
                    {
                        if (line.IndexOf(kvp.Key, firstIndex + 1) >= 0)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes one P_ELEM per line of GetFormatedText. Each part becomes a Text_ELEM whose Bold
        /// and Italic come from its flags. The paragraph is added to target first and then filled
        /// through the list from getText.
        /// </summary>
        internal static void TransformFormatedText(string input, IList<P_ELEM> target)
        {
            foreach (var r in GetFormatedText(input))
            {
                P_ELEM p = new P_ELEM();
                var text = p.getText();
                target.Add(p);
                foreach (var f in r)
                {
                    text.Add(new Text_ELEM
                    {
                        Value = f.Item1,
                        Bold = f.Item2.HasFlag(Formating.Bold),
                        Italic = f.Item2.HasFlag(Formating.Italic)
                    });
                }
            }
        }

        /// <summary>
        /// Works in two passes per line. First the line is cut into plain text and token parts;
        /// then the parts are walked while the current format is toggled with XOR. A token opens
        /// when the same token appears again later in the line, closes when it is already open, and
        /// is otherwise kept as literal text. "a **b** c" yields ("a ", None), ("b", Bold), (" c",
        /// None); "5 * 3" keeps the '*' as plain text.
        /// </summary>
        internal static List<List<(string, Formating)>> GetFormatedText(string input)
        {
            List<List<(string, Formating)>> pParts = new List<List<(string, Formating)>>();
            StringBuilder simpleText = new StringBuilder();
            string[] lines = SplitTextIntoArray(input);
            foreach (string line in lines)
            {
                simpleText.Clear();
                List<string> textParts = new List<string>();
                List<(string, Formating)> pPart = new List<(string, Formating)>();
                int i = 0;
                while (i < line.Length)
                {
                    char c = line[i];

                    // Zuerst prüfen, ob ein zweistelliger Token vorliegt (z.B. "**")
                    string twoCharToken = null;
                    // Two-character tokens are tried first, so "**" is read as one bold token and
                    // not as two italic ones.
                    if (i + 1 < line.Length)
                    {
                        twoCharToken = _ValidFormatTokens.FirstOrDefault(a => a.Key.Length == 2 && a.Key[0] == c && a.Key[1] == line[i+1]).Key;
                    }

                    string token;
                    if (twoCharToken != null)
                    {
                        token = twoCharToken;
                    }
                    else
                    {
                        // Kein zweistelliger Token, prüfe auf einstelligen Token
                        token = _ValidFormatTokens.FirstOrDefault(a => a.Key.Length == 1 && a.Key[0] == c).Key;
                    }

                    // Each token flushes the text collected so far, even if it is empty. "**b**"
                    // therefore gives the parts "", "**", "b", "**" and finally ("", None), ("b",
                    // Bold).
                    if (!string.IsNullOrEmpty(token))
                    {
                        textParts.Add(simpleText.ToString());
                        simpleText.Clear();
                        textParts.Add(token);

                        // Um die Länge des Tokens vorrücken
                        i += token.Length;
                    }
                    else
                    {
                        simpleText.Append(c);
                        i++;
                    }
                }

                if (simpleText.Length > 0)
                {
                    textParts.Add(simpleText.ToString());
                }


                // The format and the set of open tokens are reset for each line, so markup never
                // spans a line break.
                var currentFormat = Formating.None;
                var openTokens = new HashSet<string>();

                for (int j = 0; j < textParts.Count; j++)
                {
                    string textPart = textParts[j];
                    if (_ValidFormatTokens.ContainsKey(textPart))
                    {
                        // Token
                        bool hasMore = textParts.Skip(j + 1).Any(a => a == textPart); // Prüfen, ob Token einmalig
                        if (!hasMore)
                        {
                            // Schließendes oder einmaliges Token
                            if (openTokens.Contains(textPart))
                            {
                                currentFormat ^= _ValidFormatTokens[textPart];
                                openTokens.Remove(textPart);
                            }
                            else
                            {
                                pPart.Add((textPart, currentFormat));
                            }
                        }
                        else
                        {
                            currentFormat ^= _ValidFormatTokens[textPart];
                            openTokens.Add(textPart);
                        }
                    }
                    else
                    {
                        pPart.Add((textPart, currentFormat));
                    }
                }

                pParts.Add(pPart);
            }

            return pParts;
        }

        /// <summary>
        /// Maps each markup token to its flag: a single '*' or '_' means italic, a doubled one
        /// bold. The detection, the splitting and the toggling all read this table.
        /// </summary>
        private static Dictionary<string, Formating> _ValidFormatTokens = new Dictionary<string, Formating>
        {
            { "*", Formating.Italic },
            { "_", Formating.Italic },
            { "**", Formating.Bold },
            { "__", Formating.Bold },
            
        };

        /// <summary>
        /// Flags can be combined: "**_x_**" gives x the value Bold | Italic, which is 3.
        /// </summary>
        [Flags]
        internal enum Formating
        {
            None = 0,
            Bold = 0x01,
            Italic = 0x02
        }

        /// <summary>
        /// Every field is non-null, with empty strings for missing values. STAAT is the ISO3 code
        /// from the country lookup. For a domestic state, postal code and place come from the
        /// postal code record referenced by PLZOrt; otherwise, or when no state is set, the
        /// free-text Ort and Postleitzahl are used.
        /// </summary>
        internal static DKZ03_E_Typ ToAdresse(VivaAdresse adresse)
        {
            DKZ03_E_Typ typ = new DKZ03_E_Typ()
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
            if (adresse.Staat != null && CountryLogic.IsDomestic(adresse.Staat))
            {
                var plz = PostleitzahlLogic.GetFromId(adresse.PLZOrt);
                typ.ORT = plz.Bestimmungsort;
                typ.PLZ = plz.Plz;
            }
            else
            {
                typ.ORT = adresse.Ort ?? string.Empty;
                typ.PLZ = adresse.Postleitzahl ?? string.Empty;
            }

            return typ;
        }
    }
}
