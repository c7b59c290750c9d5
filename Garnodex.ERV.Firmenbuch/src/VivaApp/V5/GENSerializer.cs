/*
 * Builds the GEN register request documents for a VivaFbAntrag in three variants: a change
 * request, a deletion request and a new registration, each returned as an XBinder codec wrapper.
 * The change and deletion variants first get the register extract and the original state from
 * VivaFbAntragSerializerHelper.GetAuszugAndOriginal and copy the extract's FNR into the request.
 * The change variant then emits only the fields, legal facts, persons, branches and functions that
 * differ from that original. New registration writes the full company block, plus the optional
 * fields that have values. All three stamp the software name and version from LxApp.Instance and
 * end by attaching SACHVERHALT and KUMULIERTER_ANTRAG through the helper.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGEN;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN;
using System.Linq;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using static Garnodex.ERV.Firmenbuch.Models.VivaFbAntrag;
using System.Collections.Generic;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5
{
    /// <summary>
    /// Implements IVivaSerializer and holds no state, so each call builds a fresh document tree
    /// from its antrag argument.
    /// </summary>
    internal class GENSerializer : IVivaSerializer
    {
        /// <summary>
        /// Produces a change request. Each FIRMA sub-element is set only when the antrag value
        /// differs from the original, and the shared firma object joins FBAntrag only once at least
        /// one change is found, so an unchanged company leaves FIRMA unset. Legal facts, persons,
        /// branches and functions go to helper methods with their matching original, and a false
        /// result from a helper means nothing is emitted for that entry.
        /// </summary>
        public XBDocumentCodec Aenderung(VivaFbAntrag antrag)
        {
            // FBAntrag is created here because FNR, FIRMA, PERSON, ZWEIGNIEDERLASSUNG and FUNKTION
            // are set on it below.
            var fbBegehrenGenAenderung = new FBBegehrenGENAenderung_CC()
            {
                FBBegehrenGENAenderung = new FBBegehrenGENAenderung_ELEM()
                {
                    FBAntrag = new FBAntrag_Typ()

                }
            };

            // The null-forgiving operator only silences the compiler, so this line throws a
            // NullReferenceException if LxApp.Instance is null.
            fbBegehrenGenAenderung.FBBegehrenGENAenderung.SOFT = LxApp.Instance!.SoftwareName;
            fbBegehrenGenAenderung.FBBegehrenGENAenderung.SOFT_VERS = LxApp.Instance!.SoftwareVersion;
            var fbBegehrenGenAenderungElem = fbBegehrenGenAenderung.FBBegehrenGENAenderung;
            // Supplies the register extract sent as FBAuszug and the original antrag that every
            // comparison below is made against.
            var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            fbBegehrenGenAenderungElem.FBAuszug = auszug;
            // The request's company number comes from the extract, not from antrag.
            fbBegehrenGenAenderungElem.FBAntrag.FNR = auszug.FNR;
            var fbAntrag = fbBegehrenGenAenderungElem.FBAntrag;

            #region Firmendaten
            // Created unconditionally, but it only becomes part of the document through the
            // fbAntrag.FIRMA assignments inside the change branches. Assigning the same instance
            // again in later branches does no harm.
            FIRMA_Typ firma = new FIRMA_Typ();

            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                // Multi-line text values are split into an array by the helper with
                // isXbNillableElem: true, the same flag used for every text field in this method.
                firma.FIRMENNAME = new FI_DKZ02_E_Typ
                {
                    BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, isXbNillableElem: true),
                };
                fbAntrag.FIRMA = firma;
            }
            if (antrag.ArtDerBekanntmachung != original.ArtDerBekanntmachung)
            {
                firma.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, isXbNillableElem: true),
                };
                fbAntrag.FIRMA = firma;
            }

            // Address changes are detected by VivaAdresseLogic.AdresseDiffers on the SubObject
            // values, not with the != used for the scalar fields.
            if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
            {
                firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
                fbAntrag.FIRMA = firma;
            }

            if (antrag.Sitz != original.Sitz)
            {
                firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
                fbAntrag.FIRMA = firma;
            }

            if (antrag.Geschaeftszweig != original.Geschaeftszweig)
            {
                firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, isXbNillableElem: true),
                };
                fbAntrag.FIRMA = firma;
            }

            // Homepage is assigned as a plain string, with no nil wrapper like the one used for
            // the stichtag fields.
            if (antrag.Homepage != original.Homepage)
            {
                firma.INTERNETSEITE = new FI_DKZ25_E_Typ
                {
                    HOMEPAGE = antrag.Homepage,
                };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.BilanzStichtag != original.BilanzStichtag)
            {
                // A null new value is sent as an explicit nil element rather than omitted, so
                // clearing the stichtag still produces a JAB_STICHTAG entry.
                firma.JAB_STICHTAG = new FI_DKZ31_E_Typ
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = antrag.BilanzStichtag == null
                    },
                };
                fbAntrag.FIRMA = firma;
            }

            // A change is only detected here if the new value differs; a cleared year-end date is
            // sent without a value.
            if (antrag.JahresAbschluss != original.JahresAbschluss)
            {
                firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
                {
                    JJZUM = antrag.JahresAbschluss.HasValue ? DateTimeExtensions.ToXmlDateString(antrag.JahresAbschluss.Value) : null,
                };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.KonzernStichtag != original.KonzernStichtag)
            {
                // Uses the same nil handling as JAB_STICHTAG.
                firma.KAB_STICHTAG = new FI_DKZ33_E_Typ
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = antrag.KonzernStichtag == null
                    },
                };
                fbAntrag.FIRMA = firma;
            }

            // Capital, privilege and currency are sent together whenever any one of them changed.
            // For example, if only Waehrung changes, the unchanged Kapital is still resent. A null
            // Kapital becomes 0 through GetValueOrDefault, and GSMIN, TEXT and ZAHLBAR are filled
            // with empty strings.
            if (antrag.Kapital != original.Kapital ||
                antrag.KapitalPrivileg != original.KapitalPrivileg ||
                antrag.Waehrung != original.Waehrung)
            {
                firma.KAPITAL = new DKZ20_E_Typ
                {
                    KAPITAL = antrag.Kapital.GetValueOrDefault(),
                    PRIVILEG = antrag.KapitalPrivileg,
                    WHR = antrag.Waehrung,
                    GSMIN = string.Empty,
                    TEXT = new string[] { string.Empty },
                    ZAHLBAR = new string[] { string.Empty },
                };
                fbAntrag.FIRMA = firma;
            }

            // Same pattern as JahresAbschluss: a cleared group-accounts date is sent without a
            // value.
            if (antrag.KonzernAbschluss != original.KonzernAbschluss)
            {
                firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
                {
                    KOZUM = antrag.KonzernAbschluss.HasValue ? DateTimeExtensions.ToXmlDateString(antrag.KonzernAbschluss.Value) : null,
                };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
            {
                firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, isXbNillableElem: true),
                };
                fbAntrag.FIRMA = firma;
            }

            // VivaUnternehmensdauerLogic.DauerDiffers decides whether the duration block is sent,
            // and the new value is converted with the nillable flag.
            if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
            {
                firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, isXbNillableElem: true);
                fbAntrag.FIRMA = firma;
            }

            if (antrag.Vertretungsbefugnis != original.Vertretungsbefugnis)
            {
                firma.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, isXbNillableElem: true),
                };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.Kapital != original.Kapital || antrag.KapitalPrivileg != original.KapitalPrivileg || antrag.Waehrung != original.Waehrung)
            {
                firma.KAPITAL = new DKZ20_E_Typ()
                {
                    KAPITAL = antrag.Kapital.GetValueOrDefault(),
                    PRIVILEG = antrag.KapitalPrivileg,
                    WHR = antrag.Waehrung,
                    GSMIN = string.Empty,
                    TEXT = new string[] { string.Empty },
                    ZAHLBAR = new string[] { string.Empty },

                };

                fbAntrag.FIRMA = firma;
            }
            #endregion


            // Only legal facts that refer to the company are handled here. Each is paired with the
            // original company-level entry of the same Kennung, and FirstOrDefault yields the
            // default when no such original exists. A false return from ToRechtstatsache skips the
            // entry.
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                var matchingOriginalRechtstatsache = original.Rechtstatsache.FirstOrDefault(
                                        a => a.Bezug == BezugAuf.Firma && a.Kennung == rechtstatsache.Kennung);

                if (VivaFbAntragSerializerHelper.ToRechtstatsache(rechtstatsache, matchingOriginalRechtstatsache, out var rechtstatsacheResult) == false)
                    continue;

                firma.RECHTSTATSACHE.Add(rechtstatsacheResult);

                // FIRMA is also attached here, so a company whose only change is a legal fact
                // still gets a FIRMA element.
                fbAntrag.FIRMA = firma;
            }

            // Every person in antrag is offered to ToPerson together with the original person of
            // the same PersKennung and both full antrag objects. Only persons the helper accepts
            // are added.
            foreach (var person in antrag.Personen)
            {
                var matchingOriginalPerson = original.Personen.FirstOrDefault(
                                        a => a.PersKennung == person.PersKennung);
                if (VivaFbAntragSerializerHelper.ToPerson(person, matchingOriginalPerson, antrag, original, out var personResult) == false)
                    continue;

                fbAntrag.PERSON.Add(personResult);
            }

            // Entries with Niederlassungskennung "000" never reach ToZweigniederlassung. The rest
            // are matched to the original by Niederlassungskennung and skipped when the helper
            // returns false.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a=>a.Niederlassungskennung != "000"))
            {
                var matchingOriginalZweigniederlassung = original.Zweigniederlassungen.FirstOrDefault(
                                            a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
                if(VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, matchingOriginalZweigniederlassung, antrag, original, out var zwlresult) == false)
                    continue;

                fbAntrag.ZWEIGNIEDERLASSUNG.Add(zwlresult);
            }

            // One FUN_Typ collects all function entries. It is attached to fbAntrag only after
            // AddFunktion reports true for at least one of them; otherwise FUNKTION stays unset.
            FUN_Typ funktionen = new FUN_Typ();
            foreach (var funktion in antrag.Funktionen)
            {
                // First throws InvalidOperationException if funktion.Person matches no Id in
                // antrag.Personen, so every function must reference an existing person.
                var refPerson = antrag.Personen.First(b => b.Id == funktion.Person);

                // The original function is matched by its Funktion value and by comparing the
                // persons' PersKennung, not their Ids. The inner First throws if any original
                // function being tested references an Id that is missing from original.Personen.
                var originalFunktion = original.Funktionen.FirstOrDefault(
                                        a => a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);
                if (VivaFbAntragSerializerHelper.AddFunktion(funktionen, funktion, originalFunktion, antrag, original) == false)
                    continue;
                
                fbAntrag.FUNKTION = funktionen;
            }

            // SACHVERHALT and KUMULIERTER_ANTRAG are attached whether or not any change was found
            // above.
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            // The outer _CC wrapper, not the inner element, is returned as the XBDocumentCodec.
            return fbBegehrenGenAenderung;
        }

        /// <summary>
        /// Builds a deletion request. The original from GetAuszugAndOriginal is discarded, and only
        /// company-level legal facts for which VivaRechtstatsacheLogic.IsListEntryNew returns true
        /// are written, each converted by ToRechtstatsacheLoeschung.
        /// </summary>
        public XBDocumentCodec Loeschung(VivaFbAntrag antrag)
        {
            var fbBegehrenGenLöschung = new FBBegehrenGENLoeschung_CC()
            {
                FBBegehrenGENLoeschung = new FBBegehrenGENLoeschung_ELEM()
                {
                    FBAntrag = new FBAntrag_Loeschung_Typ()
                }
            };

            fbBegehrenGenLöschung.FBBegehrenGENLoeschung.SOFT = LxApp.Instance!.SoftwareName;
            fbBegehrenGenLöschung.FBBegehrenGENLoeschung.SOFT_VERS = LxApp.Instance!.SoftwareVersion;

            var fbBegehrenGenLöschungElem = fbBegehrenGenLöschung.FBBegehrenGENLoeschung;
            var (auszug, _) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
            fbBegehrenGenLöschungElem.FBAuszug = auszug;

            // As in Aenderung, the company number comes from the extract.
            fbBegehrenGenLöschungElem.FBAntrag.FNR = auszug.FNR;

            var firma = new FIRMA_Loeschung_Typ();
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                if (VivaRechtstatsacheLogic.IsListEntryNew(rechtstatsache))
                {
                    firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(rechtstatsache));

                    // FIRMA is set only when at least one such legal fact exists, so a deletion
                    // without one leaves FIRMA unset.
                    fbBegehrenGenLöschungElem.FBAntrag.FIRMA = firma;
                }
            }

            fbBegehrenGenLöschungElem.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbBegehrenGenLöschungElem.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return fbBegehrenGenLöschung;
        }

        /// <summary>
        /// Builds a new registration. Unlike the other two methods it never calls
        /// GetAuszugAndOriginal, so no FBAuszug or FNR is set. Every entry of antrag is written
        /// without comparing it against an original.
        /// </summary>
        public XBDocumentCodec NeuEintragung(VivaFbAntrag antrag)
        {
            var fbBegehrenGenNeuGruendung = new FBBegehrenGENGruendung_CC()
            {
                FBBegehrenGENGruendung = new FBBegehrenGENGruendung_ELEM()
                {
                    FBAntrag = new FBAntrag_Gruendung_Typ()
                }
            };
            fbBegehrenGenNeuGruendung.FBBegehrenGENGruendung.SOFT = LxApp.Instance!.SoftwareName;
            fbBegehrenGenNeuGruendung.FBBegehrenGENGruendung.SOFT_VERS = LxApp.Instance!.SoftwareVersion;

            var data = fbBegehrenGenNeuGruendung.FBBegehrenGENGruendung;
            var results = data.FBAntrag;

            #region Firma
            // The mandatory company fields are always built. A null Kapital is sent as 0; for
            // example, Kapital null with Waehrung set yields KAPITAL 0 in that currency.
            FIRMA_Gruendung_Typ firma = new FIRMA_Gruendung_Typ()
            {
                FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
                FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
                INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, isXbNillableElem: true),
                KAPITAL = new DKZ20_E_Typ()
                {
                    KAPITAL = antrag.Kapital.HasValue ? antrag.Kapital!.Value : 0,
                    PRIVILEG = antrag.KapitalPrivileg,
                    WHR = antrag.Waehrung,
                    GSMIN = string.Empty,
                    TEXT = new string[] { string.Empty },
                    ZAHLBAR = new string[] { string.Empty },
                }
            };
            results.FIRMA = firma;

            #region optional felder

            // Optional text fields are added only when they contain non-whitespace text, so an
            // empty or whitespace-only value omits the element instead of sending a nil one.
            if (string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen) == false)
            {
                results.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, isXbNillableElem: true),
                };
            }

            if (string.IsNullOrWhiteSpace(antrag.ArtDerBekanntmachung) == false)
            {
                results.FIRMA.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, isXbNillableElem: true),
                };
            }

            if (string.IsNullOrWhiteSpace(antrag.Vertretungsbefugnis) == false)
            {
                results.FIRMA.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, isXbNillableElem: true),
                };
            }

            // isNilled can be false here because the guard has already rejected null and
            // whitespace values.
            if (string.IsNullOrWhiteSpace(antrag.BilanzStichtag) == false)
            {
                results.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ()
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = false
                    },
                };
            }

            // Dates are written through ToXmlDateString only when present. An absent date omits
            // the element, whereas Aenderung would create it with a null value.
            if (antrag.JahresAbschluss.HasValue)
            {
                results.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
                {
                    JJZUM = DateTimeExtensions.ToXmlDateString(antrag.JahresAbschluss!.Value),
                };
            }

            if (string.IsNullOrWhiteSpace(antrag.KonzernStichtag) == false)
            {
                results.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = false
                    },
                };
            }

            if (antrag.KonzernAbschluss.HasValue)
            {
                results.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
                {
                    KOZUM = DateTimeExtensions.ToXmlDateString(antrag.KonzernAbschluss!.Value),
                };
            }
            #endregion
            #endregion

            // Every company-level legal fact is written, with no IsListEntryNew filter as in
            // Loeschung.
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                results.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rechtstatsache));
            }

            // All persons are converted with ToPersonGruendung, which also receives the whole
            // antrag.
            foreach (var person in antrag.Personen)
            {
                results.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
            }

            // FUNKTION is always assigned, even when Funktionen is empty. AddFunktion is called
            // with no original data and isGruendung: true, and its return value is ignored.
            results.FUNKTION = new FUN_Gruendung_Typ();
            foreach (var funktion in antrag.Funktionen)
            {
                VivaFbAntragSerializerHelper.AddFunktion(results.FUNKTION, funktion, originalData: null, antrag, null, isGruendung: true);
            }

            // Branches are filtered by IsHauptNiederlassung here, not by the "000"
            // Niederlassungskennung check used in Aenderung.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => a.IsHauptNiederlassung == false))
            {
                results.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
            }

            results.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            results.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return fbBegehrenGenNeuGruendung;
        }
    }
}
