/*
 * Converts a VivaFbAntrag form model into the generated VIVA V4 company-register request types,
 * both for founding records and for change records. The founding builders emit every part of a new
 * branch, function, person or legal fact. The change builders compare a current entry with its
 * counterpart in an original antrag. That original is obtained by parsing the stored AUSZUG file,
 * and the change builders emit a keyed record carrying either the full data, a deletion marker or
 * only the parts that differ, with a bool telling the caller whether anything is to be sent. Legal
 * facts (Rechtstatsache) hang off branches, functions and persons through Bezug plus a reference
 * Id, and originals are paired with them by Kennung. Shared helpers turn addresses, seats,
 * durations, names and multi-line text into schema elements, and free text containing star or
 * underscore markers becomes formatted paragraphs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using RECHTSTATSACHE_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ;
using ZWL_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ;
using PER_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ;
using Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{
    /// <summary>
    /// All members are static; the format token table further down is the only static data, and the
    /// shown code only reads it.
    /// </summary>
    internal static class VivaFbAntragSerializerHelper
    {
        #region Auszug

        /// <summary>
        /// Takes the AUSZUG attachment of the antrag and hands a newly created VivaFbAntrag to
        /// IWGAuszugParser together with the file stream; that same antrag object is returned
        /// beside the response so that callers can use it as the original side of the change
        /// comparisons. The parser result is cast with as, so a result of any type other than
        /// AUSZUG_V2_RESPONSE_CC ends in a NullReferenceException when AUSZUG_V2_RESPONSE is read.
        /// </summary>
        internal static (AUSZUGRESPONSE_Typ auszug, VivaFbAntrag original) GetAuszugAndOriginal(VivaFbAntrag antrag)
        {
            var original = new VivaFbAntrag();

            // The caption must equal "AUSZUG" exactly (case-sensitive); when several files carry
            // it, only the first in LxFiles order is used.
            var auszugFile = antrag.LxFiles.FirstOrDefault(a => a.Caption == "AUSZUG");
            if (auszugFile == null)
                throw new NullReferenceException($"Kein Auszug gefunden");

            // The using block disposes the stream even though the method returns from inside it,
            // after parsing has finished.
            using (var auszugStream = LxFileOperator.GetAsStream(auszugFile))
            {
                return ((IWGAuszugParser.ParseAusug(original, auszugStream) as AUSZUG_V2_RESPONSE_CC).AUSZUG_V2_RESPONSE, original);
            }
        }

        #endregion

        #region Xml Helper

        /// <summary>
        /// Maps an optional date to a nillable element: null gives elemValue null with isNilled
        /// true, while a value gives its ToXmlDateString text with isNilled false. Many date fields
        /// below go through here so that a missing date becomes an explicit nil rather than an
        /// absent element.
        /// </summary>
        internal static XBNillableElem<string> ToNullableXmlDate(DateTime? date)
        {
            return new XBNillableElem<string>
            {
                elemValue = date.HasValue ? date.Value.ToXmlDateString() : null,
                isNilled = !date.HasValue,
            };
        }

        /// <summary>
        /// Splits only on Environment.NewLine and keeps empty lines, trimming each one; with "\r\n"
        /// as the newline, "a \r\n\r\n b" gives ["a", "", "b"], while a lone "\n" is not a
        /// separator and stays inside its line. An empty string gives [""] because Split returns
        /// one element. Null gives [""] by default, or null when emptyRowOnNull is false.
        /// </summary>
        internal static string[] SplitTextIntoArray(string input, bool emptyRowOnNull = true)
        {
            if (input == null && emptyRowOnNull)
                return new[] { string.Empty };
            else if (input == null) return null;
            return input.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(a => a.Trim()).ToArray();
        }

        #endregion Xml Helper

        #region Zweigniederlassung

        /// <summary>
        /// Builds the complete founding record of one branch, keyed by ZNRneu, whatever was in any
        /// original. The address and duration are read through SubObject, so both must be set; the
        /// duration element stays null when ToUnternehmensDauer finds no duration given.
        /// </summary>
        internal static ZWL_Gruendung_Typ ToZweigniederlassungGruendung(VivaZweigniederlassung vivaZweigniederlassung, VivaFbAntrag antrag)
        {
            var result = new ZWL_Gruendung_Typ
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
                ZWL_SITZ = !vivaZweigniederlassung.AuslaendischeZweigniederlassung ? ToFirmenSitz(vivaZweigniederlassung.Sitz) : null,
                ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(vivaZweigniederlassung.Dauer.SubObject, false),
            };

            // The business-branch element is only attached for non-blank text, so a blank value
            // leaves it out rather than sending an empty line.
            if (!String.IsNullOrWhiteSpace(vivaZweigniederlassung.Geschaeftszweige))
            {
                result.ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ
                {
                    TEXT = SplitTextIntoArray(vivaZweigniederlassung.Geschaeftszweige),
                };
            }

            // The seat is decided here for both kinds of branch: a foreign branch gets its foreign
            // register data plus a seat with a nilled ORTNR and free-text SITZ, and a domestic
            // branch gets the municipality lookup of ToFirmenSitz.
            if (vivaZweigniederlassung.AuslaendischeZweigniederlassung)
            {
                // A blank foreign register number becomes null; otherwise it is trimmed. The
                // registered seat is split into lines, so null becomes one empty line.
                result.ZWL_AUSLSITZ = new DKZ17_E_Typ
                {
                    AUSL_FN = !String.IsNullOrWhiteSpace(vivaZweigniederlassung.AuslaendischeFirmenbuchnummer) ? vivaZweigniederlassung.AuslaendischeFirmenbuchnummer.Trim() : null,
                    AUSL_SITZ = SplitTextIntoArray(vivaZweigniederlassung.AuslaendischerSitzRegistriert),
                };
                result.ZWL_SITZ = new DKZ06_E_Typ
                {
                    ORTNR = new XBNillableElem<String>(null, true),
                    SITZ = vivaZweigniederlassung.AuslaendischerSitz,
                };
            }
            else
            {
                result.ZWL_SITZ = ToFirmenSitz(vivaZweigniederlassung.Sitz);
            }

            // Collects the legal facts attached to this branch by Id, in the order of
            // antrag.Rechtstatsache, and converts each one in full as a founding fact.
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Zweigniederlassung && c.BezugZweigniederlassung == vivaZweigniederlassung.Id))
            {
                result.RECHTSTATSACHE.Add(ToRechtstatsacheGruendung(rechtstatsache));
            }

            return result;
        }

        /// <summary>
        /// Chooses one of three outcomes: a new list entry yields the full branch under ZNRneu; an
        /// entry deleted now but not in the original yields ZNR plus a deletion marker; an entry
        /// that differs and is not deleted yields ZNR plus only the changed sub-elements and
        /// changed legal facts. Any other case returns false and leaves typ as a bare key shell
        /// that the caller is not meant to send. For an entry that is not new, original must be
        /// non-null, because its Deleted flag is read.
        /// </summary>
        internal static bool ToZweigniederlassung(VivaZweigniederlassung current, VivaZweigniederlassung original, VivaFbAntrag antrag,
            VivaFbAntrag originalAntrag, out ZWL_Typ typ)
        {
            var islistEntryNew = VivaZweigniederlassungLogic.IsListEntryNew(current);
            // The key shell is created before any branch so that the out parameter is assigned on
            // every path, including the false one.
            typ = new ZWL_Typ {KEY = new KEY_ZWL_Typ {KEY_ZWL_Typ_1 = new KEY_ZWL_Typ_1()}};
            if (islistEntryNew)
            {
                // New branches are keyed by ZNRneu and existing ones by ZNR; the same split
                // appears for persons (PNRneu/PNR) and legal facts (UNRneu/UNR).
                typ.KEY.KEY_ZWL_Typ_1.ZNRneu = current.Niederlassungskennung;

                typ.ZWL_Typ_2 = new ZWL_Typ_2()
                {
                    ZWL_Typ_3 = new ZWL_Typ_3()
                    {
                        ZWL_ADRESSE = ToAdresse(current.Adresse.SubObject),
                        ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ()
                        {
                            TEXT = SplitTextIntoArray(current.Geschaeftszweige)
                        },
                        ZWL_NAME = new ZW_DKZ02_E_Typ()
                        {
                            BEZEICHNUNG = SplitTextIntoArray(current.Bezeichnung)
                        },
                        ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(current.Dauer.SubObject, false),
                    },
                };

                if (String.IsNullOrWhiteSpace(current.Geschaeftszweige))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ()
                    {
                        TEXT = SplitTextIntoArray(current.Geschaeftszweige),
                    };
                }

                // Foreign versus domestic seat handling matches the founding builder above.
                if (current.AuslaendischeZweigniederlassung)
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new DKZ17_E_Typ
                    {
                        AUSL_FN = !String.IsNullOrWhiteSpace(current.AuslaendischeFirmenbuchnummer) ? current.AuslaendischeFirmenbuchnummer.Trim() : null,
                        AUSL_SITZ = SplitTextIntoArray(current.AuslaendischerSitzRegistriert),
                    };
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = new DKZ06_E_Typ
                    {
                        ORTNR = new XBNillableElem<String>(null, true),
                        SITZ = current.AuslaendischerSitz,
                    };
                }
                else
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = ToFirmenSitz(current.Sitz);
                }

                foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Zweigniederlassung && c.BezugZweigniederlassung == current.Id))
                {
                    // The original legal fact is matched by the original branch Id and the same
                    // Kennung; it stays null when there is none, as for a new branch.
                    var originalRts = originalAntrag.Rechtstatsache
                        .FirstOrDefault(r => original != null && r.Bezug == BezugAuf.Zweigniederlassung
                        && r.BezugZweigniederlassung == original.Id
                        && r.Kennung == rechtstatsache.Kennung);
                    // Only legal facts that ToRechtstatsache reports as something to send are
                    // added; unchanged ones are dropped.
                    if (ToRechtstatsache(rechtstatsache, originalRts, out var newRecht))
                    {
                        typ.RECHTSTATSACHE.Add(newRecht);
                    }
                }


                return true;
            }
            else if (current.Deleted && !original.Deleted)
            {
                // A deletion carries nothing but the ZNR key and ZW_LOESCHUNG set to an empty
                // string; no branch data is attached.
                typ.KEY.KEY_ZWL_Typ_1.ZNR = current.Niederlassungskennung;
                typ.ZWL_Typ_2 = new ZWL_Typ_2
                {
                    ZW_LOESCHUNG = string.Empty,
                };
                return true;
            }
            else if (VivaZweigniederlassungLogic.ZweigniederlassungDiffers(current, original, true) && !current.Deleted)
            {
                typ.KEY.KEY_ZWL_Typ_1.ZNR = current.Niederlassungskennung;
                // Both wrappers are created up front, and every sub-element whose value did not
                // change stays null, so only the differing parts are filled in.
                typ.ZWL_Typ_2 = new ZWL_Typ_2();
                typ.ZWL_Typ_2.ZWL_Typ_3 = new ZWL_Typ_3();

                // Address and duration use their own Differs helpers; the name and business branch
                // below are compared as plain strings, so any change in spacing or line breaks
                // also counts as a difference.
                if (VivaAdresseLogic.AdresseDiffers(current.Adresse.SubObject, original.Adresse.SubObject))
                {
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_ADRESSE = ToAdresse(current.Adresse.SubObject);
                }

                if (VivaUnternehmensdauerLogic.DauerDiffers(current.Dauer.SubObject, original.Dauer.SubObject))
                {
                    // When the new duration is not marked as given, ToUnternehmensDauer returns
                    // null and nothing is set even though a difference was found.
                    typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_UNTERNEHMENSDAUER = ToUnternehmensDauer(current.Dauer.SubObject, false);
                }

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
                        TEXT = SplitTextIntoArray(current.Geschaeftszweige),
                    };
                }

                // Foreign register data is sent when the branch has just become foreign or when
                // its register number or registered seat changed; the foreign seat is sent when
                // the branch has just become foreign or when the seat text changed. For example, a
                // foreign branch whose only change is its seat text gets ZWL_SITZ but no
                // ZWL_AUSLSITZ.
                if (current.AuslaendischeZweigniederlassung)
                {
                    if (!original.AuslaendischeZweigniederlassung
                        || (
                            current.AuslaendischeFirmenbuchnummer != original.AuslaendischeFirmenbuchnummer
                            || current.AuslaendischerSitzRegistriert != original.AuslaendischerSitzRegistriert
                        )
                    )
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new DKZ17_E_Typ
                        {
                            AUSL_FN = !String.IsNullOrWhiteSpace(current.AuslaendischeFirmenbuchnummer) ? current.AuslaendischeFirmenbuchnummer.Trim() : null,
                            AUSL_SITZ = SplitTextIntoArray(current.AuslaendischerSitzRegistriert),
                        };
                    }

                    if (!original.AuslaendischeZweigniederlassung
                        || current.AuslaendischerSitz != original.AuslaendischerSitz
                    )
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = new DKZ06_E_Typ
                        {
                            ORTNR = new XBNillableElem<String>(null, true),
                            SITZ = current.AuslaendischerSitz,
                        };
                    }
                }
                else
                {
                    // A branch that was foreign and is now domestic gets a foreign register
                    // element with both fields null.
                    if (original.AuslaendischeZweigniederlassung)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_AUSLSITZ = new DKZ17_E_Typ
                        {
                            AUSL_FN = null,
                            AUSL_SITZ = null,
                        };
                    }

                    // The domestic seat is resent only when the Sitz reference differs from the
                    // original one.
                    if (current.Sitz != original.Sitz)
                    {
                        typ.ZWL_Typ_2.ZWL_Typ_3.ZWL_SITZ = ToFirmenSitz(current.Sitz);
                    }
                }

                // Unlike the new-entry loop, this lookup does not guard against a null original,
                // since original has already been read on this path.
                foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Zweigniederlassung && c.BezugZweigniederlassung == current.Id))
                {
                    var originalRts = originalAntrag.Rechtstatsache
                        .FirstOrDefault(r => r.Bezug == BezugAuf.Zweigniederlassung && r.BezugZweigniederlassung == original.Id
                        && r.Kennung == rechtstatsache.Kennung);
                    if (ToRechtstatsache(rechtstatsache, originalRts, out var newRecht))
                    {
                        typ.RECHTSTATSACHE.Add(newRecht);
                    }
                }
                return true;
            }
            else
            {
                // Returns false when the entry is not new, was not newly deleted and shows no
                // difference; typ then holds only the empty key.
                return false;
            }
        }
        #endregion

        #region Funktion

        /// <summary>
        /// Builds a change record for one function, with the concrete schema type chosen by T and
        /// navigated by reflection. T must expose KEY of type KEY_FUN_Typ, RECHTSTATSACHE as
        /// IList&lt;RECHTSTATSACHE_Typ&gt; and a public property whose name starts with T's own
        /// name; otherwise NotSupportedException is thrown. The result is true for a new function
        /// (original null), a newly deleted one or a changed one. When none of these cases applies,
        /// it is true only if at least one attached legal fact is to be sent.
        /// </summary>
        internal static bool ToFunktion<T>(VivaFunktion current, VivaFunktion original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out T typ)
            where T : XBComplexType
        {
            // Activator.CreateInstance<T> needs a public parameterless constructor on T.
            typ = Activator.CreateInstance<T>();

            // nameof(FUN_AB_Typ.KEY) only supplies the text "KEY"; the property is looked up by
            // that name on T, so FUN_AB_Typ is just a source for the name. The same pattern is
            // used for RECHTSTATSACHE, FUN_FUNKTIONSDATEN and FUN_LOESCHUNG below.
            var keyProperty = typeof(T).GetProperty(nameof(FUN_AB_Typ.KEY));
            if (keyProperty?.PropertyType == typeof(KEY_FUN_Typ))
            {
                // A function without a linked person, or one marked UnternehmensAnteile, is keyed
                // with the fixed PNR value "===" instead of a person number.
                if (current.Person == null || current.UnternehmensAnteile)
                {
                    var key = Activator.CreateInstance<KEY_FUN_Typ>();
                    key.KEY_FUN_Typ_1 = new KEY_FUN_Typ_1();
                    key.KEY_FUN_Typ_1.PNR = "===";
                    keyProperty.SetValue(typ, key);
                }
                else
                {
                    // The linked person must be present in antrag.Personen, because its
                    // PersKennung is read in both branches below.
                    var newPerson = antrag.Personen.FirstOrDefault(a => a.Id == current.Person);
                    var isNewPerson = VivaPersonLogic.IsListEntryNew(newPerson);
                    var key = Activator.CreateInstance<KEY_FUN_Typ>();
                    key.KEY_FUN_Typ_1 = new KEY_FUN_Typ_1();
                    // Persons that are new in this antrag are referenced through PNRneu and
                    // existing ones through PNR, matching how ToPerson keys the same person.
                    if (isNewPerson)
                    {
                        key.KEY_FUN_Typ_1.PNRneu = newPerson.PersKennung;
                    }
                    else
                    {
                        key.KEY_FUN_Typ_1.PNR = newPerson.PersKennung;
                    }
                    keyProperty.SetValue(typ, key);
                }

            }
            else
            {
                throw new NotSupportedException($"Unsupported KEY type '{keyProperty?.PropertyType}");
            }

            // Starts false and becomes true as soon as one legal fact is emitted or one of the
            // three main branches below runs; this value is the method's return value.
            bool anyRechtstatsetzung = false;
            var rechtstatsachenProperty = typeof(T).GetProperty(nameof(FUN_AB_Typ.RECHTSTATSACHE));
            if (rechtstatsachenProperty?.PropertyType == typeof(IList<RECHTSTATSACHE_Typ>))
            {
                // Legal facts are added to the list object that the new T instance exposes through
                // RECHTSTATSACHE.
                var rechtstatsachen = rechtstatsachenProperty.GetValue(typ) as IList<RECHTSTATSACHE_Typ>;
                foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Funktion
                && c.BezugFunktion == current.Id))
                {
                    VivaRechtstatsache originalRts = null;
                    // With no original function there is no original fact, so ToRechtstatsache
                    // receives null and handles the fact as a new entry or skips it.
                    if (original != null)
                        originalRts = originalAntrag.Rechtstatsache.FirstOrDefault(r => r.Bezug == BezugAuf.Funktion
                        && r.BezugFunktion == original.Id
                        && r.Kennung == rechtstatsache.Kennung);
                    if (ToRechtstatsache(rechtstatsache, originalRts, out var newRecht))
                    {
                        rechtstatsachen.Add(newRecht);
                        anyRechtstatsetzung = true;
                    }
                }
            }
            else
            {
                throw new NotSupportedException($"Unsupported RECHTSTATSACHE type '{rechtstatsachenProperty?.PropertyType}");
            }

            // The wrapper is the first public instance property whose name starts with T's name.
            // For example, if T were named FUN_KO_Typ, a property named FUN_KO_Typ_2 would match,
            // while KEY and RECHTSTATSACHE would not.
            var wrappingType = typeof(T).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                .FirstOrDefault(a => a.Name.StartsWith(typeof(T).Name));
            if (wrappingType == null)
                throw new NotSupportedException($"WrappingProperty not found in {typeof(T)}");

            // The wrapper is created and attached on every path, even when the method ends up
            // returning false.
            var wrappingInstance = Activator.CreateInstance(wrappingType.PropertyType);
            wrappingType.SetValue(typ, wrappingInstance);

            (PropertyInfo funktionProperty, object funktionInnerType) GetInner()
            {
                // GetInner looks for FUN_FUNKTIONSDATEN on the wrapper. If it is not there,
                // GetInner goes one level deeper into a nested property whose name also starts
                // with T's name, creates and attaches that object, and looks there instead. It
                // returns the property together with the object to set it on, so the inner object
                // is FUN_KO_Typ_2 for a one-level layout or an object such as FUN_GS_Typ_3 for a
                // two-level layout. Each branch below calls it only once, because every call
                // creates a new nested instance.
                var funktionProperty = wrappingType.PropertyType.GetProperty(nameof(FUN_KO_Typ_2.FUN_FUNKTIONSDATEN));
                var funktionInnerType = wrappingInstance;
                if (funktionProperty == null)
                {
                    var funktionPropertyWrapping = wrappingType.PropertyType.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                        .FirstOrDefault(a => a.Name.StartsWith(typeof(T).Name));
                    if (funktionPropertyWrapping == null)
                        throw new NotSupportedException($"InnerWrappingProperty not found in {wrappingType.PropertyType}");

                    var funktionInnerTypeNew = Activator.CreateInstance(funktionPropertyWrapping.PropertyType);
                    funktionPropertyWrapping.SetValue(wrappingInstance, funktionInnerTypeNew);

                    funktionProperty = funktionPropertyWrapping.PropertyType.GetProperty(nameof(FUN_KO_Typ_2.FUN_FUNKTIONSDATEN));
                    if (funktionProperty == null)
                        throw new NullReferenceException("Unknown property 'FUN_FUNKTIONSDATEN'");

                    funktionInnerType = funktionInnerTypeNew;
                }
                return (funktionProperty, funktionInnerType);
            }

            // A null original means the function is new, so all function data is sent and capital
            // figures are then laid over it.
            if (original == null)
            {
                var anything = GetInner();
                // SetFunktionsdaten deliberately leaves KAPITAL and WHR unset, which is why they
                // are filled in afterwards for the GS and KO types.
                anything.funktionProperty.SetValue(anything.funktionInnerType, SetFunktionsdaten(anything.funktionProperty, current, antrag));

                if (anything.funktionInnerType is FUN_GS_Typ_3 fun_GS_Typ_3)
                {
                    // The capital and currency go into the existing data object, or into a new one
                    // if none was set. Einbezahlt and Gruendungsprivileg are attached only when
                    // they have a value, so GetValueOrDefault never falls back to zero in this
                    // branch.
                    if (current.Kapital != null)

                    {
                        if (fun_GS_Typ_3.FUN_FUNKTIONSDATEN == null)
                        {
                            fun_GS_Typ_3.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ
                            {
                                KAPITAL = current.Kapital.GetValueOrDefault(),
                                WHR = current.KapitalWaehrung,
                            };
                        }
                        else
                        {
                            fun_GS_Typ_3.FUN_FUNKTIONSDATEN.KAPITAL = current.Kapital.GetValueOrDefault();
                            fun_GS_Typ_3.FUN_FUNKTIONSDATEN.WHR = current.KapitalWaehrung;
                        }
                    }

                    if (current.Einbezahlt != null)
                    {
                        fun_GS_Typ_3.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ
                        {
                            EINBEZAHLT = current.Einbezahlt.GetValueOrDefault(),
                        };
                    }

                    if (current.Gruendungsprivileg != null)
                    {
                        fun_GS_Typ_3.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ
                        {
                            KAPITAL_PRIVILEG =  current.Gruendungsprivileg.GetValueOrDefault(),
                        };
                    }
                }
                else if (anything.funktionInnerType is FUN_KO_Typ_2 fun_KO_Typ_2)
                {
                    if (current.Kapital != null)

                    {
                        if (fun_KO_Typ_2.FUN_FUNKTIONSDATEN == null)
                        {
                            fun_KO_Typ_2.FUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ
                            {
                                KAPITAL = current.Kapital.GetValueOrDefault(),
                                WHR = current.KapitalWaehrung,
                            };
                        }
                        else
                        {
                            fun_KO_Typ_2.FUN_FUNKTIONSDATEN.KAPITAL = current.Kapital.GetValueOrDefault();
                            fun_KO_Typ_2.FUN_FUNKTIONSDATEN.WHR = current.KapitalWaehrung;
                        }
                    }
                }

                anyRechtstatsetzung = true;
            }
            else if (current.Deleted && !original.Deleted)
            {
                // The deletion marker is set on the wrapper type; if that type had no
                // FUN_LOESCHUNG property, GetProperty would return null and SetValue would throw a
                // NullReferenceException.
                wrappingType.PropertyType.GetProperty(nameof(FUN_KO_Typ_2.FUN_LOESCHUNG))
                    .SetValue(wrappingInstance, string.Empty);
                anyRechtstatsetzung = true;
            }
            else if (VivaFunktionLogic.FunktionDiffers(current, original) && !current.Deleted)
            {
                var anything = GetInner();

                if (anything.funktionInnerType is FUN_GS_Typ_3 fun_GS_Typ_3)

                {
                    // The values are compared as nullable values: with Kapital 35000 and the same
                    // currency on both sides, no FUN_FUNKTIONSDATEN is written. A Kapital changed
                    // to null is written as 0 through GetValueOrDefault, and the same applies to
                    // Einbezahlt and Gruendungsprivileg below.
                    if (current.Kapital != original.Kapital || current.KapitalWaehrung != original.KapitalWaehrung)
                    {
                        fun_GS_Typ_3.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ
                        {
                            KAPITAL = current.Kapital.GetValueOrDefault(),
                            WHR = current.KapitalWaehrung,
                        };
                    }

                    if (current.Einbezahlt != original.Einbezahlt)
                    {
                        fun_GS_Typ_3.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ
                        {
                            EINBEZAHLT = current.Einbezahlt.GetValueOrDefault(),
                        };
                    }

                    if (current.Gruendungsprivileg != original.Gruendungsprivileg)
                    {
                        fun_GS_Typ_3.FUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ
                        {
                            KAPITAL_PRIVILEG = current.Gruendungsprivileg.GetValueOrDefault(),
                        };
                    }
                }
                else if (anything.funktionInnerType is FUN_KO_Typ_2 fun_KO_Typ_2)
                {
                    if (current.Kapital != original.Kapital || current.KapitalWaehrung != original.KapitalWaehrung)
                    {
                        // In the change case the KO data also carries the representation text as
                        // lines, which the new-function branch above sets through
                        // SetFunktionsdaten instead.
                        fun_KO_Typ_2.FUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ
                        {
                            KAPITAL = current.Kapital.GetValueOrDefault(),
                            WHR = current.KapitalWaehrung,
                            TXTVERTR = SplitTextIntoArray(current.Vertretungstext)
                        };
                    }
                }
                else
                {
                    // Every other function type is rebuilt in full, so unchanged fields of that
                    // type are resent as well.
                    var funktionData = SetFunktionsdaten(anything.funktionProperty, current, antrag);
                    anything.funktionProperty.SetValue(anything.funktionInnerType, funktionData);
                }
                anyRechtstatsetzung = true;
            }

            return anyRechtstatsetzung;
        }

        /// <summary>
        /// Creates an object of the property's type and fills each of its public properties
        /// according to its name. KAPITAL and WHR are skipped and left to the callers. Any other
        /// property name without a case here throws NotSupportedException, so a new schema field
        /// needs a case before it can be serialized. Date fields are sent as nillable elements when
        /// their type allows nil; otherwise the date must be present, because .Value on a null
        /// DateTime? throws InvalidOperationException.
        /// </summary>
        internal static object SetFunktionsdaten(PropertyInfo funktionProperty, VivaFunktion funktion, VivaFbAntrag antrag)
        {
            // Only XBNillableElem<string> counts as nillable; every other property type is written
            // as a plain string.
            bool IsNilable(PropertyInfo p) => p.PropertyType == typeof(XBNillableElem<string>);

            var result = Activator.CreateInstance(funktionProperty.PropertyType);

            foreach (var item in funktionProperty.PropertyType.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
            {
                switch (item.Name)
                {
                    // Each case label is just a property name; the type used inside nameof does
                    // not restrict which data type the case applies to.
                    case nameof(FU_DKZ10_GS_Typ.KAPITAL):
                    case nameof(FU_DKZ10_GS_Typ.WHR):
                        break;
                    case nameof(FU_DKZ10_PR_Typ.DATBIS):
                        {
                            if (IsNilable(item))
                                item.SetValue(result, ToNullableXmlDate(funktion.Bis));
                            else
                                item.SetValue(result, funktion.Bis.Value.ToXmlDateString());
                            break;
                        }
                    case nameof(FU_DKZ10_PR_Typ.VERTRETUNGSART):
                        // A missing Vertretungsart, and a missing ZusatzVertretung below, are sent
                        // as empty strings rather than null.
                        item.SetValue(result, funktion.Vertretungsart ?? String.Empty);
                        break;
                    case nameof(FU_DKZ10_AB_Typ_2.DATVON):
                        {
                            if (IsNilable(item))
                                item.SetValue(result, ToNullableXmlDate(funktion.Von));
                            else
                                item.SetValue(result, funktion.Von.Value.ToXmlDateString());
                            break;
                        }
                    case nameof(FU_DKZ10_PR_Typ.TXTVERTR):
                        item.SetValue(result, SplitTextIntoArray(funktion.Vertretungstext));
                        break;
                    case nameof(FU_DKZ10_GF_Typ.VSBEIDE):
                        item.SetValue(result, funktion.ZusatzVertretung ?? String.Empty);
                        break;
                    case nameof(FU_DKZ10_PR_Typ.VERTRETUNGSBEFUGTNURFUER):
                        {
                            // Converts each representation limit into the Niederlassungskennung of
                            // the referenced branch and skips references to branches that are not
                            // in antrag.Zweigniederlassungen. If nothing remains, a single nilled
                            // entry is added, so the list is never empty: two references of which
                            // one is unknown give one entry, and none give one nil entry.
                            var data = item.GetValue(result) as IList<XBNillableElem<string>>;
                            if (funktion.VivaVertretungsbefugnis.Count > 0)
                            {
                                foreach (var zwl in funktion.VivaVertretungsbefugnis)
                                {
                                    var mainEntry = antrag.Zweigniederlassungen.FirstOrDefault(a => a.Id == zwl.Zweigniederlassung);
                                    if (mainEntry != null)
                                    {
                                        data.Add(new XBNillableElem<string>
                                        {
                                            elemValue = mainEntry.Niederlassungskennung,
                                            isNilled = false,
                                        });
                                    }
                                }
                            }

                            if (data.Count == 0)
                            {
                                data.Add(new XBNillableElem<string>
                                {
                                    elemValue = null,
                                    isNilled = true,
                                });
                            }
                            break;
                        }
                    default:
                        // A property whose name starts with the data type's own name is a nested
                        // wrapper, such as FU_DKZ10_AB_Typ_2, and it is created and filled by the
                        // inner switch.
                        if (item.Name.StartsWith(funktionProperty.PropertyType.Name))
                        {
                            var wrapping = Activator.CreateInstance(item.PropertyType);
                            item.SetValue(result, wrapping);

                            foreach (var innerType in item.PropertyType.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                            {
                                switch (innerType.Name)
                                {
                                    // DATVON and MITEINTRAGUNG exclude each other: with
                                    // MitEintragung true the start date is skipped and
                                    // MITEINTRAGUNG is set to true; with false the start date is
                                    // written and MITEINTRAGUNG keeps its default. continue moves
                                    // straight on to the next inner property.
                                    case nameof(FU_DKZ10_AB_Typ_2.DATVON):
                                        if (funktion.MitEintragung)
                                            continue;

                                        if (IsNilable(innerType))
                                            innerType.SetValue(wrapping, ToNullableXmlDate(funktion.Von));
                                        else
                                            innerType.SetValue(wrapping, funktion.Von.Value.ToXmlDateString());
                                        break;
                                    case nameof(FU_DKZ10_AB_Typ_2.MITEINTRAGUNG):
                                        if (!funktion.MitEintragung)
                                            continue;
                                        innerType.SetValue(wrapping, funktion.MitEintragung);
                                        break;
                                    case nameof(FU_DKZ10_GF_Typ.VSBEIDE):
                                        innerType.SetValue(wrapping, funktion.ZusatzVertretung ?? String.Empty);
                                        break;
                                    case nameof(FU_DKZ10_GF_Typ.TXTVERTR):
                                        innerType.SetValue(wrapping, SplitTextIntoArray(funktion.Vertretungstext));
                                        break;
                                    // BEZPNR and BEZPNRneu form a pair, and only one of them is
                                    // set depending on whether the referenced person is new. First
                                    // throws InvalidOperationException if no person has the
                                    // BezugPerson Id.
                                    case nameof(FU_DKZ10_KK_Typ_3.BEZPNR):
                                        {
                                            var person = antrag.Personen.First(a => a.Id == funktion.BezugPerson);
                                            if (VivaPersonLogic.IsListEntryNew(person))
                                                continue;
                                            innerType.SetValue(wrapping, person.PersKennung);
                                            break;
                                        }
                                    case nameof(FU_DKZ10_KK_Typ_3.BEZPNRneu):
                                        {
                                            var person = antrag.Personen.First(a => a.Id == funktion.BezugPerson);
                                            if (VivaPersonLogic.IsListEntryNew(person))
                                            {
                                                innerType.SetValue(wrapping, person.PersKennung);
                                            }
                                            break;
                                        }
                                    // The message names the outer wrapper property, not the
                                    // unknown inner one.
                                    default:
                                        throw new NotSupportedException($"Unknown property '{item.Name}'");
                                }
                            }
                        }
                        else
                        {
                            throw new NotSupportedException($"Unknown property '{item.Name}'");
                        }
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Founding counterpart of ToFunktion: T must have KEY of type KEY_FUN_Gruendung_Typ, a
        /// RECHTSTATSACHE list of founding facts and FUN_FUNKTIONSDATEN directly on T. Any other
        /// layout throws. No original is compared, so every attached legal fact is converted in
        /// full.
        /// </summary>
        internal static T ToFunktionGruendung<T>(VivaFunktion funktion, VivaFbAntrag antrag) where T : XBComplexType
        {
            var result = Activator.CreateInstance<T>();

            var keyProperty = typeof(T).GetProperty(nameof(FUN_AB_Typ.KEY));
            if (keyProperty?.PropertyType == typeof(KEY_FUN_Gruendung_Typ))
            {
                var key = Activator.CreateInstance<KEY_FUN_Gruendung_Typ>();
                // Founding keys use PNRneu in both cases: the fixed "===" value for functions
                // without a person or with UnternehmensAnteile, and the person's PersKennung
                // otherwise.
                if (funktion.Person == null || funktion.UnternehmensAnteile)
                {
                    key.PNRneu = "===";
                }
                else
                {
                    // First throws InvalidOperationException when the referenced person is not in
                    // antrag.Personen.
                    key.PNRneu = antrag.Personen.First(a => a.Id == funktion.Person).PersKennung;
                }
                keyProperty.SetValue(result, key);
            }
            else
            {
                throw new NotSupportedException($"Unsupported KEY type '{keyProperty?.PropertyType}");
            }

            var rechtstatsachenProperty = typeof(T).GetProperty(nameof(FUN_AB_Typ.RECHTSTATSACHE));
            if (rechtstatsachenProperty?.PropertyType == typeof(IList<RECHTSTATSACHE_Gruendung_Typ>))
            {
                var rechtstatsachen = rechtstatsachenProperty.GetValue(result) as IList<RECHTSTATSACHE_Gruendung_Typ>;

                foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Funktion
                && c.BezugFunktion == funktion.Id))
                {
                    rechtstatsachen.Add(ToRechtstatsacheGruendung(rechtstatsache));
                }
            }
            else
            {
                throw new NotSupportedException($"Unsupported RECHTSTATSACHE type '{rechtstatsachenProperty?.PropertyType}");
            }

            var funktionDatenProperty = typeof(T).GetProperty(nameof(FUN_GS_Typ_3.FUN_FUNKTIONSDATEN));
            if (funktionDatenProperty != null)
            {
                var data = SetFunktionsdaten(funktionDatenProperty, funktion, antrag);
                funktionDatenProperty.SetValue(result, data);

                // As in ToFunktion, capital and currency are added after SetFunktionsdaten because
                // that method skips them.
                if (result is FUN_GS_Gruendung_Typ fun_GS_Typ_3)

                {
                    if (funktion.Kapital != null)

                    {
                        if (fun_GS_Typ_3.FUN_FUNKTIONSDATEN == null)
                        {
                            fun_GS_Typ_3.FUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ
                            {
                                KAPITAL = funktion.Kapital.GetValueOrDefault(),
                                WHR = funktion.KapitalWaehrung,
                            };
                        }
                        else
                        {
                            fun_GS_Typ_3.FUN_FUNKTIONSDATEN.KAPITAL = funktion.Kapital.GetValueOrDefault();
                            fun_GS_Typ_3.FUN_FUNKTIONSDATEN.WHR = funktion.KapitalWaehrung;
                        }
                    }

                    if (funktion.Einbezahlt != null)
                    {
                        fun_GS_Typ_3.FUN_EINBEZAHLT = new FU_DKZ11_E_Typ
                        {
                            EINBEZAHLT = funktion.Einbezahlt.GetValueOrDefault(),
                        };
                    }

                    // A founding GS function with a Gruendungsprivileg value is rejected, and
                    // because this check comes last, the exception is thrown after the rest of the
                    // record has been built.
                    if (funktion.Gruendungsprivileg != null)
                    {
                        throw new NotSupportedException($"Gründungspriviligierung nicht erlaubt bei Gründungen");
                    }
                }
                else if (result is FUN_KO_Gruendung_Typ fun_KO_Typ_2)
                {
                    if (funktion.Kapital != null)

                    {
                        if (fun_KO_Typ_2.FUN_FUNKTIONSDATEN == null)
                        {
                            fun_KO_Typ_2.FUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ
                            {
                                KAPITAL = funktion.Kapital.GetValueOrDefault(),
                                WHR = funktion.KapitalWaehrung,
                            };
                        }
                        else
                        {
                            fun_KO_Typ_2.FUN_FUNKTIONSDATEN.KAPITAL = funktion.Kapital.GetValueOrDefault();
                            fun_KO_Typ_2.FUN_FUNKTIONSDATEN.WHR = funktion.KapitalWaehrung;
                        }
                    }
                }

            }
            else
            {
                throw new NullReferenceException($"Unknown property 'FUN_FUNKTIONSDATEN'");
            }


            return result;

        }

        #endregion

        #region Person

        /// <summary>
        /// With an own register number, the number is sent as nil together with EIGENEFNR; a
        /// blank Code is also sent as nil; otherwise the formatted Code is sent.
        /// </summary>
        private static PE_DKZ09_E_Typ ToJuritischeFirmenbuchnummer(VivaName name)
        {
            var result = new PE_DKZ09_E_Typ
            {
                PE_DKZ09_E_Typ_1 = new PE_DKZ09_E_Typ_1()
                {
                    PE_FNR = name.EigeneFirmenbuchnummer || String.IsNullOrWhiteSpace(name.Code) ? new XBNillableElem<string>(null, true) : new XBNillableElem<string>(FormatCode(name.Code), false),
                }
            };
            // EIGENEFNR is only set when the flag is on; otherwise it keeps its default.
            if (name.EigeneFirmenbuchnummer)
            {
                result.PE_DKZ09_E_Typ_1.EIGENEFNR = true;
            }

            return result;
        }

        /// <summary>
        /// Produces a person record under PNRneu with full data for a new list entry, or a record
        /// under PNR with only the changed parts when PersonDiffers reports a difference. The
        /// method returns false otherwise, and typ then holds just the empty key. Attached legal
        /// facts are paired with the original person's facts by Kennung, as for branches.
        /// </summary>
        internal static bool ToPerson(VivaPerson current, VivaPerson original, VivaFbAntrag antrag, VivaFbAntrag originalAntrag, out PER_Typ typ)
        {
            var isListEntryNew = VivaPersonLogic.IsListEntryNew(current);

            typ = new PER_Typ { KEY = new KEY_PER_Typ { KEY_PER_Typ_1 = new KEY_PER_Typ_1() } };
            if (isListEntryNew)
            {

                typ.KEY.KEY_PER_Typ_1.PNRneu = current.PersKennung;
                typ.PER_ADRESSE = ToAdresse(current.Adresse.SubObject);

                // The foreign register element is attached only when a foreign legal form is
                // given; the other foreign fields are copied as they are, and the court text is
                // split into lines.
                if (!String.IsNullOrWhiteSpace(current.AuslaendischeRechtsform))
                {
                    typ.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                    {
                        AUSL_FN = current.AuslaendischesFirmenbuchnummer,
                        AUSL_FORM = current.AuslaendischeRechtsform,
                        AUSL_HG = SplitTextIntoArray(current.AuslaendischesHandelsgericht),
                        AUSL_SITZ = current.AuslaendischerSitz,
                    };
                }

                var personName = current.Name.SubObject;
                // A legal person sends its name as Bezeichnung lines, plus a register number
                // element when a Code is given or it has its own register number. A natural person
                // sends first name, last name, titles (null becomes empty) and birth date, where a
                // missing Geburtsdatum throws InvalidOperationException.
                if (personName.JuristischePerson)
                {
                    if (!String.IsNullOrWhiteSpace(personName.Code) ||
                        personName.EigeneFirmenbuchnummer)
                    {
                        typ.PER_JURISTISCH = typ.PER_JURISTISCH = ToJuritischeFirmenbuchnummer(personName);
                    }

                    typ.PER_NAME = new PE_DKZ02_E_Typ
                    {
                        BEZEICHNUNG = SplitTextIntoArray(personName.Bezeichnung),
                    };
                }
                else
                {
                    typ.PER_NAME = new PE_DKZ02_E_Typ
                    {
                        PE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1
                        {
                            VORNAME = personName.Vorname,
                            NACHNAME = personName.Nachname,
                            GEBURTSDATUM = current.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                            TITELNACH = personName.TitelNach ?? String.Empty,
                            TITELVOR = personName.Titel ?? String.Empty,
                        },
                    };
                }

                // Countries are only sent for natural persons. An unresolved residence country
                // becomes null, and citizenships without an ISO3 code are skipped, so two
                // citizenships of which one is unknown give one code.
                if (!current.Name.SubObject.JuristischePerson)
                {
                    if (current?.Staatsbuergerschaften?.Any() == true || current?.WohnsitzStaat != null)
                    {
                        typ.PER_STAAT = new PE_STAAT_E_Typ
                        {
                            WOHNSITZSTAAT = CountryLogic.GetFromId(current?.WohnsitzStaat)?.Iso3 ?? null,
                        };

                        foreach (var sb in current?.Staatsbuergerschaften)
                        {
                            var isoCode = CountryLogic.GetFromId(sb.Staatsbuergerschaft)?.Iso3 ?? null;
                            if (!String.IsNullOrWhiteSpace(isoCode))
                            {
                                typ.PER_STAAT.STAATSBUERGERSCHAFT.Add(isoCode);
                            }
                        }
                    }
                }

                foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Person && c.BezugPerson == current.Id))
                {
                    // The null check on original sits inside the lambda, so with no original
                    // person every fact gets a null original and is handled as new or skipped.
                    var originalRts = originalAntrag.Rechtstatsache
                        .FirstOrDefault(r => original != null && r.Bezug == BezugAuf.Person && r.BezugPerson == original.Id 
                        && r.Kennung == rechtstatsache.Kennung);
                    if (ToRechtstatsache(rechtstatsache, originalRts, out var newRecht))
                    {
                        typ.RECHTSTATSACHE.Add(newRecht);
                    }
                }

                return true;
            }
            else if (VivaPersonLogic.PersonDiffers(current, original, true))
            {
                typ.KEY.KEY_PER_Typ_1.PNR = current.PersKennung;
                // On the change path, address and name are compared with their Differs helpers,
                // and only differing parts are attached.
                if (VivaAdresseLogic.AdresseDiffers(current.Adresse.SubObject, original.Adresse.SubObject))
                {
                    typ.PER_ADRESSE = ToAdresse(current.Adresse.SubObject);
                }

                if (VivaNameLogic.NameDiffers(current.Name.SubObject, original.Name.SubObject))
                {
                    if (current.Name.SubObject.JuristischePerson)
                    {
                        typ.PER_NAME = new PE_DKZ02_E_Typ
                        {
                            BEZEICHNUNG = SplitTextIntoArray(current.Name.SubObject.Bezeichnung),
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
                                TITELNACH = current.Name.SubObject.TitelNach ?? String.Empty,
                                TITELVOR = current.Name.SubObject.Titel ?? String.Empty,
                            },
                        };
                    }
                }
                // The register number element is resent whenever Code or the own-number flag
                // changed, without testing JuristischePerson.
                if (current.Name.SubObject.Code != original.Name.SubObject.Code || current.Name.SubObject.EigeneFirmenbuchnummer != original.Name.SubObject.EigeneFirmenbuchnummer)
                {
                    typ.PER_JURISTISCH = typ.PER_JURISTISCH = ToJuritischeFirmenbuchnummer(current.Name.SubObject);
                }

                // For legal persons, the foreign register is resent as a whole when PersonDiffers
                // with false as its third argument also reports a difference.
                if (current.Name.SubObject.JuristischePerson && VivaPersonLogic.PersonDiffers(current, original, false))
                {
                    typ.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                    {
                        AUSL_FN = current.AuslaendischesFirmenbuchnummer,
                        AUSL_FORM = current.AuslaendischeRechtsform,
                        AUSL_HG = SplitTextIntoArray(current.AuslaendischesHandelsgericht),
                        AUSL_SITZ = current.AuslaendischerSitz,
                    };
                }

                if (!current.Name.SubObject.JuristischePerson)
                {
                    // The residence country and the complete citizenship list are resent together
                    // when either of them changed.
                    if (VivaPersonLogic.StaatsbuergerschaftenDiffers(current, original)
                        || current.WohnsitzStaat != original.WohnsitzStaat)
                    {
                        typ.PER_STAAT = new PE_STAAT_E_Typ
                        {
                            WOHNSITZSTAAT = CountryLogic.GetFromId(current.WohnsitzStaat)?.Iso3 ?? null,
                        };
                        foreach (var sb in current.Staatsbuergerschaften)
                        {
                            var isoCode = CountryLogic.GetFromId(sb.Staatsbuergerschaft)?.Iso3 ?? null;
                            if (!String.IsNullOrWhiteSpace(isoCode))
                            {
                                typ.PER_STAAT.STAATSBUERGERSCHAFT.Add(isoCode);
                            }
                        }
                    }
                }

                foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Person && c.BezugPerson == current.Id))
                {
                    var originalRts = originalAntrag.Rechtstatsache
                        .FirstOrDefault(r => r.Bezug == BezugAuf.Person && r.BezugPerson == original.Id 
                        && r.Kennung == rechtstatsache.Kennung);
                    if (ToRechtstatsache(rechtstatsache, originalRts, out var newRecht))
                    {
                        typ.RECHTSTATSACHE.Add(newRecht);
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Normalizes the register number with NormalizeFnr and puts a space before its last
        /// character, so a normalized "123456a" becomes "123456 a". A normalized empty string would
        /// make Substring throw ArgumentOutOfRangeException; ToJuritischeFirmenbuchnummer only
        /// calls this for a non-blank Code.
        /// </summary>
        private static string FormatCode(string code)
        {
            var n = ObjectLogic.NormalizeFnr(code);
            var d = n.Substring(0, n.Length - 1);
            var l = n.Substring(n.Length - 1);
            return d + " " + l;
        }

        /// <summary>
        /// Builds the complete founding record of a person under PNRneu, with the same name and
        /// foreign-register rules as the new-person branch of ToPerson.
        /// </summary>
        internal static PER_Gruendung_Typ ToPersonGruendung(VivaPerson vivaPerson, VivaFbAntrag vivaFbAntrag)
        {
            var result = new PER_Gruendung_Typ
            {
                KEY = new KEY_PER_Gruendung_Typ
                {
                    PNRneu = vivaPerson.PersKennung,
                },
                PER_ADRESSE = ToAdresse(vivaPerson.Adresse.SubObject),
            };
            if (!String.IsNullOrWhiteSpace(vivaPerson.AuslaendischeRechtsform))
            {
                result.PER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ
                {
                    AUSL_FN = vivaPerson.AuslaendischesFirmenbuchnummer,
                    AUSL_FORM = vivaPerson.AuslaendischeRechtsform,
                    AUSL_HG = SplitTextIntoArray(vivaPerson.AuslaendischesHandelsgericht),
                    AUSL_SITZ = vivaPerson.AuslaendischerSitz,
                };
            }

            var personName = vivaPerson.Name.SubObject;
            if (personName.JuristischePerson)
            {
                if (!String.IsNullOrWhiteSpace(personName.Code) ||
                    personName.EigeneFirmenbuchnummer)
                {
                    result.PER_JURISTISCH = ToJuritischeFirmenbuchnummer(personName);
                }

                result.PER_NAME = new PE_DKZ02_E_Typ
                {
                    BEZEICHNUNG = SplitTextIntoArray(personName.Bezeichnung),
                };
            }
            else
            {
                result.PER_NAME = new PE_DKZ02_E_Typ
                {
                    PE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1
                    {
                        VORNAME = personName.Vorname,
                        NACHNAME = personName.Nachname,
                        GEBURTSDATUM = vivaPerson.Name.SubObject.Geburtsdatum.Value.ToXmlDateString(),
                        TITELNACH = personName.TitelNach ?? String.Empty,
                        TITELVOR = personName.Titel ?? String.Empty,
                    },
                };
            }

            // Unlike ToPerson, residence and citizenships are sent here for legal persons too,
            // whenever either is present.
            if (vivaPerson?.Staatsbuergerschaften?.Any() == true || vivaPerson?.WohnsitzStaat != null)
            {
                result.PER_STAAT = new PE_STAAT_E_Typ
                {
                    WOHNSITZSTAAT = CountryLogic.GetFromId(vivaPerson?.WohnsitzStaat)?.Iso3 ?? null,
                };
                foreach (var sb in vivaPerson.Staatsbuergerschaften)
                {
                    var isoCode = CountryLogic.GetFromId(sb.Staatsbuergerschaft)?.Iso3 ?? null;
                    if (!String.IsNullOrWhiteSpace(isoCode))
                    {
                        result.PER_STAAT.STAATSBUERGERSCHAFT.Add(isoCode);
                    }
                }
            }

            // Every attached legal fact is converted in full as a founding fact, without any
            // comparison.
            foreach (var rechtstatsache in vivaFbAntrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Person && c.BezugPerson == vivaPerson.Id))
            {
                result.RECHTSTATSACHE.Add(ToRechtstatsacheGruendung(rechtstatsache));
            }

            return result;
        }

        #endregion Person

        #region Rechtstatsache

        /// <summary>
        /// A founding legal fact is keyed by UNRneu and carries the full inner data from
        /// ToRechtstatsacheInner.
        /// </summary>
        internal static RECHTSTATSACHE_Gruendung_Typ ToRechtstatsacheGruendung(VivaRechtstatsache vivaRechtstatsache)
        {
            return new RECHTSTATSACHE_Gruendung_Typ
            {
                KEY = new KEY_RTS_Gruendung_Typ
                {
                    UNRneu = vivaRechtstatsache.Kennung,
                },
                RTS = ToRechtstatsacheInner(vivaRechtstatsache),
            };
        }

        /// <summary>
        /// Has the same shape as the founding variant but uses the deletion-request types; the key
        /// is also UNRneu.
        /// </summary>
        internal static RECHTSTATSACHE_Loeschung_Typ ToRechtstatsacheLoeschung(VivaRechtstatsache vivaRechtstatsache)
        {
            return new RECHTSTATSACHE_Loeschung_Typ
            {
                KEY = new KEY_RTS_Loeschung_Typ
                {
                    UNRneu = vivaRechtstatsache.Kennung,
                },
                RTS = ToRechtstatsacheInner(vivaRechtstatsache),
            };
        }

        /// <summary>
        /// Builds a legal-fact change and returns false when nothing is to be sent, as for a new
        /// entry marked deleted. Deletion of an existing entry dereferences original.
        /// </summary>
        internal static bool ToRechtstatsache(VivaRechtstatsache current, VivaRechtstatsache original, out RECHTSTATSACHE_Typ rechtstatsache)
        {
            var isListEntryNew = VivaRechtstatsacheLogic.IsListEntryNew(current);
            rechtstatsache = new RECHTSTATSACHE_Typ
            {
                KEY = new KEY_RTS_Typ
                {
                    KEY_RTS_Typ_1 = new KEY_RTS_Typ_1(),
                },
            };

            if (current.Deleted && isListEntryNew)
            {
                return false;
            }
            if (current.Deleted && !original.Deleted)
            {
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNR = current.Kennung;
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                {
                    RTS_LOESCHUNG = String.Empty,
                };
                return true;
            }
            else if (isListEntryNew)
            {
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNRneu = current.Kennung;
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                {
                    RTS = ToRechtstatsacheInner(current),
                };
                return true;
            }
            else if (VivaRechtstatsacheLogic.RechtstatsacheDiffers(current, original, true) && !current.Deleted)
            {
                var def = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(current.Code);
                rechtstatsache.KEY.KEY_RTS_Typ_1.UNR = current.Kennung;
                rechtstatsache.RECHTSTATSACHE_Typ_2 = new RECHTSTATSACHE_Typ_2
                {
                    RTS = new RTS_DKZ50_E_Typ
                    {
                        CODE = string.Empty,
                        ZEICHEN = string.Empty,
                        DATUM_VOM = new XBNillableElem<string> { elemValue = null, isNilled = true },
                    }
                };

                // Each MULTI entry is built with the definition looked up from the current Code,
                // so the field rules follow the code as it stands now.
                for (int i = 0; i < current.MultiRechtstatsachen.Count; i++)
                {
                    var curr = current.MultiRechtstatsachen[i];
                    var data = GenerateMulti(curr, def);
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.MULTI.Add(data);
                }

                if (VivaRechtstatsacheLogic.RechtstatsacheDiffers(current, original, false))
                {
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.CODE = current.Code ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.ZEICHEN = current.Zeichen ?? string.Empty;
                    rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.DATUM_VOM = ToNullableXmlDate(current.DatumUrkunde);
                    // A null Zusatzbeschreibung still adds one empty TEXT line here, because
                    // SplitTextIntoArray returns [""] by default; ToRechtstatsacheInner, by
                    // contrast, skips blank text.
                    foreach (var item in SplitTextIntoArray(current.Zusatzbeschreibung))
                    {
                        rechtstatsache.RECHTSTATSACHE_Typ_2.RTS.TEXT.Add(item);
                    }
                }

                return true;
            }

            // Reached for an unchanged fact, or for one that was already deleted in the original.
            return false;
        }

        /// <summary>
        /// Fills each field of one MULTI entry from m when the definition does not mark that field
        /// Verboten, and otherwise with an empty placeholder, so no field is left null. For
        /// example, a definition with Adresse Verboten gets EmptyAddresse with every part set to an
        /// empty string. The sender code is upper-cased with the invariant culture.
        /// </summary>
        internal static RTS_DKZ50_E_SubTyp GenerateMulti(VivaMultiRechtstatsache m, VivaRechtstatsacheLogic.RechtstatsachenDefinition rd)
        {
            var data = new RTS_DKZ50_E_SubTyp();
            if (rd.AbsenderCode != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                // m.Name.SubObject is read without a null check here and in the name branch, so an
                // entry needs a name object whenever either field is allowed.
                data.ABSCDE = m.Name.SubObject.Code?.ToUpperInvariant() ?? string.Empty;
            }
            else
            {
                data.ABSCDE = string.Empty;
            }

            if (rd.ZusatzText != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                data.TXTZUS = m.Zusatztext ?? string.Empty;
            }
            else
            {
                data.TXTZUS = string.Empty;
            }

            if (rd.Name != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                data.RTS_NAME = ToRTSName(m.Name.SubObject, rd);
            }
            else
            {
                data.RTS_NAME = EmptyRTSName();
            }

            if (rd.Adresse != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                data.RTS_ADRESSE = ToAdresse(m.Adresse.SubObject);
            }
            else
            {
                data.RTS_ADRESSE = EmptyAddresse();
            }

            if (rd.Beschreibung != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                // A null description becomes one empty line.
                data.RTS = SplitTextIntoArray(m.Beschreibung);
            }
            else
            {
                data.RTS = new[] { string.Empty };
            }

            if (rd.Form != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                data.FORM = m.Name?.SubObject.Form ?? string.Empty;
            }
            else
            {
                data.FORM = string.Empty;
            }

            if (rd.AuslaendischeFirmenbuchnummer != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                data.AUSL_FN = m.AuslaendischeFirmenbuchnummer ?? string.Empty;
            }
            else
            {
                data.AUSL_FN = string.Empty;
            }

            if (rd.AuslaendischeGericht != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                data.AUSL_HG = m.AuslaendischesGericht ?? string.Empty;
            }
            else
            {
                data.AUSL_HG = string.Empty;
            }

            if (rd.Behoerde != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                data.BEHOERDE = m.Behoerde ?? string.Empty;
            }
            else
            {
                data.BEHOERDE = string.Empty;
            }

            return data;
        }


        /// <summary>
        /// Builds the full inner legal fact: CODE is copied as it is, while date and ZEICHEN are
        /// written only when the definition allows them, with a nil date or an empty string
        /// otherwise. MULTI entries are built one by one through GenerateMulti.
        /// </summary>
        internal static RTS_DKZ50_E_Typ ToRechtstatsacheInner(VivaRechtstatsache vivaRechtstatsache)
        {
            var rd = VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(vivaRechtstatsache.Code);
            var result = new RTS_DKZ50_E_Typ
            {
                CODE = vivaRechtstatsache.Code,
            };

            if (rd.UrkundeDatum != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                result.DATUM_VOM = ToNullableXmlDate(vivaRechtstatsache.DatumUrkunde);
            }
            else
            {
                result.DATUM_VOM = new XBNillableElem<string> { isNilled = true, elemValue = null, };
            }

            if (rd.Zeichen != VivaRechtstatsacheLogic.Benoetigt.Verboten)
            {
                result.ZEICHEN = vivaRechtstatsache.Zeichen ?? string.Empty;
            }
            else
            {
                result.ZEICHEN = string.Empty;
            }

            foreach (var item in vivaRechtstatsache.MultiRechtstatsachen)
            {
                var data = GenerateMulti(item, rd);
                result.MULTI.Add(data);
            }

            // Extra text lines are added only when the definition allows a description and the
            // text is not blank, so blank text yields an empty TEXT list.
            if (rd.Beschreibung != VivaRechtstatsacheLogic.Benoetigt.Verboten
                && !String.IsNullOrWhiteSpace(vivaRechtstatsache.Zusatzbeschreibung))
            {
                foreach (var item in SplitTextIntoArray(vivaRechtstatsache.Zusatzbeschreibung))
                {
                    result.TEXT.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// A legal person gets only Bezeichnung lines, and null stays null because emptyRowOnNull
        /// is false. A natural person gets name parts with null replaced by empty strings, and a
        /// birth date that is nilled when missing or when the definition forbids it.
        /// </summary>
        internal static PE_NAME_RTS_E_Typ ToRTSName(VivaName name, VivaRechtstatsacheLogic.RechtstatsachenDefinition def)
        {
            var result = new PE_NAME_RTS_E_Typ();
            if (name.JuristischePerson)
            {
                result.BEZEICHNUNG = SplitTextIntoArray(name.Bezeichnung, emptyRowOnNull: false);
            }
            else
            {
                result.PE_NAME_RTS_E_Typ_1 = new PE_NAME_RTS_E_Typ_1
                {
                    NACHNAME = name.Nachname ?? string.Empty,
                    VORNAME = name.Vorname ?? string.Empty,
                    TITELVOR = name.Titel ?? string.Empty,
                    TITELNACH = name.TitelNach ?? string.Empty,
                };
                if (def.Geburtsdatum != VivaRechtstatsacheLogic.Benoetigt.Verboten)
                {
                    result.PE_NAME_RTS_E_Typ_1.GEBURTSDATUM = new XBNillableElem<string>
                    {
                        elemValue = name.Geburtsdatum.HasValue ? name.Geburtsdatum.Value.ToXmlDateString() : null,
                        isNilled = !name.Geburtsdatum.HasValue,
                    };
                }
                else
                {
                    result.PE_NAME_RTS_E_Typ_1.GEBURTSDATUM = new XBNillableElem<string> { elemValue = null, isNilled = true };
                }
            }

            return result;
        }

        /// <summary>
        /// Placeholder used when the definition forbids a name: a natural-person name with every
        /// part empty and the birth date nilled.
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
                    VORNAME = string.Empty,
                    GEBURTSDATUM = new XBNillableElem<string> { elemValue = null, isNilled = true }
                }
            };
        }
        #endregion Rechtstatsache

        #region Unternehmensdauer

        /// <summary>
        /// Returns null when no duration is given, which leaves the duration element out of the
        /// record. MITEINTRAGUNG is copied, and with MitEintragung true the start date is sent as
        /// nil; with false, DauerVon is sent and a null DauerVon becomes nil. The end date BIS is
        /// nil when DauerBis is null, and a null text becomes one empty line.
        /// </summary>
        internal static DKZ04_E_Typ ToUnternehmensDauer(VivaUnternehmensdauer dauer, bool skipVon = false)
        {
            if (!dauer.DauerAngegeben)
            {
                return null;
            }
            var result = new DKZ04_E_Typ
            {
                BIS = ToNullableXmlDate(dauer.DauerBis),
                TEXT = SplitTextIntoArray(dauer.DauertText),
                DKZ04_E_Typ_1 = new DKZ04_E_Typ_1(),
            };

            result.DKZ04_E_Typ_1.MITEINTRAGUNG = dauer.MitEintragung;

            if (dauer.MitEintragung)
            {
                result.DKZ04_E_Typ_1.VON = ToNullableXmlDate(null);
            }
            else
            {
                result.DKZ04_E_Typ_1.VON = ToNullableXmlDate(dauer.DauerVon);
            }

            return result;
        }

        #endregion Unternehmensdauer

        #region Mixed

        /// <summary>
        /// A blank homepage returns null, so no element is created.
        /// </summary>
        internal static FI_DKZ25_E_Typ ToInternetSeite(VivaFbAntrag antrag)
        {
            if (String.IsNullOrWhiteSpace(antrag.Homepage))
                return null;

            return new FI_DKZ25_E_Typ
            {
                HOMEPAGE = antrag.Homepage,
            };
        }

        /// <summary>
        /// A blank business-branch text returns null; otherwise the text is sent as trimmed lines.
        /// </summary>
        internal static FI_DKZ05_E_Typ ToGeschäftszweig(VivaFbAntrag antrag)
        {
            if (String.IsNullOrWhiteSpace(antrag.Geschaeftszweig))
                return null;

            return new FI_DKZ05_E_Typ
            {
                TEXT = SplitTextIntoArray(antrag.Geschaeftszweig),
            };

        }

        /// <summary>
        /// Loads the municipality referenced by sitz through the application's object access and
        /// sends its number as a non-nil ORTNR and its name as SITZ.
        /// </summary>
        internal static DKZ06_E_Typ ToFirmenSitz(LxId sitz)
        {
            var city = LxApp.Instance.ObjectAccess.GetObject<PolitischeGemeinde>(sitz);
            var result = new DKZ06_E_Typ
            {
                ORTNR = new XBNillableElem<string>() { elemValue = city.Number, isNilled = false },
                SITZ = city.Name,
            };

            return result;
        }

        /// <summary>
        /// AUSLAND is true when the state of the company address is not domestic according to
        /// CountryLogic; the company wording is sent as lines.
        /// </summary>
        internal static FI_DKZ02_E_Typ ToFirmenName(VivaFbAntrag antrag)
        {
            return new FI_DKZ02_E_Typ
            {
                AUSLAND = !CountryLogic.IsDomestic(antrag.Adresse.SubObject.Staat),
                BEZEICHNUNG = SplitTextIntoArray(antrag.Firmenwortlaut),
            };
        }

        /// <summary>
        /// Placeholder address with every part set to an empty string, used when a legal-fact
        /// definition forbids an address.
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
                ZUSTELLANWEISUNG = string.Empty,
            };
        }

        /// <summary>
        /// A blank Sachverhalt returns null. Text without paired format markers is sent as plain
        /// ZEILE lines; otherwise it goes into a Container of formatted paragraphs. getZEILE is
        /// called before lines are added through ZEILE.
        /// </summary>
        internal static SACHVERHALT_Typ AttachSachverhalt(VivaFbAntrag antrag)
        {
            if (String.IsNullOrWhiteSpace(antrag.Sachverhalt))
                return null;

            var result = new SACHVERHALT_Typ
            {
                SACHVERHALT_Typ_1 = new SACHVERHALT_Typ_1(),
            };

            if (!IsFormatedText(antrag.Sachverhalt))
            {
                result.SACHVERHALT_Typ_1.getZEILE();
                foreach (var item in SplitTextIntoArray(antrag.Sachverhalt))
                {
                    result.SACHVERHALT_Typ_1.ZEILE.Add(item);
                }
            }
            else
            {
                result.SACHVERHALT_Typ_1.Container = new Container_ELEM();
                TransformFormatedText(antrag.Sachverhalt, result.SACHVERHALT_Typ_1.Container.getP());
            }

            return result;
        }

        /// <summary>
        /// Follows the same rules as AttachSachverhalt for the cumulated request text.
        /// </summary>
        internal static KUMULIERTER_ANTRAG_Typ AttachKumulierterAntrag(VivaFbAntrag antrag)
        {
            if (String.IsNullOrWhiteSpace(antrag.KumulierterAntrag))
                return null;

            var result = new KUMULIERTER_ANTRAG_Typ
            {
                KUMULIERTER_ANTRAG_Typ_1 = new KUMULIERTER_ANTRAG_Typ_1(),
            };

            if (!IsFormatedText(antrag.KumulierterAntrag))
            {
                result.KUMULIERTER_ANTRAG_Typ_1.getZEILE();
                foreach (var item in SplitTextIntoArray(antrag.KumulierterAntrag))
                {
                    result.KUMULIERTER_ANTRAG_Typ_1.ZEILE.Add(item);
                }
            }
            else
            {
                result.KUMULIERTER_ANTRAG_Typ_1.Container = new Container_ELEM();
                TransformFormatedText(antrag.KumulierterAntrag, result.KUMULIERTER_ANTRAG_Typ_1.Container.getP());
            }

            return result;
        }

        /// <summary>
        /// A flags enum, so bold and italic can be combined: Bold | Italic has the value 3.
        /// </summary>
        [Flags]
        internal enum Formating
        {
            None = 0,
            Bold = 1,
            Italic = 2,
        }

        /// <summary>
        /// Single-character markers stand for italic and doubled markers for bold. Both star and
        /// underscore map to the same flag, and GetFormatedText toggles that flag with XOR.
        /// </summary>
        static Dictionary<string, Formating> _ValidFormatTokens = new Dictionary<string, Formating>
        {
            {"*", Formating.Italic },
            {"_", Formating.Italic },
            {"**", Formating.Bold },
            {"__", Formating.Bold }
        };

        /// <summary>
        /// Returns true as soon as any line contains one of the tokens at least twice. "a*b" gives
        /// false and "a*b*" gives true, but "**" alone also gives true, because "*" is found at
        /// index 0 and again at index 1. An underscore-separated word such as "x_y_z" likewise
        /// counts as formatted.
        /// </summary>
        internal static bool IsFormatedText(string input)
        {
            string[] lines = SplitTextIntoArray(input);
            foreach (string line in lines)
            {
                foreach (string token in _ValidFormatTokens.Keys)
                {
                    int firstIndex = line.IndexOf(token);
                    if (firstIndex >= 0)
                    {
                        int secondIndex = line.IndexOf(token, firstIndex + 1);
                        if (secondIndex >= 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Each line becomes one paragraph, which is added to target before its text parts are
        /// filled in; each part becomes a text element whose Bold and Italic flags come from its
        /// format.
        /// </summary>
        internal static void TransformFormatedText(string input, IList<P_ELEM> target)
        {
            var lines = GetFormatedText(input);

            foreach (var line in lines)
            {
                var paragraph = new P_ELEM();
                var elements = paragraph.getText();
                target.Add(paragraph);

                foreach (var part in line)
                {
                    var text = new Text_ELEM();

                    text.Value = part.text;
                    text.Bold = part.format.HasFlag(Formating.Bold);
                    text.Italic = part.format.HasFlag(Formating.Italic);

                    elements.Add(text);
                }
            }
        }

        /// <summary>
        /// Works line by line in two passes: the first cuts the line into plain text and marker
        /// tokens, and the second turns the tokens into flags. A marker that has a later identical
        /// marker on the same line opens formatting, the last one closes it, and an unpaired marker
        /// stays as literal text. For example, "a **b** c" is cut into ["a ", "**", "b", "**", "
        /// c"] and results in ("a ", None), ("b", Bold), (" c", None).
        /// </summary>
        internal static List<List<(string text, Formating format)>> GetFormatedText(string input)
        {
            var data = new List<List<(string text, Formating format)>>();

            var stringBuilder = new System.Text.StringBuilder();
            var lines = SplitTextIntoArray(input);
            foreach (var line in lines)
            {
                stringBuilder.Clear();
                var result = new List<string>();
                var tempResult = new List<(string text, Formating format)>();

                int index = 0;

                while (index < line.Length)
                {
                    char currentChar = line[index];

                    string match = null;
                    // Looks ahead only when a next character exists, and two-character tokens are
                    // tried before single ones, so "**" is never read as two "*".
                    if (index + 1 < line.Length)
                    {
                        match = _ValidFormatTokens.FirstOrDefault(a => a.Key.Length == 2 && a.Key[0] == currentChar && a.Key[1] == line[index + 1]).Key;
                    }

                    if (string.IsNullOrEmpty(match))
                    {
                        match = _ValidFormatTokens.FirstOrDefault(a => a.Key.Length == 1 && a.Key[0] == currentChar).Key;
                    }
                    else
                    {
                        // Skips the second character of a two-character token; together with the
                        // index++ at the end of the loop, the index moves past both characters.
                        index++;
                    }

                    if (!string.IsNullOrEmpty(match))
                    {
                        // Pending text is pushed before every token even when it is empty, so a
                        // line that starts with a marker produces an empty text part, which is
                        // later emitted as an empty text element.
                        result.Add(stringBuilder.ToString());
                        stringBuilder.Clear();
                        result.Add(match);
                    }
                    else
                    {
                        stringBuilder.Append(currentChar);
                    }

                    index++;
                }

                if (stringBuilder.Length > 0)
                {
                    result.Add(stringBuilder.ToString());
                }

                var currentFlags = Formating.None;
                var opened = new HashSet<string>();
                for (int i = 0; i < result.Count; i++)
                {
                    var textPart = result[i];
                    if (_ValidFormatTokens.ContainsKey(textPart))
                    {
                        // Flag token
                        bool lastInstance = !result.Skip(i + 1).Any(a => a == textPart);
                        // When no identical token follows, this is a closing marker if the token
                        // was opened before; otherwise the token has no partner and is kept as
                        // plain text with the current flags.
                        if (lastInstance)
                        {
                            if (opened.Contains(textPart))
                            {
                                currentFlags ^= _ValidFormatTokens[textPart];
                                opened.Remove(textPart);
                            }
                            else
                            {
                                tempResult.Add((textPart, currentFlags));
                            }
                        }
                        else
                        {
                            // A token that has a later identical token toggles its flag on and is
                            // recorded as opened.
                            currentFlags ^= _ValidFormatTokens[textPart];
                            opened.Add(textPart);
                        }
                    }
                    else
                    {
                        tempResult.Add((textPart, currentFlags));
                    }
                }

                data.Add(tempResult);

            }


            return data;
        }


        #endregion Mixed

        #region Adresse

        /// <summary>
        /// Builds a schema address in which every missing field becomes an empty string and the
        /// state is sent as its ISO3 code. For a domestic state, postcode and place come from the
        /// PostleitzahlLogic record referenced by PLZOrt; for a foreign state, or when no state is
        /// set, the free-text Ort and Postleitzahl are used.
        /// </summary>
        internal static DKZ03_E_Typ ToAdresse(VivaAdresse adresse)
        {
            var result = new DKZ03_E_Typ
            {
                HAUSNUMMER = adresse.Hausnummer ?? string.Empty,
                STAAT = adresse.Staat != null ? CountryLogic.GetFromId(adresse.Staat).Iso3 : string.Empty,
                STIEGE = adresse.Stiege ?? string.Empty,
                STRASSE = adresse.Strasse ?? string.Empty,
                TUERNUMMER = adresse.Tuer ?? string.Empty,
                ZUSTELLANWEISUNG = adresse.Zustellanweisung ?? string.Empty,
                ORT = string.Empty,
                PLZ = string.Empty,
            };

            if (adresse.Staat != null && CountryLogic.IsDomestic(adresse.Staat))
            {
                var plz = Garnodex.BaseEntities.Logic.PostleitzahlLogic.GetFromId(adresse.PLZOrt);
                result.ORT = plz.Bestimmungsort;
                result.PLZ = plz.Plz;
            }
            else
            {
                result.ORT = adresse.Ort ?? string.Empty;
                result.PLZ = adresse.Postleitzahl ?? string.Empty;
            }

            return result;
        }
        #endregion Adresse
    }
}
