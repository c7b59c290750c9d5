// The V3 IWGAuszugParser on the v2 extract schema (Garnodex.Services.ERV.External.VIVA V4 auszugResponse_v2, where a fact holds its multi entries as a MULTI list); VIVA V5_0 uses it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{
    internal class IWGAuszugParser
    {

        /// <summary>
        /// Reports whether the extract has no FIRMA element, after loading the whole stream as XML.
        /// The stream is rewound afterwards so the same stream can then go to ParseAusug. Setting
        /// Position throws on a stream that cannot seek, so the caller must pass a seekable stream.
        /// </summary>
        internal static bool IsEmpty(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            var nsmgr = new XmlNamespaceManager(doc.NameTable);
            // XPath 1.0 matches namespaced elements only through a prefix, so the response
            // namespace is bound to ns1. "//ns1:FIRMA" then finds a FIRMA element at any depth,
            // and one match is enough to call the extract non-empty.
            nsmgr.AddNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse");
            var firmaNode = doc.DocumentElement.SelectSingleNode("//ns1:FIRMA", nsmgr);

            // Without this rewind, a later decode of the same stream would start at its end and
            // find no document.
            stream.Position = 0;

            return firmaNode == null;
        }

        /// <summary>
        /// Decodes the extract with the generated codec and copies its current facts into antrag,
        /// which is filled in place. The codec is returned so the caller keeps the decoded
        /// document. Persons and branches are read before functions because ToVivaFunktion looks
        /// both up in antrag.Personen and antrag.Zweigniederlassungen. An unsupported legal form
        /// throws part way through and leaves antrag partly filled.
        /// </summary>
        internal static XBDocumentCodec ParseAusug(VivaFbAntrag antrag, Stream iwgauszug)
        {
            var b = new AUSZUG_V2_RESPONSE_CC();
            // The reader starts at the stream's current position, which is why IsEmpty rewinds the
            // stream before returning.
            b.decodeDocument(new XmlTextReader(iwgauszug));

            AUSZUGRESPONSE_Typ d = b.AUSZUG_V2_RESPONSE;

            antrag.Fn = d.FNR;

            // Each firm fact is a list of entries, and only the first entry with AUFRECHT true is
            // used (see GetAufrechtItem). When the fact is unset or has no such entry, the antrag
            // property keeps the value it already had.
            if (d.FIRMA.isSetFI_DKZ02() && GetAufrechtItem(d.FIRMA.FI_DKZ02, out FI_DKZ02_A_Typ kennzeich))
            {
                antrag.Firmenwortlaut = JoinStringList(kennzeich.BEZEICHNUNG);
            }

            if (d.FIRMA.isSetFI_DKZ03() && GetAufrechtItem(d.FIRMA.FI_DKZ03, out FI_DKZ03_A_Typ sitz))
            {
                ToVivaAdresse(sitz, antrag.Adresse.SubObject);
            }

            if (d.FIRMA.isSetFI_DKZ04() && GetAufrechtItem(d.FIRMA.FI_DKZ04, out FI_DKZ04_A_Typ dauer))
            {
                ToUnternehmensdauer(dauer, antrag.Dauer.SubObject);
            }

            if (d.FIRMA.isSetFI_DKZ05() && GetAufrechtItem(d.FIRMA.FI_DKZ05, out FI_DKZ05_A_Typ zweig) && zweig.isSetTEXT())
            {
                antrag.Geschaeftszweig = JoinStringList(zweig.TEXT);
            }

            if (d.FIRMA.isSetFI_DKZ06() && GetAufrechtItem(d.FIRMA.FI_DKZ06, out FI_DKZ06_A_Typ sitz2) && sitz2.isSetORTNR())
            {
                // Keeps the first id of a municipality whose Number equals the ORTNR code. If none
                // matches, Sitz becomes null.
                antrag.Sitz = LxApp.Instance.ObjectAccess.GetIdList<PolitischeGemeinde>(null, a => a.Number == sitz2.ORTNR.CODE)?.FirstOrDefault();
            }

            if (d.FIRMA.isSetFI_DKZ07() && GetAufrechtItem(d.FIRMA.FI_DKZ07, out FI_DKZ07_A_Typ rechtsform2))
            {
                // Only the four codes below are mapped. Any other code throws with its text and
                // code in the message, and the rest of the extract is not read.
                switch (rechtsform2.RECHTSFORM.CODE)
                {
                    case "EU":
                        antrag.FirmenArt = VivaFirmenArt.EU;
                        break;
                    case "GES":
                        antrag.FirmenArt = VivaFirmenArt.GmbH;
                        break;
                    case "OG":
                        antrag.FirmenArt = VivaFirmenArt.OG;
                        break;
                    case "KG":
                        antrag.FirmenArt = VivaFirmenArt.KG;
                        break;
                    default:
                        throw new Exception($"Die Rechtsform '{rechtsform2.RECHTSFORM.TEXT} ({rechtsform2.RECHTSFORM.CODE})' wird vom strukturierten Antrag nicht unterstützt");
                }
            }

            // The three capital fields are copied independently, so a missing one leaves its
            // antrag value unchanged.
            if (d.FIRMA.isSetFI_DKZ20() && GetAufrechtItem(d.FIRMA.FI_DKZ20, out FI_DKZ20_A_Typ kapital))
            {
                if (kapital.isSetKAPITAL())
                {
                    antrag.Kapital = kapital.KAPITAL;
                }

                if (kapital.isSetPRIVILEG())
                {
                    antrag.KapitalPrivileg = kapital.PRIVILEG;
                }

                if (kapital.isSetWHR())
                {
                    antrag.Waehrung = kapital.WHR;
                }
            }

            if (d.FIRMA.isSetFI_DKZ25() && GetAufrechtItem(d.FIRMA.FI_DKZ25, out FI_DKZ25_A_Typ homepage) && homepage.isSetHOMEPAGE())
            {
                antrag.Homepage = homepage.HOMEPAGE;
            }

            if (d.FIRMA.isSetFI_DKZ30() && GetAufrechtItem(d.FIRMA.FI_DKZ30, out FI_DKZ30_A_Typ abschluss) && abschluss.isSetJJZUM())
            {
                antrag.JahresAbschluss = abschluss.JJZUM.ParseXmlDateTimeString();
            }

            if (d.FIRMA.isSetFI_DKZ31() && GetAufrechtItem(d.FIRMA.FI_DKZ31, out FI_DKZ31_A_Typ bilanz) && bilanz.isSetJJBILANZ())
            {
                antrag.BilanzStichtag = bilanz.JJBILANZ;
            }

            if (d.FIRMA.isSetFI_DKZ32() && GetAufrechtItem(d.FIRMA.FI_DKZ32, out FI_DKZ32_A_Typ konzernAbschluss) && konzernAbschluss.isSetKOZUM())
            {
                antrag.KonzernAbschluss = konzernAbschluss.KOZUM.ParseXmlDateTimeString();
            }

            if (d.FIRMA.isSetFI_DKZ33() && GetAufrechtItem(d.FIRMA.FI_DKZ33, out FI_DKZ33_A_Typ konzernStichtag) && konzernStichtag.isSetKOBILANZ())
            {
                antrag.KonzernStichtag = konzernStichtag.KOBILANZ;
            }

            if (d.FIRMA.isSetFI_DKZ40() && GetAufrechtItem(d.FIRMA.FI_DKZ40, out FI_DKZ40_A_Typ vertretungsbefugnis) && vertretungsbefugnis.isSetTEXT())
            {
                antrag.Vertretungsbefugnis = JoinStringList(vertretungsbefugnis.TEXT);
            }

            if (d.FIRMA.isSetFI_DKZ41() && GetAufrechtItem(d.FIRMA.FI_DKZ41, out FI_DKZ41_A_Typ bekanntmachung) && bekanntmachung.isSetTEXT())
            {
                antrag.ArtDerBekanntmachung = JoinStringList(bekanntmachung.TEXT);
            }

            if (d.FIRMA.isSetFI_DKZ43() && GetAufrechtItem(d.FIRMA.FI_DKZ43, out FI_DKZ43_A_Typ bestimmungen) && bestimmungen.isSetTEXT())
            {
                antrag.SonstigeBestimmungen = JoinStringList(bestimmungen.TEXT);
            }

            // Firm-level facts carry BezugAuf.Firma and no owner id. Facts without a current
            // RTS_DKZ50 entry, and facts judged deleted, are left out.
            if (d.FIRMA.isSetRECHTSTATSACHE() && d.FIRMA.RECHTSTATSACHE.Count > 0)
            {
                foreach (var rts in d.FIRMA.RECHTSTATSACHE)
                {
                    if (ToRechtstatsache(rts, BezugAuf.Firma, null, out var result) && !result.Deleted)
                    {
                        antrag.Rechtstatsache.Add(result);
                    }
                }
            }

            if (d.isSetPER() && d.PER.Count > 0)
            {
                foreach (var per in d.PER)
                {
                    // Every person is added, with no deletion filter, so that functions read later
                    // can find it by PersKennung.
                    antrag.Personen.Add(ToVivaPerson(per, antrag));
                }
            }

            if (d.isSetZWL() && d.ZWL.Count > 0)
            {
                foreach (var zwl in d.ZWL)
                {
                    var result = ToVivaZweigniederlassung(zwl, antrag);
                    // Branches marked Deleted are not added. A function's VERTRETUNGSBEFUGTNURFUER
                    // entry that names such a branch therefore finds nothing and is skipped.
                    if (!result.Deleted)
                    {
                        antrag.Zweigniederlassungen.Add(result);
                    }
                }
            }

            if (d.isSetFUN() && d.FUN.Count > 0)
            {
                foreach (var fun in d.FUN)
                {
                    // ToVivaFunktion returns false for a function without a current FU_DKZ10
                    // entry. Such a function is dropped, the same way a deleted one is.
                    if (ToVivaFunktion(fun, antrag, out var result) && !result.Deleted)
                    {
                        antrag.Funktionen.Add(result);
                    }
                }
            }

            return b;
        }

        /// <summary>
        /// Builds one branch from its current entries. The branch counts as deleted as soon as any
        /// of its DKZ02 to DKZ06 entries carries MIT_ZWL_GELOESCHT_DURCH_VNR, but its fields are
        /// still filled from every entry that is read.
        /// </summary>
        private static VivaZweigniederlassung ToVivaZweigniederlassung(ZWL_Typ zwl, VivaFbAntrag antrag)
        {
            var result = new VivaZweigniederlassung();

            if (zwl.isSetZNR())
            {
                result.Niederlassungskennung = zwl.ZNR;
            }

            if (zwl.isSetRECHTSTATSACHE())
            {
                foreach (var rts in zwl.RECHTSTATSACHE)
                {
                    // The branch's facts go straight into antrag.Rechtstatsache and point back to
                    // the branch through result.Id.
                    if (ToRechtstatsache(rts, BezugAuf.Zweigniederlassung, result.Id, out var rt) && !rt.Deleted)
                    {
                        antrag.Rechtstatsache.Add(rt);
                    }
                }
            }

            if (zwl.isSetZW_DKZ02() && GetAufrechtItem(zwl.ZW_DKZ02, out ZW_DKZ02_A_Typ bezeichnung))
            {
                if (bezeichnung.isSetBEZEICHNUNG())
                {
                    result.Bezeichnung = JoinStringList(bezeichnung.BEZEICHNUNG);
                }

                if (bezeichnung.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    result.Deleted = true;
                }
            }

            // The deletion mark is checked before the address is copied, but both happen whenever
            // the entry is current.
            if (zwl.isSetZW_DKZ03() && GetAufrechtItem(zwl.ZW_DKZ03, out ZW_DKZ03_A_Typ adresse))
            {
                if (adresse.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    result.Deleted = true;
                }

                ToVivaAdresse(adresse, result.Adresse.SubObject);
            }

            if (zwl.isSetZW_DKZ04() && GetAufrechtItem(zwl.ZW_DKZ04, out ZW_DKZ04_A_Typ dauer))
            {
                if (dauer.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    result.Deleted = true;
                }
                ToUnternehmensdauer(dauer, result.Dauer.SubObject);
            }

            if (zwl.isSetZW_DKZ05() && GetAufrechtItem(zwl.ZW_DKZ05, out ZW_DKZ05_A_Typ geschaeft))
            {
                if (geschaeft.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    result.Deleted = true;
                }
                if (geschaeft.isSetTEXT())
                {
                    result.Geschaeftszweige = JoinStringList(geschaeft.TEXT);
                }
            }

            if (zwl.isSetZW_DKZ06() && GetAufrechtItem(zwl.ZW_DKZ06, out ZW_DKZ06_A_Typ sitz))
            {
                // A municipality number takes precedence, and the SITZ text is read only when
                // ORTNR is absent. So this entry sets at most one of Sitz and AuslaendischerSitz.
                if (sitz.isSetORTNR())
                {
                    result.Sitz = LxApp.Instance.ObjectAccess.GetIdList<PolitischeGemeinde>(null, a => a.Number == sitz.ORTNR.CODE)?.FirstOrDefault();
                } 
                else if (sitz.isSetSITZ())
                {
                    result.AuslaendischerSitz = sitz.SITZ;
                }

                if (sitz.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    result.Deleted = true;
                }
            }

            // Any current DKZ17 entry marks the branch as foreign, even when both of its lists are
            // empty or start with a blank line. In that case JoinStringList gives null for them.
            if (zwl.isSetZW_DKZ17() && GetAufrechtItem(zwl.ZW_DKZ17, out ZW_DKZ17_A_Typ auslZw))
            {
                result.AuslaendischeZweigniederlassung = true;
                result.AuslaendischeFirmenbuchnummer = JoinStringList(auslZw.AUSL_FN);
                result.AuslaendischerSitzRegistriert = JoinStringList(auslZw.AUSL_SITZ);
            }

            return result;
        }

        /// <summary>
        /// Returns true and a new function only when FU_DKZ10 has a current entry; otherwise
        /// funktion is null and the result is false. The person and branch lookups below only find
        /// what ParseAusug has already added to antrag.
        /// </summary>
        private static bool ToVivaFunktion(FUN_Typ fun, VivaFbAntrag antrag, out VivaFunktion funktion)
        {
            if (fun.isSetFU_DKZ10() && GetAufrechtItem(fun.FU_DKZ10, out FU_DKZ10_A_Typ props))
            {
                funktion = new VivaFunktion();

                if (fun.isSetFKEN())
                {
                    funktion.Funktion = fun.FKEN;
                }

                if (fun.isSetPNR())
                {
                    // Matches the function's PNR against the PersKennung values that ToVivaPerson
                    // set on the persons already parsed.
                    funktion.Person = antrag.Personen.FirstOrDefault(a => a.PersKennung == fun.PNR).Id;
                }

                if (fun.isSetRECHTSTATSACHE())
                {
                    foreach (var rts in fun.RECHTSTATSACHE)
                    {
                        // The function's facts are linked through funktion.Id and added to the
                        // antrag directly, like the facts of persons and branches.
                        if (ToRechtstatsache(rts, BezugAuf.Funktion, funktion.Id, out var rt) && !rt.Deleted)
                        {
                            antrag.Rechtstatsache.Add(rt);
                        }
                    }
                }

                if (props.isSetBEZUGSPERSON())
                {
                    // The reference person is resolved the same way, by PersKennung, among the
                    // persons already in antrag.
                    funktion.BezugPerson = antrag.Personen.FirstOrDefault(a => a.PersKennung == props.BEZUGSPERSON).Id;
                }

                if (props.isSetDATBIS())
                {
                    funktion.Bis = props.DATBIS.ParseXmlDateTimeString();
                }

                // DATVON is a nillable element that can be present but nil. In that case Von stays
                // unset, which matters for the deletion check at the end.
                if (props.isSetDATVON() && !props.DATVON.isNilled)
                {
                    funktion.Von = props.DATVON.elemValue.ParseXmlDateTimeString();
                }

                if (props.isSetKAPITAL())
                {
                    funktion.Kapital = props.KAPITAL;
                }

                if (props.isSetTXTVERTR())
                {
                    funktion.Vertretungstext = JoinStringList(props.TXTVERTR);
                }

                if (props.isSetVART())
                {
                    funktion.Vertretungsart = props.VART.CODE;
                }

                // Each listed branch id is matched against Niederlassungskennung of the branches
                // already in antrag. One VivaVertretungsbefugnis is added per match, in list
                // order.
                if (props.isSetVERTRETUNGSBEFUGTNURFUER() && props.VERTRETUNGSBEFUGTNURFUER.Count > 0)
                {
                    foreach (var fkenk in props.VERTRETUNGSBEFUGTNURFUER)
                    {
                        var zweigId = antrag.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == fkenk);
                        if (zweigId == null)
                        {
                            continue;
                        }
                        funktion.VivaVertretungsbefugnis.Add(new VivaVertretungsbefugnis
                            {
                                Zweigniederlassung = zweigId.Id,
                            });
                    }
                }

                if (props.isSetVSBEIDE())
                {
                    funktion.ZusatzVertretung = props.VSBEIDE.CODE;
                }

                if (props.isSetWHR())
                {
                    funktion.KapitalWaehrung = props.WHR;
                }

                if (props.isSetTEXT())
                {
                    funktion.Text = JoinStringList(props.TEXT);
                }

                // DKZ11 and DKZ12 are read only when DKZ10 was current, because they sit inside
                // this branch of the method.
                if (fun.isSetFU_DKZ11() && GetAufrechtItem(fun.FU_DKZ11, out FU_DKZ11_A_Typ einbezahlt))
                {
                    if (einbezahlt.isSetEINBEZAHLT())
                    {
                        funktion.Einbezahlt = einbezahlt.EINBEZAHLT;
                    }
                }

                if (fun.isSetFU_DKZ12() && GetAufrechtItem(fun.FU_DKZ12, out FU_DKZ12_A_Typ gruendung))
                {
                    if (gruendung.isSetKAPITAL_PRIVILEG())
                    {
                        funktion.Gruendungsprivileg = gruendung.KAPITAL_PRIVILEG;
                    }
                }

                // A function is marked deleted only when its text is exactly "Funktion gelöscht"
                // and it has neither Von nor a Vertretungstext. For example, that text together
                // with a Von date keeps the function. Text is joined with newlines, so a
                // multi-line text never matches.
                if (funktion.Text == "Funktion gelöscht")
                {
                    if (funktion.Von == null && funktion.Vertretungstext == null)
                    {
                        funktion.Deleted = true;
                    }
                }
                return true;
            }

            funktion = null;
            return false;
        }

        /// <summary>
        /// Builds a fact from its first current RTS_DKZ50 entry and links it to its owner according
        /// to bezugauf. BezugAuf.Firma, or any value not listed in the switch, sets no owner id.
        /// With no current entry, the method returns false and a null fact.
        /// </summary>
        private static bool ToRechtstatsache(RECHTSTATSACHE_Typ typ, BezugAuf bezugauf, LxId bezug, out VivaRechtstatsache vivaRechtstatsache)
        {
            if (typ.isSetRTS_DKZ50() && GetAufrechtItem(typ.RTS_DKZ50, out RTS_DKZ50_Typ result))
            {

                vivaRechtstatsache = new VivaRechtstatsache
                {
                    Code = result.CODE,
                    Bezug = bezugauf,
                };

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

                // The comparison with true is equivalent to the plain call; DatumUrkunde stays
                // null when the date is unset, and the deletion check below depends on that.
                if (result.isSetDATUM_VOM() == true)
                {
                    vivaRechtstatsache.DatumUrkunde = result.DATUM_VOM.ParseXmlDateTimeString();
                }

                if (result.isSetTEXT())
                {
                    vivaRechtstatsache.Zusatzbeschreibung = JoinStringList(result.TEXT);
                }

                if (result.isSetZEICHEN())
                {
                    vivaRechtstatsache.Zeichen = result.ZEICHEN;
                }

                // Schema v2 holds the multi entries as a MULTI list: one entry each.
                foreach (var m in result.MULTI)
                {
                // Each MULTI entry becomes one VivaMultiRechtstatsache, added in list order even
                // when all of its parts are unset.
                var multi = new VivaMultiRechtstatsache();

                if (m.isSetRTS())
                {

                    multi.Beschreibung = JoinStringList(m.RTS);
                }

                if (m.isSetABSCDE())
                {
                    // A later RTS_NAME may overwrite other name fields but not this code.
                    multi.Name.SubObject.Code = m.ABSCDE;
                }


                if (m.isSetRTS_ADRESSE())
                {
                    // Uses the same address mapping as firm, branch and person addresses, so the
                    // domestic or foreign rules of ToVivaAdresse apply here too.
                    ToVivaAdresse(m.RTS_ADRESSE, multi.Adresse.SubObject);
                }

                if (m.isSetRTS_NAME())
                {
                    ToVivaName(m.RTS_NAME, multi.Name.SubObject);
                }

                if (m.isSetTXTZUS())
                {
                    multi.Zusatztext = m.TXTZUS;
                }
                vivaRechtstatsache.MultiRechtstatsachen.Add(multi);
                }

                // A fact is marked deleted only when its joined text is exactly "gelöscht" and it
                // has no document date. With a DATUM_VOM it is kept, and the callers add only
                // facts that are not deleted.
                if (vivaRechtstatsache.Zusatzbeschreibung == "gelöscht")
                {
                    if ( !vivaRechtstatsache.DatumUrkunde.HasValue)
                    {
                        vivaRechtstatsache.Deleted = true;
                    }
                }
                return true;
            }

            vivaRechtstatsache = null;
            return false;
        }

        /// <summary>
        /// Builds a person whose PNR becomes PersKennung, the key that functions use to refer to
        /// it. Its facts are linked through result.Id and added to the antrag directly.
        /// </summary>
        private static VivaPerson ToVivaPerson(PER_Typ per, VivaFbAntrag antrag)
        {
            var result = new VivaPerson();

            if (per.isSetPNR())
            {
                result.PersKennung = per.PNR;
            }

            if (per.isSetRECHTSTATSACHE())
            {
                foreach (var rts in per.RECHTSTATSACHE)
                {
                    if (ToRechtstatsache(rts, BezugAuf.Person, result.Id, out var rt) && !rt.Deleted)
                    {
                        antrag.Rechtstatsache.Add(rt);
                    }
                }
            }

            if (per.isSetPE_DKZ02() && GetAufrechtItem(per.PE_DKZ02, out PE_DKZ02_A_Typ name))
            {
                ToVivaName(name, result.Name.SubObject);
            }

            if (per.isSetPE_DKZ03() && GetAufrechtItem(per.PE_DKZ03, out PE_DKZ03_A_Typ adresse))
            {

                ToVivaAdresse(adresse, result.Adresse.SubObject);

            }
            else
            {
                // Without a current address entry, the person gets a new address whose Stelle
                // holds a fixed note instead of staying empty.
                result.Adresse.SubObject = new VivaAdresse()
                {
                    Stelle = "Keine Adresse im Auszug"
                };
            }

            if (per.isSetPE_DKZ06() && GetAufrechtItem(per.PE_DKZ06, out PE_DKZ06_A_Typ ausl))
            {
                if (ausl.isSetAUSL_FN())
                {
                    result.AuslaendischesFirmenbuchnummer = ausl.AUSL_FN;
                }

                if (ausl.isSetAUSL_FORM())
                {
                    result.AuslaendischeRechtsform = ausl.AUSL_FORM.CODE;
                }

                if (ausl.isSetAUSL_HG())
                {
                    result.AuslaendischesHandelsgericht = JoinStringList(ausl.AUSL_HG);
                }

                if (ausl.isSetAUSL_SITZ())
                {
                    result.AuslaendischerSitz = ausl.AUSL_SITZ;
                }
            }

            // Sets only Name.Code, so it combines with the name fields filled from PE_DKZ02 above.
            if (per.isSetPE_DKZ09() && GetAufrechtItem(per.PE_DKZ09, out PE_DKZ09_A_Typ kennz) && kennz.isSetPE_FNR())
            {
                result.Name.SubObject.Code = kennz.PE_FNR;
            }
            
            return result;
        }

        /// <summary>
        /// Returns null when the list is null, empty or starts with a blank entry; otherwise it
        /// joins all entries with Environment.NewLine. For example, ["Teil 1", "Teil 2"] gives two
        /// lines, while ["", "Teil 2"] gives null because only the first entry is tested.
        /// </summary>
        private static string JoinStringList(IList<string> list)
        {
            return list != null && list.Count > 0 && !string.IsNullOrWhiteSpace(list[0]) ? string.Join(Environment.NewLine, list) : null;
        }

        /// <summary>
        /// Finds the first entry whose AUFRECHT property is true, through reflection because the
        /// generated types share no interface for it. A type without AUFRECHT throws on every call.
        /// A null list, or a list with no such entry, returns false with item set to default.
        /// </summary>
        private static bool GetAufrechtItem<T>(IList<T> itemList, out T item) where T : XBComplexType
        {
            PropertyInfo aufrechtPi = typeof(T).GetProperty("AUFRECHT");
            if (aufrechtPi == null)
            {
                throw new NotImplementedException("AUFRECHT not implemented");
            }

            // The cast requires AUFRECHT to be a bool, and the property is read once per entry
            // until the first match.
            item = itemList?.FirstOrDefault(a => (bool)aufrechtPi.GetValue(a));
            if (item != null)
            {
                return true;
            }

            item = default;
            return false;
        }

        /// <summary>
        /// Used for person names and for RTS_NAME entries. A BEZEICHNUNG marks the name as a legal
        /// person, and the natural-person parts are copied field by field. Both can be set on the
        /// same name, since neither branch clears the other.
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
        /// Shared by firm and branch duration entries. DauerAngegeben is set when any of BIS, VON
        /// or TEXT is present. Unset parts leave the matching fields as they were, and the flag is
        /// never reset to false.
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
        /// Shared by firm, branch, person and MULTI addresses. For a domestic state, postcode and
        /// place are resolved together into PLZOrt; for any other state, they are copied as raw
        /// text into Ort and Postleitzahl.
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
                // Staat is replaced only when STAAT is set. Otherwise the existing Staat decides
                // which branch below runs.
                adresse.Staat = CountryLogic.GetIdFromIso3(input.STAAT);
            }

            if (CountryLogic.IsDomestic(adresse.Staat))
            {
                if (input.isSetORT() && input.isSetPLZ())
                {
                    // Both ORT and PLZ are needed. When only one of them is present, no domestic
                    // place is set at all.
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
