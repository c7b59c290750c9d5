/*
 * Reads a company register extract delivered as XML and copies its currently valid entries into a
 * VivaFbAntrag. IsEmpty checks for a FIRMA element and rewinds the stream, so ParseAusug can then
 * decode the same stream through the generated XBinder codec. ParseAusug fills the company data
 * first, then persons, branches and functions. Each helper picks the one entry flagged AUFRECHT
 * from a repeated history list via GetAufrechtItem and converts it. Legal facts found at any level
 * go into the antrag's shared Rechtstatsache list, tagged with what they refer to, and entries
 * recognised as deleted are left out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Garnodex.BaseEntities;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1;
using com.objsys.xbinder.runtime;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V1
{
    /// <summary>
    /// Stateless static helper; all state lives in the VivaFbAntrag passed in and in the codec
    /// returned by ParseAusug.
    /// </summary>
    internal class IWGAuszugParser
    {
        /// <summary>
        /// Returns true when the document contains no FIRMA element anywhere in the response
        /// namespace. The stream must be seekable, because it is read to the end here and then
        /// rewound.
        /// </summary>
        internal static bool IsEmpty(Stream stream)
        {            
            System.Xml.XmlDocument doc = new XmlDocument();
            doc.Load(stream);

            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(doc.NameTable);
            // The prefix ns1 is local to this manager; it must match the prefix used in the XPath
            // below, not the one in the document.
            namespaceManager.AddNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse");

            // Firma Knoten prüfen. Ist er null gibt es keine Firma
            XmlNode firma = doc.DocumentElement.SelectSingleNode($"//ns1:FIRMA", namespaceManager);
            // Rewinds so the caller can pass the same stream on to ParseAusug, which decodes from
            // the current position.
            stream.Position = 0;
            return firma == null;
        }

        /// <summary>
        /// Decodes the extract and writes its values into antrag, appending to the antrag's
        /// collections rather than replacing them. The codec is returned so the caller keeps the
        /// decoded object tree. The order of the sections matters. Persons are added before
        /// functions, because ToVivaFunktion resolves person numbers against antrag.Personen.
        /// Branches are added before functions, because restricted representation rights are
        /// resolved against antrag.Zweigniederlassungen.
        /// </summary>
        internal static XBDocumentCodec ParseAusug(VivaFbAntrag antrag, Stream iwgauszug)
        {
            AUSZUG_V1_RESPONSE_CC codec = new AUSZUG_V1_RESPONSE_CC();
            codec.decodeDocument(new XmlTextReader(iwgauszug));
            AUSZUGRESPONSE_Typ response = codec.AUSZUG_V1_RESPONSE;

            // FNR is copied unconditionally, unlike the optional blocks below that are guarded by
            // isSet checks.
            antrag.Fn = response.FNR;

            // Each FI_DKZnn block is a history list. Only the entry flagged AUFRECHT is used; if
            // none is flagged, the field stays as it was.
            if (response.FIRMA.isSetFI_DKZ02())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ02, out FI_DKZ02_A_Typ bez))
                {
                    antrag.Firmenwortlaut = JoinStringList(bez.BEZEICHNUNG);
                }
            }
            if (response.FIRMA.isSetFI_DKZ03())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ03, out FI_DKZ03_A_Typ adresse))
                {
                    // Writes into the existing address sub-object of the antrag instead of
                    // assigning a new one.
                    ToVivaAdresse(adresse, antrag.Adresse.SubObject);
                }
            }
            if (response.FIRMA.isSetFI_DKZ04())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ04, out FI_DKZ04_A_Typ dauer))
                {
                    ToUnternehmensdauer(dauer, antrag.Dauer.SubObject);
                }
            }
            if (response.FIRMA.isSetFI_DKZ05())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ05, out FI_DKZ05_A_Typ gzw))
                {
                    if (gzw.isSetTEXT())
                    {
                        antrag.Geschaeftszweig = JoinStringList(gzw.TEXT);
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ06())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ06, out FI_DKZ06_A_Typ sitz))
                {
                    if (sitz.isSetORTNR())
                    {
                        // Looks up the municipality whose Number equals the ORTNR code and takes
                        // its id; with no match the list is empty (or null) and Sitz becomes null.
                        antrag.Sitz = LxApp.Instance.ObjectAccess
                            .GetIdList<PolitischeGemeinde>(null, a => a.Number == sitz.ORTNR.CODE)
                            ?.FirstOrDefault();
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ07())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ07, out FI_DKZ07_A_Typ rf))
                {
                    // Only two legal forms can be mapped. For example, code "GES" gives
                    // VivaFirmenArt.GmbH, while any other code ends the whole parse with an
                    // exception.
                    switch (rf.RECHTSFORM.CODE)
                    {
                        case "EU":
                            antrag.FirmenArt = VivaFirmenArt.EU;
                            break;
                        case "GES":
                            antrag.FirmenArt = VivaFirmenArt.GmbH;
                            break;
                        default:
                            // The message quotes both the text and the code of the legal form, so
                            // the unsupported form can be identified from it.
                            throw new Exception($"Die Rechtsform '{rf.RECHTSFORM.TEXT} ({rf.RECHTSFORM.CODE})' wird vom strukturierten Antrag nicht unterstützt");
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ20())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ20, out FI_DKZ20_A_Typ kp))
                {
                    if (kp.isSetKAPITAL())
                    {
                        antrag.Kapital = kp.KAPITAL;
                    }
                    if (kp.isSetPRIVILEG())
                    {
                        antrag.KapitalPrivileg = kp.PRIVILEG;
                    }
                    if (kp.isSetWHR())
                    {
                        antrag.Waehrung = kp.WHR;
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ25())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ25, out FI_DKZ25_A_Typ web))
                {
                    if (web.isSetHOMEPAGE())
                    {
                        antrag.Homepage = web.HOMEPAGE;
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ30())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ30, out FI_DKZ30_A_Typ jz))
                {
                    if (jz.isSetJJZUM())
                    {
                        // The year-end date is parsed into a date, while the balance-sheet date
                        // below is copied as delivered.
                        antrag.JahresAbschluss = jz.JJZUM.ParseXmlDateTimeString();
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ31())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ31, out FI_DKZ31_A_Typ bz))
                {
                    if (bz.isSetJJBILANZ())
                    {
                        antrag.BilanzStichtag = bz.JJBILANZ;
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ32())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ32, out FI_DKZ32_A_Typ kjz))
                {
                    if (kjz.isSetKOZUM())
                    {
                        antrag.KonzernAbschluss = kjz.KOZUM.ParseXmlDateTimeString();
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ33())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ33, out FI_DKZ33_A_Typ kbz))
                {
                    if (kbz.isSetKOBILANZ())
                    {
                        antrag.KonzernStichtag = kbz.KOBILANZ;
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ40())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ40, out FI_DKZ40_A_Typ vert))
                {
                    if (vert.isSetTEXT())
                    {
                        antrag.Vertretungsbefugnis = JoinStringList(vert.TEXT);
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ41())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ41, out FI_DKZ41_A_Typ bek))
                {
                    if (bek.isSetTEXT())
                    {
                        antrag.ArtDerBekanntmachung = JoinStringList(bek.TEXT);
                    }
                }
            }
            if (response.FIRMA.isSetFI_DKZ43())
            {
                if (GetAufrechtItem(response.FIRMA.FI_DKZ43, out FI_DKZ43_A_Typ best))
                {
                    if (best.isSetTEXT())
                    {
                        antrag.SonstigeBestimmungen = JoinStringList(best.TEXT);
                    }
                }
            }
            // Company-level facts are passed a null reference id, because BezugAuf.Firma needs no
            // link to a sub-object.
            if (response.FIRMA.isSetRECHTSTATSACHE())
            {
                if (response.FIRMA.RECHTSTATSACHE.Count > 0)
                {
                    foreach (var rechtstatsache in response.FIRMA.RECHTSTATSACHE)
                    {
                        if (ToRechtstatsache(rechtstatsache, BezugAuf.Firma, null, out var model))
                        {
                            // Facts that ToRechtstatsache marked as deleted are dropped here; the
                            // same filter is applied at every other level.
                            if (model.Deleted == false)
                            {
                                antrag.Rechtstatsache.Add(model);
                            }
                        }
                    }
                }
            }
            if (response.isSetPER())
            {
                if (response.PER.Count > 0)
                {
                    foreach (var person in response.PER)
                    {
                        // Every person is added, with no deletion filter, so that functions can
                        // always find the person numbers they refer to.
                        antrag.Personen.Add(ToVivaPerson(person, antrag));
                    }
                }
            }
            if (response.isSetZWL())
            {
                if (response.ZWL.Count > 0)
                {
                    foreach (var zwl in response.ZWL)
                    {
                        var add = ToVivaZweigniederlassung(zwl, antrag);
                        // A branch flagged deleted is not added, so later function entries naming
                        // its number will not find it.
                        if (add.Deleted == false)
                        {
                            antrag.Zweigniederlassungen.Add(add);
                        }
                    }
                }
            }
            if (response.isSetFUN())
            {
                if (response.FUN.Count > 0)
                {
                    foreach (var fun in response.FUN)
                    {
                        // A function with no valid FU_DKZ10 entry yields false and is skipped
                        // entirely.
                        if (ToVivaFunktion(fun, antrag, out var add))
                        {
                            if (add.Deleted == false)
                            {
                                antrag.Funktionen.Add(add);
                            }
                        }
                    }
                }
            }
            return codec;
        }

        /// <summary>
        /// Builds a branch from its ZNR and its ZW_DKZ02 to ZW_DKZ06 blocks. Any of these blocks
        /// that carries MIT_ZWL_GELOESCHT_DURCH_VNR marks the branch as deleted, and once set the
        /// flag is never cleared.
        /// </summary>
        private static VivaZweigniederlassung ToVivaZweigniederlassung(ZWL_Typ zwl, VivaFbAntrag antrag)
        {
            var result = new VivaZweigniederlassung();

            if (zwl.isSetZNR())
            {
                result.Niederlassungskennung = zwl.ZNR;
            }
            // Branch facts are added to the antrag straight away, linked through result.Id, and
            // before the deletion flags below are evaluated.
            if (zwl.isSetRECHTSTATSACHE())
            {
                foreach (var rechtstatsache in zwl.RECHTSTATSACHE)
                {
                    if (ToRechtstatsache(rechtstatsache, BezugAuf.Zweigniederlassung, result.Id, out var add))
                    {
                        if (add.Deleted == false)
                        {
                            antrag.Rechtstatsache.Add(add);
                        }
                    }
                }
            }
            if (zwl.isSetZW_DKZ02())
            {
                if (GetAufrechtItem(zwl.ZW_DKZ02, out ZW_DKZ02_A_Typ cDat))
                {
                    if (cDat.isSetBEZEICHNUNG())
                    {
                        result.Bezeichnung = JoinStringList(cDat.BEZEICHNUNG);
                    }
                    if (cDat.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                    {
                        result.Deleted = true;
                    }
                }
            }
            if (zwl.isSetZW_DKZ03())
            {
                if (GetAufrechtItem(zwl.ZW_DKZ03, out var zw3))
                {
                    if (zw3.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                    {
                        result.Deleted = true;
                    }
                    // The address is converted even when the same entry has just marked the branch
                    // as deleted.
                    ToVivaAdresse(zw3, result.Adresse.SubObject);
                }
            }
            if (zwl.isSetZW_DKZ04())
            {
                if (GetAufrechtItem(zwl.ZW_DKZ04, out var zw4))
                {
                    if (zw4.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                    {
                        result.Deleted = true;
                    }
                    ToUnternehmensdauer(zw4, result.Dauer.SubObject);
                }
            }
            if (zwl.isSetZW_DKZ05())
            {
                if (GetAufrechtItem(zwl.ZW_DKZ05, out var zw5))
                {
                    if (zw5.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                    {
                        result.Deleted = true;
                    }
                    if (zw5.isSetTEXT())
                    {
                        result.Geschaeftszweige = JoinStringList(zw5.TEXT);
                    }
                }
            }
            if (zwl.isSetZW_DKZ06())
            {
                if (GetAufrechtItem(zwl.ZW_DKZ06, out var zw6))
                {
                    if (zw6.isSetORTNR())
                    { 
                        result.Sitz = LxApp.Instance.ObjectAccess
                            .GetIdList<PolitischeGemeinde>(null, a => a.Number == zw6.ORTNR.CODE)
                            ?.FirstOrDefault();
                    }
                    if (zw6.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                    {
                        result.Deleted = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true with a filled VivaFunktion only if FU_DKZ10 has an AUFRECHT entry;
        /// otherwise out is null and the result is false. Person and branch references are stored
        /// as ids of objects that are already in the antrag.
        /// </summary>
        private static bool ToVivaFunktion(FUN_Typ fun, VivaFbAntrag antrag, out VivaFunktion funktion)
        {
            if (fun.isSetFU_DKZ10())
            {
                if (GetAufrechtItem(fun.FU_DKZ10, out var fun10))
                {

                    funktion = new VivaFunktion();

                    if (fun.isSetFKEN())
                    {
                        funktion.Funktion = fun.FKEN;
                    }

                    if (fun.isSetPNR())
                    {
                        // Links the function to the person whose PersKennung equals the PNR,
                        // taking that person's Id.
                        funktion.Person = antrag.Personen.FirstOrDefault(a => a.PersKennung == fun.PNR).Id;
                    }

                    if (fun.isSetRECHTSTATSACHE())
                    {
                        foreach (var rechtstatsache in fun.RECHTSTATSACHE)
                        {
                            // Function facts carry funktion.Id, so they stay tied to this function
                            // object in the antrag.
                            if (ToRechtstatsache(rechtstatsache, BezugAuf.Funktion, funktion.Id, out var add))
                            {
                                if (add.Deleted == false)
                                {
                                    antrag.Rechtstatsache.Add(add);
                                }
                            }
                        }
                    }
                    if (fun10.isSetBEZUGSPERSON())
                    {
                        // The reference person is resolved the same way as the holder, through the
                        // person number.
                        funktion.BezugPerson = antrag.Personen.FirstOrDefault(a => a.PersKennung == fun10.BEZUGSPERSON).Id;
                    }
                    if (fun10.isSetDATBIS())
                    {
                        funktion.Bis = fun10.DATBIS.ParseXmlDateTimeString();
                    }
                    if (fun10.isSetDATVON())
                    {
                        // DATVON may be present but nilled. In that case Von stays empty, which
                        // feeds into the deletion test at the end.
                        if (!fun10.DATVON.isNilled)
                        {
                            funktion.Von = fun10.DATVON.elemValue.ParseXmlDateTimeString();
                        }
                    }
                    if (fun10.isSetKAPITAL())
                    {
                        funktion.Kapital = fun10.KAPITAL;
                    }
                    if (fun10.isSetTXTVERTR())
                    {
                        funktion.Vertretungstext = JoinStringList(fun10.TXTVERTR);
                    }
                    if (fun10.isSetVART())
                    {
                        funktion.Vertretungsart = fun10.VART.CODE;
                    }
                    if (fun10.isSetVERTRETUNGSBEFUGTNURFUER())
                    {
                        if (fun10.VERTRETUNGSBEFUGTNURFUER.Count > 0)
                        {
                            foreach (var vtg2 in fun10.VERTRETUNGSBEFUGTNURFUER)
                            {
                                // One representation entry is added for each transferred branch
                                // number the holder may represent only.
                                var zweig = antrag.Zweigniederlassungen
                                    .FirstOrDefault(a => a.Niederlassungskennung == vtg2);
                                // Branch numbers with no matching branch in the antrag, including
                                // branches dropped as deleted, produce no entry.
                                if (zweig == null)
                                {
                                    continue;
                                }
                                funktion.VivaVertretungsbefugnis.Add(new VivaVertretungsbefugnis
                                {
                                    Zweigniederlassung = zweig.Id
                                });
                            }
                        }
                    }
                    if (fun10.isSetVSBEIDE())
                    {
                        funktion.ZusatzVertretung = fun10.VSBEIDE.CODE;
                    }
                    if (fun10.isSetWHR())
                    {
                        funktion.KapitalWaehrung = fun10.WHR;
                    }
                    if (fun10.isSetTEXT())
                    {
                        funktion.Text = JoinStringList(fun10.TEXT);
                    }
                    // FU_DKZ11 and FU_DKZ12 are only read once FU_DKZ10 has been found; on their
                    // own they do not produce a function.
                    if (fun.isSetFU_DKZ11())
                    {
                        if (GetAufrechtItem(fun.FU_DKZ11, out var fu11))
                        {
                            if (fu11.isSetEINBEZAHLT())
                            {
                                funktion.Einbezahlt = fu11.EINBEZAHLT;
                            }
                        }
                    }

                    if (fun.isSetFU_DKZ12())
                    {
                        if (GetAufrechtItem(fun.FU_DKZ12, out var fu12))
                        {
                            if (fu12.isSetKAPITAL_PRIVILEG())
                            {
                                funktion.Gruendungsprivileg = fu12.KAPITAL_PRIVILEG;
                            }
                        }
                    }

                    // Deletion is recognised from the content alone. The text must be exactly this
                    // single line, with no start date and no representation text. For example,
                    // Text "Funktion gelöscht" with DATVON nilled and no TXTVERTR gives Deleted =
                    // true.
                    if (funktion.Text == "Funktion gelöscht")
                    {
                        if (funktion.Von.HasValue == false && funktion.Vertretungstext == null)
                        {
                            funktion.Deleted = true;
                        }
                    }

                    // Deleted functions are still returned as true; the caller filters them by the
                    // Deleted flag.
                    return true;
                }
            }

            funktion = null;
            return false;
        }

        /// <summary>
        /// Converts one legal fact from its AUFRECHT RTS_DKZ50 entry. bezugauf selects which
        /// reference field receives bezug. Returns false with a null out when no valid entry
        /// exists.
        /// </summary>
        private static bool ToRechtstatsache(RECHTSTATSACHE_Typ typ, BezugAuf bezugauf, LxId bezug, out VivaRechtstatsache vivaRechtstatsache)
        {
            if (typ.isSetRTS_DKZ50())
            {
                if (GetAufrechtItem(typ.RTS_DKZ50, out var rts50))
                {
                    vivaRechtstatsache = new VivaRechtstatsache { Code = rts50.CODE, Bezug = bezugauf };

                    // BezugAuf.Firma, and any other value, matches no case here, so none of the
                    // three reference fields is set.
                    switch (vivaRechtstatsache.Bezug)
                    {
                        case BezugAuf.Zweigniederlassung:
                            vivaRechtstatsache.BezugZweigniederlassung = bezug;
                            break;
                        case BezugAuf.Person:
                            vivaRechtstatsache.BezugPerson = bezug;
                            break;
                        case BezugAuf.Funktion:
                            vivaRechtstatsache.BezugFunktion = bezug;
                            break;
                    }

                    if (typ.isSetUNR())
                    {
                        vivaRechtstatsache.Kennung = typ.UNR;
                    }

                    if (rts50.isSetDATUM_VOM())
                    {
                        vivaRechtstatsache.DatumUrkunde = rts50.DATUM_VOM.ParseXmlDateTimeString();
                    }

                    if (rts50.isSetTEXT())
                    {
                        vivaRechtstatsache.Zusatzbeschreibung = JoinStringList(rts50.TEXT);
                    }

                    if (rts50.isSetZEICHEN())
                    {
                        vivaRechtstatsache.Zeichen = rts50.ZEICHEN;
                    }

                    // Exactly one multi entry is created per fact, filled from the same RTS_DKZ50
                    // entry.
                    var multi = new VivaMultiRechtstatsache();

                    if (rts50.isSetRTS())
                    {
                        multi.Beschreibung = JoinStringList(rts50.RTS);
                    }

                    if (rts50.isSetABSCDE())
                    {
                        // ABSCDE is stored as the name code. ToVivaName below fills the other name
                        // fields of the same sub-object but does not touch Code.
                        multi.Name.SubObject.Code = rts50.ABSCDE;
                    }

                    if (rts50.isSetRTS_ADRESSE())
                    {
                        ToVivaAdresse(rts50.RTS_ADRESSE, multi.Adresse.SubObject);
                    }

                    if (rts50.isSetRTS_NAME())
                    {
                        ToVivaName(rts50.RTS_NAME, multi.Name.SubObject);
                    }

                    if (rts50.isSetTXTZUS())
                    {
                        multi.Zusatztext = rts50.TXTZUS;
                    }

                    vivaRechtstatsache.MultiRechtstatsachen.Add(multi);

                    // A fact counts as deleted only when its joined description is exactly
                    // "gelöscht" and it has no document date; a multi-line text never matches.
                    if (vivaRechtstatsache.Zusatzbeschreibung == "gelöscht")
                    {
                        if (vivaRechtstatsache.DatumUrkunde.HasValue == false)
                        {
                            vivaRechtstatsache.Deleted = true;
                        }
                    }

                    return true;
                }
            }
            
            vivaRechtstatsache = null;
            return false;
        }

        /// <summary>
        /// Builds a person from PNR and its PE_DKZ blocks. The person's facts go into the antrag
        /// right away, linked through vivaPerson.Id. The person itself is returned, not added.
        /// </summary>
        private static VivaPerson ToVivaPerson(PER_Typ per, VivaFbAntrag antrag)
        {
            var vivaPerson = new VivaPerson();

            if (per.isSetPNR())
            {
                vivaPerson.PersKennung = per.PNR;
            }

            if (per.isSetRECHTSTATSACHE())
            {
                foreach (var rs in per.RECHTSTATSACHE)
                {
                    if (ToRechtstatsache(rs, BezugAuf.Person, vivaPerson.Id, out var add))
                    {
                        if (add.Deleted == false)
                        {
                            antrag.Rechtstatsache.Add(add);
                        }
                    }
                }
            }

            if (per.isSetPE_DKZ02())
            {
                if (GetAufrechtItem(per.PE_DKZ02, out var pe2))
                {
                    ToVivaName(pe2, vivaPerson.Name.SubObject);
                }
            }
            // The short-circuit means GetAufrechtItem runs only when PE_DKZ03 exists. Both a
            // missing list and a list without an AUFRECHT entry lead to the placeholder branch.
            if (per.isSetPE_DKZ03() && GetAufrechtItem(per.PE_DKZ03, out var pe3))
            {
                ToVivaAdresse(pe3, vivaPerson.Adresse.SubObject);
            }
            else
            {
                // wenn keine Addresse ganz einfach den Standardtext hinzufügen
                vivaPerson.Adresse.SubObject = new VivaAdresse() { Stelle = "Keine Adresse im Auszug" };
            }
            if (per.isSetPE_DKZ06())
            {
                if (GetAufrechtItem(per.PE_DKZ06, out var pe6))
                {
                    if (pe6.isSetAUSL_FN())
                    {
                        vivaPerson.AuslaendischesFirmenbuchnummer = pe6.AUSL_FN;
                    }
                    if (pe6.isSetAUSL_FORM())
                    {
                        vivaPerson.AuslaendischeRechtsform = pe6.AUSL_FORM.CODE;
                    }
                    if (pe6.isSetAUSL_HG())
                    {
                        vivaPerson.AuslaendischesHandelsgericht = JoinStringList(pe6.AUSL_HG);
                    }
                    if (pe6.isSetAUSL_SITZ())
                    {
                        vivaPerson.AuslaendischerSitz = pe6.AUSL_SITZ;
                    }
                }
            }
            if(per.isSetPE_DKZ09())
            {
                if (GetAufrechtItem(per.PE_DKZ09, out var pe9))
                {
                    if(pe9.isSetPE_FNR())
                    {
                        // PE_FNR is kept as the code of the person's name, the same field used for
                        // ABSCDE on legal facts.
                        vivaPerson.Name.SubObject.Code = pe9.PE_FNR;
                    }
                }
            }
            return vivaPerson;
        }

        /// <summary>
        /// Joins the lines of a multi-line text with Environment.NewLine. Returns null for a null
        /// or empty list, or when the first line is blank; later lines are not checked. For
        /// example, ["A", "B"] gives "A", newline, "B", while ["", "B"] gives null.
        /// </summary>
        private static string JoinStringList(IList<string> list)
        {
            if (list == null || list.Count <= 0 || string.IsNullOrWhiteSpace(list[0])) return null;
            return string.Join(Environment.NewLine, list);
        }

        /// <summary>
        /// Picks the first entry whose AUFRECHT property is true. The property is found by
        /// reflection, so every generated type passed in must have a bool AUFRECHT. A type without
        /// it throws NotImplementedException even when the list is empty. For example, with flags
        /// false, true, true the second entry is returned. A null or empty list, or one with no
        /// flagged entry, returns false with a null item.
        /// </summary>
        private static bool GetAufrechtItem<T>(IList<T> itemList, out T item) where T : XBComplexType
        {
            var aufrechtPi = typeof(T).GetProperty("AUFRECHT");
            if (aufrechtPi == null)
            {
                throw new NotImplementedException("AUFRECHT not implemented");
            }
            // The cast to bool throws if AUFRECHT is not a bool, or if it is a nullable bool that
            // has no value.
            item = itemList?.FirstOrDefault(a => (bool)aufrechtPi.GetValue(a));
            if (item != default(T))
            {
                return true;
            }
            item = default(T);
            return false;
        }

        /// <summary>
        /// A BEZEICHNUNG marks the name as a legal entity. The natural-person part is read
        /// independently, so both sets of fields can end up filled.
        /// </summary>
        private static void ToVivaName(PE_NAME_A_Typ input, VivaName name)
        {
            if (input.isSetBEZEICHNUNG())
            {
                name.Bezeichnung = JoinStringList(input.BEZEICHNUNG);
                name.JuristischePerson = true;
            }
            if (input.isSetPE_NAME_A_Typ_1())
            {
                if (input.PE_NAME_A_Typ_1.isSetVORNAME())
                {
                    name.Vorname = input.PE_NAME_A_Typ_1.VORNAME;
                }
                if (input.PE_NAME_A_Typ_1.isSetNACHNAME())
                {
                    name.Nachname = input.PE_NAME_A_Typ_1.NACHNAME;
                }
                if (input.PE_NAME_A_Typ_1.isSetTITELNACH())
                {
                    name.TitelNach = input.PE_NAME_A_Typ_1.TITELNACH;
                }
                if (input.PE_NAME_A_Typ_1.isSetTITELVOR())
                {
                    name.Titel = input.PE_NAME_A_Typ_1.TITELVOR;
                }
                if (input.PE_NAME_A_Typ_1.isSetGEBURTSDATUM())
                {
                    name.Geburtsdatum = input.PE_NAME_A_Typ_1.GEBURTSDATUM.ParseXmlDateTimeString();
                }
            }
        }

        /// <summary>
        /// DauerAngegeben is set when any of BIS, VON or TEXT is present, even if the text then
        /// joins to null.
        /// </summary>
        private static void ToUnternehmensdauer(DKZ04_A_Typ input, VivaUnternehmensdauer dauer)
        {
            if (input.isSetBIS() || input.isSetVON() || input.isSetTEXT())
            {
                dauer.DauerAngegeben = true;
            }
            if (input.isSetBIS())
            {
                dauer.DauerBis = input.BIS.ParseXmlDateTimeString();
            }
            if (input.isSetVON())
            {
                dauer.DauerVon = input.VON.ParseXmlDateTimeString();
            }
            if (input.isSetTEXT())
            {
                dauer.DauertText = JoinStringList(input.TEXT);
            }
        }

        /// <summary>
        /// Fills the postal-delivery fields, then chooses between a looked-up postcode and place
        /// for domestic addresses and free-text fields for foreign ones. Without STAAT, the country
        /// already in adresse decides the branch.
        /// </summary>
        private static void ToVivaAdresse(DKZ03_A_Typ input, VivaAdresse adresse)
        {
            if (input.isSetDKZ03_A_Typ_1())
            {
                if (input.DKZ03_A_Typ_1.isSetSTELLE())
                {
                    adresse.Stelle = JoinStringList(input.DKZ03_A_Typ_1.STELLE);
                }
                if (input.DKZ03_A_Typ_1.isSetDKZ03_A_Typ_3())
                {
                    if (input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.isSetHAUSNUMMER())
                    {
                        adresse.Hausnummer = input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.HAUSNUMMER;
                    }
                    if (input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.isSetSTRASSE())
                    {
                        adresse.Strasse = input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.STRASSE;
                    }
                    if (input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.isSetZUSTELLANWEISUNG())
                    {
                        adresse.Zustellanweisung = input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.ZUSTELLANWEISUNG;
                    }
                    if (input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.isSetSTIEGE())
                    {
                        adresse.Stiege = input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.STIEGE;
                    }
                    if (input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.isSetTUERNUMMER())
                    {
                        adresse.Tuer = input.DKZ03_A_Typ_1.DKZ03_A_Typ_3.TUERNUMMER;
                    }
                }
            }
            if (input.isSetSTAAT())
            {
                // STAAT is an ISO 3166 alpha-3 code, which CountryLogic turns into an id.
                adresse.Staat = CountryLogic.GetIdFromIso3(input.STAAT);
            }

            //hier gibt's keinen fall der einen unbekannten ort hat
            if (CountryLogic.IsDomestic(adresse.Staat))
            {
                // Both place and postcode are needed for the lookup; if either is missing, a
                // domestic address gets neither PLZOrt nor the free-text fields.
                if (input.isSetORT() && input.isSetPLZ())
                {
                    // Diese Methode muss hier angewendet werden, da der Wert ersetzt werden muss aus der Postleitzahlentabelle
                    adresse.PLZOrt = PostleitzahlLogic.GetFromPLZ(input.PLZ, input.ORT);
                }
            }
            else
            {
                if (input.isSetORT())
                {
                    adresse.Ort = input.ORT;
                }
                if (input.isSetPLZ())
                {
                    adresse.Postleitzahl = input.PLZ;
                }
            }
        }
    }
}
