/*
 * Decodes a company register extract ("Auszug") XML response with a generated codec and copies its
 * entries into a VivaFbAntrag: company data, persons, branches, functions and legal facts. For
 * every repeated DKZ block only the first entry whose AUFRECHT flag is true is used, via
 * GetAufrechtItem. Persons are converted before branches and functions, because functions look up
 * persons and branches already on the antrag by their identifiers. Legal facts found at any level
 * go into the single antrag.Rechtstatsache list, each tagged with a BezugAuf value and the Id of
 * its owner, and entries judged deleted are dropped. IsEmpty is a separate precheck that looks for
 * a FIRMA element and rewinds the stream so it can be parsed afterwards.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Services.ERV.External.VIVA.V2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.IO;
using Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V2
{
    /// <summary>
    /// Has no fields; every result flows through the VivaFbAntrag argument or the returned codec.
    /// </summary>
    internal class IWGAuszugParser
    {
        /// <summary>
        /// Returns true when the document has no FIRMA element in the AuszugResponse namespace at
        /// any depth. The stream must start at the XML and must be seekable, because its position
        /// is reset afterwards.
        /// </summary>
        internal static bool IsEmpty(Stream stream)
        {
            var xml = new XmlDocument();
            xml.Load(stream);
            var ns = new XmlNamespaceManager(xml.NameTable);
            // The prefix ns1 only serves this query; what must match is the namespace URI used by
            // the response.
            ns.AddNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse");
            var firma = xml.DocumentElement.SelectSingleNode("//ns1:FIRMA", ns);
            // Rewinds so the same stream can be passed to ParseAusug next. Setting Position throws
            // on a stream that cannot seek.
            stream.Position = 0;
            return firma == null;
        }

        /// <summary>
        /// Fills antrag in place and returns the codec that holds the decoded document. Fields
        /// whose block is missing, or has no entry with AUFRECHT true, are not assigned, so
        /// whatever antrag held before stays.
        /// </summary>
        internal static XBDocumentCodec ParseAusug(VivaFbAntrag antrag, Stream iwgauszug)
        {
            var cc = new AUSZUG_V1_RESPONSE_CC();
            // Decoding reads from the stream's current position, so a stream already consumed by
            // IsEmpty must be rewound first, which IsEmpty does.
            cc.decodeDocument(new XmlTextReader(iwgauszug));
            var a = cc.AUSZUG_V1_RESPONSE;

            // FNR is copied without an isSet check. The blocks below dereference a.FIRMA directly;
            // IsEmpty is the separate test for an extract that has no FIRMA element.
            antrag.Fn = a.FNR;

            FI_DKZ02_A_Typ fibezeichnung;
            // Every block follows one pattern: the isSet call guards the list, GetAufrechtItem
            // picks the first entry with AUFRECHT true, and only then are fields copied. Entries
            // with AUFRECHT false are ignored.
            if (a.FIRMA.isSetFI_DKZ02() && GetAufrechtItem<FI_DKZ02_A_Typ>(a.FIRMA.FI_DKZ02, out fibezeichnung))
            {
                antrag.Firmenwortlaut = JoinStringList(fibezeichnung.BEZEICHNUNG);
            }

            FI_DKZ03_A_Typ firmaDKZ03;
            if (a.FIRMA.isSetFI_DKZ03() && GetAufrechtItem<FI_DKZ03_A_Typ>(a.FIRMA.FI_DKZ03, out firmaDKZ03))
            {
                ToVivaAdresse(firmaDKZ03, antrag.Adresse.SubObject);
            }

            FI_DKZ04_A_Typ firmaDKZ04;
            if (a.FIRMA.isSetFI_DKZ04() && GetAufrechtItem<FI_DKZ04_A_Typ>(a.FIRMA.FI_DKZ04, out firmaDKZ04))
            {
                ToUnternehmensdauer(firmaDKZ04, antrag.Dauer.SubObject);
            }

            FI_DKZ05_A_Typ firmaDKZ05;
            if (a.FIRMA.isSetFI_DKZ05() && GetAufrechtItem<FI_DKZ05_A_Typ>(a.FIRMA.FI_DKZ05, out firmaDKZ05))
            {
                if (firmaDKZ05.isSetTEXT())
                    antrag.Geschaeftszweig = JoinStringList(firmaDKZ05.TEXT);
            }

            FI_DKZ06_A_Typ firmaDKZ06;
            if (a.FIRMA.isSetFI_DKZ06() && GetAufrechtItem<FI_DKZ06_A_Typ>(a.FIRMA.FI_DKZ06, out firmaDKZ06))
            {
                if (firmaDKZ06.isSetORTNR())
                {
                    // The municipality is found by matching its Number to ORTNR.CODE. Sitz becomes
                    // null when the lookup returns null or finds no match.
                    antrag.Sitz = LxApp.Instance.ObjectAccess.GetIdList<PolitischeGemeinde>(null, pg => pg.Number == firmaDKZ06.ORTNR.CODE)?.FirstOrDefault();
                }
            }

            FI_DKZ07_A_Typ firmaDKZ07;
            if (a.FIRMA.isSetFI_DKZ07() && GetAufrechtItem<FI_DKZ07_A_Typ>(a.FIRMA.FI_DKZ07, out firmaDKZ07))
            {
                // Only two legal forms are mapped. Any other code, for example "AG", throws here,
                // and the fields already assigned above stay on antrag.
                switch (firmaDKZ07.RECHTSFORM.CODE)
                {
                    case "EU":
                        antrag.FirmenArt = VivaFirmenArt.EU;
                        break;
                    case "GES":
                        antrag.FirmenArt = VivaFirmenArt.GmbH;
                        break;
                    default:
                        throw new Exception($"Die Rechtsform '{firmaDKZ07.RECHTSFORM.TEXT} ({firmaDKZ07.RECHTSFORM.CODE})' wird vom strukturierten Antrag nicht unterstützt");
                }
            }

            FI_DKZ20_A_Typ firmaDKZ20;
            if (a.FIRMA.isSetFI_DKZ20() && GetAufrechtItem<FI_DKZ20_A_Typ>(a.FIRMA.FI_DKZ20, out firmaDKZ20))
            {
                // Each value is copied as it stands, without conversion; the currency is taken
                // separately from the amount.
                if (firmaDKZ20.isSetKAPITAL())
                    antrag.Kapital = firmaDKZ20.KAPITAL;
                if (firmaDKZ20.isSetPRIVILEG())
                    antrag.KapitalPrivileg = firmaDKZ20.PRIVILEG;
                if (firmaDKZ20.isSetWHR())
                    antrag.Waehrung = firmaDKZ20.WHR;
            }

            FI_DKZ25_A_Typ firmaDKZ25;
            if (a.FIRMA.isSetFI_DKZ25() && GetAufrechtItem<FI_DKZ25_A_Typ>(a.FIRMA.FI_DKZ25, out firmaDKZ25))
            {
                if (firmaDKZ25.isSetHOMEPAGE())
                {
                    antrag.Homepage = firmaDKZ25.HOMEPAGE;
                }
            }

            FI_DKZ30_A_Typ firmaDKZ30;
            if (a.FIRMA.isSetFI_DKZ30() && GetAufrechtItem<FI_DKZ30_A_Typ>(a.FIRMA.FI_DKZ30, out firmaDKZ30))
            {
                // JJZUM is parsed as an XML date, while JJBILANZ below is copied unparsed.
                if (firmaDKZ30.isSetJJZUM())
                    antrag.JahresAbschluss = firmaDKZ30.JJZUM.ParseXmlDateTimeString();
            }

            FI_DKZ31_A_Typ firmaDKZ31;
            if (a.FIRMA.isSetFI_DKZ31() && GetAufrechtItem<FI_DKZ31_A_Typ>(a.FIRMA.FI_DKZ31, out firmaDKZ31))
            {
                if (firmaDKZ31.isSetJJBILANZ())
                    antrag.BilanzStichtag = firmaDKZ31.JJBILANZ;
            }

            FI_DKZ32_A_Typ firmaDKZ32;
            if (a.FIRMA.isSetFI_DKZ32() && GetAufrechtItem<FI_DKZ32_A_Typ>(a.FIRMA.FI_DKZ32, out firmaDKZ32))
            {
                if (firmaDKZ32.isSetKOZUM())
                    antrag.KonzernAbschluss = firmaDKZ32.KOZUM.ParseXmlDateTimeString();
            }

            FI_DKZ33_A_Typ firmaDKZ33;
            if (a.FIRMA.isSetFI_DKZ33() && GetAufrechtItem<FI_DKZ33_A_Typ>(a.FIRMA.FI_DKZ33, out firmaDKZ33))
            {
                if (firmaDKZ33.isSetKOBILANZ())
                    antrag.KonzernStichtag = firmaDKZ33.KOBILANZ;
            }

            FI_DKZ40_A_Typ firmaDKZ40;
            if (a.FIRMA.isSetFI_DKZ40() && GetAufrechtItem<FI_DKZ40_A_Typ>(a.FIRMA.FI_DKZ40, out firmaDKZ40))
            {
                if (firmaDKZ40.isSetTEXT())
                    antrag.Vertretungsbefugnis = JoinStringList(firmaDKZ40.TEXT);
            }

            FI_DKZ41_A_Typ firmaDKZ41;
            if (a.FIRMA.isSetFI_DKZ41() && GetAufrechtItem<FI_DKZ41_A_Typ>(a.FIRMA.FI_DKZ41, out firmaDKZ41))
            {
                if (firmaDKZ41.isSetTEXT())
                    antrag.ArtDerBekanntmachung = JoinStringList(firmaDKZ41.TEXT);
            }

            FI_DKZ43_A_Typ firmaDKZ43;
            if (a.FIRMA.isSetFI_DKZ43() && GetAufrechtItem<FI_DKZ43_A_Typ>(a.FIRMA.FI_DKZ43, out firmaDKZ43))
            {
                if (firmaDKZ43.isSetTEXT())
                    antrag.SonstigeBestimmungen = JoinStringList(firmaDKZ43.TEXT);
            }

            // Company-level facts are tagged BezugAuf.Firma with a null owner Id; those flagged
            // deleted, or lacking a current RTS_DKZ50 entry, are not added.
            if (a.FIRMA.isSetRECHTSTATSACHE() && a.FIRMA.RECHTSTATSACHE.Count > 0)
            {
                foreach (var r in a.FIRMA.RECHTSTATSACHE)
                {
                    if (ToRechtstatsache(r, BezugAuf.Firma, null, out var vr) && !vr.Deleted)
                    {
                        antrag.Rechtstatsache.Add(vr);
                    }
                }
            }

            // Persons are added without any deleted filter, and this loop must run before the
            // function loop, which resolves PNR and BEZUGSPERSON against antrag.Personen.
            if (a.isSetPER() && a.PER.Count > 0)
            {
                foreach (var per in a.PER)
                {
                    antrag.Personen.Add(ToVivaPerson(per, antrag));
                }
            }

            if (a.isSetZWL() && a.ZWL.Count > 0)
            {
                foreach (var zwl in a.ZWL)
                {
                    // The conversion adds the branch's legal facts to antrag while it runs, before
                    // Deleted is known, so those facts stay even when the branch is skipped here.
                    var zweigniederlassung = ToVivaZweigniederlassung(zwl, antrag);

                    if (!zweigniederlassung.Deleted)
                    {
                        antrag.Zweigniederlassungen.Add(zweigniederlassung);
                    }
                }
            }

            // Functions come last because ToVivaFunktion resolves persons and branches that the
            // two loops above have placed on antrag.
            if (a.isSetFUN() && a.FUN.Count > 0)
            {
                foreach (var fun in a.FUN)
                {
                    if (ToVivaFunktion(fun, antrag, out var funktion) && !funktion.Deleted)
                    {
                        antrag.Funktionen.Add(funktion);
                    }
                }
            }

            return cc;
        }

        /// <summary>
        /// Builds one branch from its DKZ blocks. Deleted becomes true when any current DKZ02 to
        /// DKZ06 entry carries MIT_ZWL_GELOESCHT_DURCH_VNR; the caller then drops it.
        /// </summary>
        private static VivaZweigniederlassung ToVivaZweigniederlassung(ZWL_Typ zwl, VivaFbAntrag antrag)
        {
            var vzwl = new VivaZweigniederlassung();

            if (zwl.isSetZNR())
            {
                vzwl.Niederlassungskennung = zwl.ZNR;
            }

            if (zwl.isSetRECHTSTATSACHE())
            {
                foreach (var r in zwl.RECHTSTATSACHE)
                {
                    // The new branch's Id is read here, before its other fields are filled, so
                    // each fact points at this object by Id.
                    if (ToRechtstatsache(r, BezugAuf.Zweigniederlassung, vzwl.Id, out VivaRechtstatsache vr) && !vr.Deleted)
                    {
                        antrag.Rechtstatsache.Add(vr);
                    }
                }
            }

            ZW_DKZ02_A_Typ zwDKZ02;
            if (zwl.isSetZW_DKZ02() && GetAufrechtItem(zwl.ZW_DKZ02, out zwDKZ02))
            {
                if (zwDKZ02.isSetBEZEICHNUNG())
                {
                    vzwl.Bezeichnung = JoinStringList(zwDKZ02.BEZEICHNUNG);
                }
                if (zwDKZ02.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    vzwl.Deleted = true;
                }
            }

            ZW_DKZ03_A_Typ zwDKZ03;
            if (zwl.isSetZW_DKZ03() && GetAufrechtItem(zwl.ZW_DKZ03, out zwDKZ03))
            {
                if (zwDKZ03.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    vzwl.Deleted = true;
                }
                // The address is copied even when this block marked the branch deleted.
                ToVivaAdresse(zwDKZ03, vzwl.Adresse.SubObject);
            }

            ZW_DKZ04_A_Typ zwDKZ04;
            if (zwl.isSetZW_DKZ04() && GetAufrechtItem(zwl.ZW_DKZ04, out zwDKZ04))
            {
                if (zwDKZ04.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    vzwl.Deleted = true;
                }
                ToUnternehmensdauer(zwDKZ04, vzwl.Dauer.SubObject);
            }

            ZW_DKZ05_A_Typ zwDKZ05;
            if (zwl.isSetZW_DKZ05() && GetAufrechtItem(zwl.ZW_DKZ05, out zwDKZ05))
            {
                if (zwDKZ05.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    vzwl.Deleted = true;
                }
                if (zwDKZ05.isSetTEXT())
                {
                    vzwl.Geschaeftszweige = JoinStringList(zwDKZ05.TEXT);
                }
            }

            ZW_DKZ06_A_Typ zwDKZ06;
            if (zwl.isSetZW_DKZ06() && GetAufrechtItem(zwl.ZW_DKZ06, out zwDKZ06))
            {
                // A domestic municipality number wins; the foreign seat text is read only when
                // ORTNR is absent.
                if (zwDKZ06.isSetORTNR())
                {
                    vzwl.Sitz = LxApp.Instance.ObjectAccess.GetIdList<PolitischeGemeinde>(null, a => a.Number == zwDKZ06.ORTNR.CODE)?.FirstOrDefault();
                }
                else if (zwDKZ06.isSetSITZ())
                {
                    vzwl.AuslaendischerSitz = zwDKZ06.SITZ;
                }
                if (zwDKZ06.isSetMIT_ZWL_GELOESCHT_DURCH_VNR())
                {
                    vzwl.Deleted = true;
                }
            }

            ZW_DKZ17_A_Typ zwDKZ17;
            if (zwl.isSetZW_DKZ17() && GetAufrechtItem(zwl.ZW_DKZ17, out zwDKZ17))
            {
                // The presence of a current DKZ17 entry alone marks the branch as foreign. The two
                // lists are joined without isSet checks, and JoinStringList yields null for a null
                // list.
                vzwl.AuslaendischeZweigniederlassung = true;
                vzwl.AuslaendischeFirmenbuchnummer = JoinStringList(zwDKZ17.AUSL_FN);
                vzwl.AuslaendischerSitzRegistriert = JoinStringList(zwDKZ17.AUSL_SITZ);
            }

            return vzwl;
        }

        /// <summary>
        /// Returns false with a null function when FU_DKZ10 has no current entry; otherwise it
        /// builds the function, adds its legal facts to antrag and returns true, with Deleted
        /// possibly set.
        /// </summary>
        private static bool ToVivaFunktion(FUN_Typ fun, VivaFbAntrag antrag, out VivaFunktion funktion)
        {
            FU_DKZ10_A_Typ funDKZ10;
            if (fun.isSetFU_DKZ10() && GetAufrechtItem(fun.FU_DKZ10, out funDKZ10))
            {
                funktion = new VivaFunktion();

                if (fun.isSetFKEN())
                {
                    funktion.Funktion = fun.FKEN;
                }

                if (fun.isSetPNR())
                {
                    // Resolves the person by PersKennung among antrag.Personen, which ParseAusug
                    // has already filled, and stores only that person's Id.
                    funktion.Person = antrag.Personen.FirstOrDefault(a => a.PersKennung == fun.PNR).Id;
                }


                if (fun.isSetRECHTSTATSACHE())
                {
                    foreach (var r in fun.RECHTSTATSACHE)
                    {
                        // The new function's Id links each of its facts, just as branches and
                        // persons do.
                        if (ToRechtstatsache(r, BezugAuf.Funktion, funktion.Id, out var vr) && !vr.Deleted)
                        {
                            antrag.Rechtstatsache.Add(vr);
                        }
                    }
                }

                if (funDKZ10.isSetBEZUGSPERSON())
                {
                    funktion.BezugPerson = antrag.Personen.FirstOrDefault(a => a.PersKennung == funDKZ10.BEZUGSPERSON).Id;
                }

                if (funDKZ10.isSetDATBIS())
                {
                    funktion.Bis = funDKZ10.DATBIS.ParseXmlDateTimeString();
                }

                if (funDKZ10.isSetDATVON() && !funDKZ10.DATVON.isNilled) // Die Spalte ist Required, aber nicht immer befüllt
                {
                    funktion.Von = funDKZ10.DATVON.elemValue.ParseXmlDateTimeString();
                }

                if (funDKZ10.isSetKAPITAL())
                {
                    funktion.Kapital = funDKZ10.KAPITAL;
                }

                if (funDKZ10.isSetTXTVERTR())
                {
                    funktion.Vertretungstext = JoinStringList(funDKZ10.TXTVERTR);
                }

                if (funDKZ10.isSetVART())
                {
                    funktion.Vertretungsart = funDKZ10.VART.CODE;
                }

                // Each listed branch number is matched against antrag.Zweigniederlassungen;
                // numbers with no match are skipped. That list holds only branches not dropped as
                // deleted, so a representation limited to a deleted branch loses that branch.
                if (funDKZ10.isSetVERTRETUNGSBEFUGTNURFUER() && funDKZ10.VERTRETUNGSBEFUGTNURFUER.Count > 0)
                {
                    foreach (var filiale in funDKZ10.VERTRETUNGSBEFUGTNURFUER)
                    {
                        var zw = antrag.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == filiale);
                        if (zw == null)
                        {
                            continue;
                        }
                        funktion.VivaVertretungsbefugnis.Add(new VivaVertretungsbefugnis()
                        {
                            Zweigniederlassung = zw.Id
                        });
                    }
                }

                if (funDKZ10.isSetVSBEIDE())
                {
                    funktion.ZusatzVertretung = funDKZ10.VSBEIDE.CODE;
                }

                if (funDKZ10.isSetWHR())
                {
                    funktion.KapitalWaehrung = funDKZ10.WHR;
                }

                if (funDKZ10.isSetTEXT())
                {
                    funktion.Text = JoinStringList(funDKZ10.TEXT);
                }

                // DKZ11 and DKZ12 are read only inside this branch, so they are ignored when
                // FU_DKZ10 has no current entry.
                FU_DKZ11_A_Typ funDKZ11;
                if (fun.isSetFU_DKZ11() && GetAufrechtItem(fun.FU_DKZ11, out funDKZ11))
                {
                    if (funDKZ11.isSetEINBEZAHLT())
                    {
                        funktion.Einbezahlt = funDKZ11.EINBEZAHLT;
                    }
                }

                FU_DKZ12_A_Typ funDKZ12;
                if (fun.isSetFU_DKZ12() && GetAufrechtItem(fun.FU_DKZ12, out funDKZ12))
                {
                    if (funDKZ12.isSetKAPITAL_PRIVILEG())
                    {
                        funktion.Gruendungsprivileg = funDKZ12.KAPITAL_PRIVILEG;
                    }
                }

                // Example: TEXT holding the single line "Funktion gelöscht", DATVON nilled and no
                // TXTVERTR gives Deleted true, and ParseAusug drops it. With a start date, or with
                // TEXT spread over two lines (joined by NewLine), the exact match fails and the
                // function is kept.
                if (funktion.Text == "Funktion gelöscht")
                {
                    if (!funktion.Von.HasValue && funktion.Vertretungstext == null)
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
        /// Converts one legal fact whose owner is named by bezugauf and bezug. Returns false with
        /// null when RTS_DKZ50 has no current entry; otherwise returns true with a fact that holds
        /// one multi-entry.
        /// </summary>
        private static bool ToRechtstatsache(RECHTSTATSACHE_Typ typ, BezugAuf bezugauf, LxId bezug, out VivaRechtstatsache vivaRechtstatsache)
        {
            RTS_DKZ50_Typ rechtstatsache;
            if (typ.isSetRTS_DKZ50() && GetAufrechtItem(typ.RTS_DKZ50, out rechtstatsache))
            {
                vivaRechtstatsache = new VivaRechtstatsache()
                {
                    Code = rechtstatsache.CODE,
                    Bezug = bezugauf
                };
                // BezugAuf.Firma has no case, so no owner field is set and the bezug argument is
                // ignored.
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

                if (rechtstatsache.isSetDATUM_VOM())
                {
                    vivaRechtstatsache.DatumUrkunde = rechtstatsache.DATUM_VOM.ParseXmlDateTimeString();
                }

                if (rechtstatsache.isSetTEXT())
                {
                    vivaRechtstatsache.Zusatzbeschreibung = JoinStringList(rechtstatsache.TEXT);
                }

                if (rechtstatsache.isSetZEICHEN())
                {
                    vivaRechtstatsache.Zeichen = rechtstatsache.ZEICHEN;
                }

                // Exactly one VivaMultiRechtstatsache is created per call, holding the
                // descriptive, name and address parts of the same RTS_DKZ50 entry.
                var vivaMultiRechtsache = new VivaMultiRechtstatsache();

                if (rechtstatsache.isSetRTS())
                {
                    vivaMultiRechtsache.Beschreibung = JoinStringList(rechtstatsache.RTS);
                }

                if (rechtstatsache.isSetABSCDE())
                {
                    // ABSCDE is written to the name's Code before ToVivaName runs; ToVivaName does
                    // not assign Code, so the value stays.
                    vivaMultiRechtsache.Name.SubObject.Code = rechtstatsache.ABSCDE;
                }

                if (rechtstatsache.isSetRTS_ADRESSE())
                {
                    ToVivaAdresse(rechtstatsache.RTS_ADRESSE, vivaMultiRechtsache.Adresse.SubObject);
                }

                if (rechtstatsache.isSetRTS_NAME())
                {
                    ToVivaName(rechtstatsache.RTS_NAME, vivaMultiRechtsache.Name.SubObject);
                }

                if (rechtstatsache.isSetTXTZUS())
                {
                    vivaMultiRechtsache.Zusatztext = rechtstatsache.TXTZUS;
                }

                vivaRechtstatsache.MultiRechtstatsachen.Add(vivaMultiRechtsache);

                // Example: TEXT holding the single line "gelöscht" with no DATUM_VOM marks the
                // fact deleted and callers skip it; with a document date it is kept.
                if (vivaRechtstatsache.Zusatzbeschreibung == "gelöscht")
                {
                    if (!vivaRechtstatsache.DatumUrkunde.HasValue)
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
        /// Builds a person and adds its legal facts to antrag along the way. PNR becomes
        /// PersKennung, the key that functions use to find this person.
        /// </summary>
        private static VivaPerson ToVivaPerson(PER_Typ per, VivaFbAntrag antrag)
        {
            var person = new VivaPerson();

            if (per.isSetPNR())
            {
                person.PersKennung = per.PNR;
            }

            if (per.isSetRECHTSTATSACHE())
            {
                foreach (var r in per.RECHTSTATSACHE)
                {
                    if (ToRechtstatsache(r, BezugAuf.Person, person.Id, out var vr) && !vr.Deleted)
                    {
                        antrag.Rechtstatsache.Add(vr);
                    }
                }
            }

            PE_DKZ02_A_Typ peDKZ02;
            if (per.isSetPE_DKZ02() && GetAufrechtItem(per.PE_DKZ02, out peDKZ02))
            {
                ToVivaName(peDKZ02, person.Name.SubObject);
            }

            PE_DKZ03_A_Typ peDKZ03;
            if (per.isSetPE_DKZ03() && GetAufrechtItem(per.PE_DKZ03, out peDKZ03))
            {
                ToVivaAdresse(peDKZ03, person.Adresse.SubObject);
            }
            else
            {
                // A person without a current address gets a new address object whose Stelle holds
                // a marker text, replacing the existing SubObject.
                person.Adresse.SubObject = new VivaAdresse() { Stelle = "Keine Adresse im Auszug" };
            }

            PE_DKZ06_A_Typ peDKZ06;
            if (per.isSetPE_DKZ06() && GetAufrechtItem(per.PE_DKZ06, out peDKZ06))
            {
                if (peDKZ06.isSetAUSL_FN())
                {
                    person.AuslaendischesFirmenbuchnummer = peDKZ06.AUSL_FN;
                }

                if (peDKZ06.isSetAUSL_FORM())
                {
                    person.AuslaendischeRechtsform = peDKZ06.AUSL_FORM.CODE;
                }

                if (peDKZ06.isSetAUSL_HG())
                {
                    person.AuslaendischesHandelsgericht = JoinStringList(peDKZ06.AUSL_HG);
                }

                if (peDKZ06.isSetAUSL_SITZ())
                {
                    person.AuslaendischerSitz = peDKZ06.AUSL_SITZ;
                }
            }

            PE_DKZ09_A_Typ peDKZ09;
            if (per.isSetPE_DKZ09() && GetAufrechtItem(per.PE_DKZ09, out peDKZ09))
            {
                if (peDKZ09.isSetPE_FNR())
                {
                    // PE_FNR is written to the name's Code after ToVivaName has filled the name
                    // from DKZ02.
                    person.Name.SubObject.Code = peDKZ09.PE_FNR;
                }
            }

            return person;
        }

        /// <summary>
        /// Joins lines with Environment.NewLine, and returns null when the list is null or empty or
        /// its first entry is blank. Only the first entry is tested: ["", "x"] gives null, while
        /// ["a", ""] gives "a" followed by NewLine.
        /// </summary>
        private static string JoinStringList(IList<string> list)
        {
            if (list != null && list.Count > 0 && !string.IsNullOrWhiteSpace(list[0]))
            {
                return string.Join(Environment.NewLine, list);
            }

            return null;
        }

        /// <summary>
        /// Finds the AUFRECHT property on T by reflection and returns the first item whose value is
        /// true. A type without that property throws NotImplementedException on every call, even
        /// for an empty or null list.
        /// </summary>
        private static bool GetAufrechtItem<T>(IList<T> itemList, out T item) where T : XBComplexType
        {
            var aufrechtPi = typeof(T).GetProperty("AUFRECHT");
            if (aufrechtPi == null)
            {
                throw new NotImplementedException("AUFRECHT not implemented");
            }

            // The property value is cast to bool, and a null list yields null and false, the same
            // as a list with no current entry.
            item = itemList?.FirstOrDefault(a => (bool)aufrechtPi.GetValue(a, null));
            if (item != null) return true;
            item = null;
            return false;
        }

        /// <summary>
        /// BEZEICHNUNG marks the name as a legal person; the natural-person fields come from the
        /// nested PE_NAME_A_Typ_1 group. When both are present, both are copied.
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
        /// DauerAngegeben turns true when BIS, VON or TEXT is set, even if TEXT then joins to null
        /// because its first line is blank.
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
        /// Street-level parts come from the nested DKZ03_A_Typ_1 and DKZ03_A_Typ_3 groups. How
        /// postal code and place are stored depends on whether the country counts as domestic.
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
                adresse.Staat = CountryLogic.GetIdFromIso3(input.STAAT);
            }

            // Without STAAT, the Staat already held by adresse decides this branch.
            if (CountryLogic.IsDomestic(adresse.Staat))
            {
                if (input.isSetORT() && input.isSetPLZ())
                {
                    // Postal code and place are resolved together, and only when both are present;
                    // foreign addresses keep the raw texts in Ort and Postleitzahl instead.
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
