/*
 * Builds XBinder document codecs for three kinds of commercial-register requests on an OG: a
 * change, a deletion and a new registration. The change path fetches an extract and an original
 * request through the helper, compares field by field, and writes only what differs from the
 * original. It also writes the persons, branches and functions for which the helper's converters
 * return true. The deletion path sends only Rechtstatsachen that are flagged as new, and the
 * registration path writes every entry without comparing. All three set the software name and
 * version from the application instance, and they finish by attaching the Sachverhalt and the
 * kumulierter Antrag.
 */
using System.Linq;
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.Helpers.Extensions;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenOG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using RECHTSTATSACHE_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ;
using Helper = Garnodex.ERV.Firmenbuch.VivaApp.V3.VivaFbAntragSerializerHelper;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V3
{
    /// <summary>
    /// This class provides serialization functions for Oeffentlichegesellschaft antraege.
    /// </summary>
    internal class OGSerializer
    {
        #region OGAenderung

        /// <summary>
        /// Create a document codec for an OG Änderung
        /// </summary>
        /// <param name="antrag">Antrag to write</param>
        /// <returns></returns>
        internal static XBDocumentCodec OGAenderung(VivaFbAntrag antrag)
        {
            // The root element is created first, so that the extract, the register number and
            // every later part can be hung beneath it; SOFT and SOFT_VERS come from the running
            // application singleton.
            var document = new FBBegehrenOGAenderung_CC();
            document.FBBegehrenOGAenderung = new FBBegehrenOGAenderung_ELEM
            {
                FBAntrag = new FBAntrag_Typ(),
                SOFT = Garnodex.Infrastructure.LxApp.Instance.SoftwareName,
                SOFT_VERS = Garnodex.Infrastructure.LxApp.Instance.SoftwareVersion
            };
            // The helper returns the register extract together with the unchanged reference
            // request, and every comparison below is made against that reference. FNR is copied
            // from the extract, so the request names the same register number as the FBAuszug
            // attached to it.
            var (auszug, original) = Helper.GetAuszugAndOriginal(antrag);
            document.FBBegehrenOGAenderung.FBAuszug = auszug;
            document.FBBegehrenOGAenderung.FBAntrag.FNR = auszug.FNR;
            // One FIRMA_Typ instance is shared by all the firm-level checks below. It is assigned
            // to fbAntrag.FIRMA only inside a branch that found a difference, so if nothing on the
            // firm level changed, FIRMA stays unset. Assigning the same instance several times has
            // no further effect.
            var fbAntrag = document.FBBegehrenOGAenderung.FBAntrag;
            var firma = new FIRMA_Typ();

            // Creates the FUNKTION container on first use and captures fbAntrag from the enclosing
            // method. Every function case calls it before adding, so FUNKTION appears only when at
            // least one function is actually emitted.
            void EnsureFunktion()
            {
                if (!fbAntrag.isSetFUNKTION())
                {
                    fbAntrag.FUNKTION = new FUN_Typ();
                }
            }

            // String != compares content, so a name equal to the original produces no FIRMENNAME
            // element. A changed name is split into the BEZEICHNUNG array by the helper.
            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                firma.FIRMENNAME = new FI_DKZ02_E_Typ { BEZEICHNUNG = Helper.SplitTextIntoArray(antrag.Firmenwortlaut, true) };
                fbAntrag.FIRMA = firma;
            }
            // The address is compared through the address logic class rather than with !=, because
            // the two SubObject instances are distinct objects; the full new address is then
            // converted.
            if (Garnodex.ERV.Firmenbuch.Logic.VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
            {
                firma.FIRMENADRESSE = Helper.ToAdresse(antrag.Adresse.SubObject);
                fbAntrag.FIRMA = firma;
            }
            // The seat is written only when it differs from the original.
            if (antrag.Sitz != original.Sitz)
            {
                firma.FIRMENSITZ = Helper.ToFirmenSitz(antrag.Sitz);
                fbAntrag.FIRMA = firma;
            }
            // As with the name, a changed line of business is sent as a split text array.
            if (antrag.Geschaeftszweig != original.Geschaeftszweig)
            {
                firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ { TEXT = Helper.SplitTextIntoArray(antrag.Geschaeftszweig, true) };
                fbAntrag.FIRMA = firma;
            }
            // A changed homepage is passed through as-is, and that includes null when it was
            // removed.
            if (antrag.Homepage != original.Homepage)
            {
                firma.INTERNETSEITE = new FI_DKZ25_E_Typ { HOMEPAGE = antrag.Homepage };
                fbAntrag.FIRMA = firma;
            }
            // When the balance-sheet date has been cleared (new value null, original non-null),
            // the element is sent with isNilled set to true. It is not simply left out, which
            // would read as "unchanged".
            if (antrag.BilanzStichtag != original.BilanzStichtag)
            {
                firma.JAB_STICHTAG = new FI_DKZ31_E_Typ { JJBILANZ = new XBNillableElem<string> { elemValue = antrag.BilanzStichtag, isNilled = (antrag.BilanzStichtag == null) } };
                fbAntrag.FIRMA = firma;
            }
            // JahresAbschluss is nullable (see ?.). If it was cleared, JJZUM ends up null, while a
            // set value is formatted with ToXmlDateString(false).
            if (antrag.JahresAbschluss != original.JahresAbschluss)
            {
                firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ { JJZUM = antrag.JahresAbschluss?.ToXmlDateString(false) };
                fbAntrag.FIRMA = firma;
            }
            // Same nil handling as for the balance-sheet date: a removed group balance-sheet date
            // is sent as a nilled KOBILANZ element.
            if (antrag.KonzernStichtag != original.KonzernStichtag)
            {
                firma.KAB_STICHTAG = new FI_DKZ33_E_Typ { KOBILANZ = new XBNillableElem<string> { elemValue = antrag.KonzernStichtag, isNilled = (antrag.KonzernStichtag == null) } };
                fbAntrag.FIRMA = firma;
            }
            // Same pattern as JahresAbschluss: if the group financial statement date was cleared,
            // KOZUM is null.
            if (antrag.KonzernAbschluss != original.KonzernAbschluss)
            {
                firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ { KOZUM = antrag.KonzernAbschluss?.ToXmlDateString(false) };
                fbAntrag.FIRMA = firma;
            }
            // Changed other provisions are split into a text array in the same way as the line of
            // business.
            if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
            {
                firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ { TEXT = Helper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true) };
                fbAntrag.FIRMA = firma;
            }
            // Duration is compared through its own logic class. The whole new duration object is
            // converted, with the flag passed as true, just as in the registration path.
            if (Garnodex.ERV.Firmenbuch.Logic.VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
            {
                firma.UNTERNEHMENSDAUER = Helper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
                fbAntrag.FIRMA = firma;
            }

            //Rechtsstsachen
            foreach (var entry in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Only firm-related facts are considered, and each is matched to the original by
                // Kennung. refEntry is null for a new entry, and ToRechtstatsache decides whether
                // an element is produced. Each produced element is added to the shared firma and
                // also attaches firma, so one changed fact is enough to send FIRMA.
                var refEntry = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == entry.Kennung);
                if (Helper.ToRechtstatsache(entry, refEntry, out RECHTSTATSACHE_Typ typ))
                {
                    firma.RECHTSTATSACHE.Add(typ);
                    fbAntrag.FIRMA = firma;
                }
            }

            //Personen
            foreach (var person in antrag.Personen)
            {
                // Persons are matched to the original by PersKennung, not by Id. For a new person
                // refPerson is null, and ToPerson also receives both complete requests.
                var refPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
                if (Helper.ToPerson(person, refPerson, antrag, original, out PER_Typ per))
                {
                    fbAntrag.PERSON.Add(per);
                }
            }

            //Zweigniederlassung
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
            {
                // Branches are paired with the original by Niederlassungskennung. Only the
                // branches for which the helper reports output are added.
                var refEntry = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);

                if (Helper.ToZweigniederlassung(zweigniederlassung, refEntry, antrag, original, out ZWL_Typ viva))
                {
                    fbAntrag.ZWEIGNIEDERLASSUNG.Add(viva);
                }
            }

            // Funktion
            foreach (var funktion in antrag.Funktionen)
            {
                // Function.Person holds a person Id that is resolved within its own request. First
                // throws InvalidOperationException if that Id is missing. The reference function
                // is the original one with the same code whose person, resolved in
                // original.Personen, carries the same PersKennung. Resolving that person can throw
                // too if an original function names an unknown Id.
                var logicPerson = antrag.Personen.First(a => a.Id == funktion.Person);
                var refFunk = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion
                                                                      && original.Personen.First(b => b.Id == a.Person).PersKennung == logicPerson.PersKennung);

                // The two-letter code decides which typed FUN_*_Typ the helper builds and which
                // list of FUNKTION it goes into. For example, "PR" produces FUN_PR_Typ and lands
                // in PROKURIST. Each case adds only when ToFunktion returns true, and it calls
                // EnsureFunktion before touching FUNKTION.
                switch (funktion.Funktion)
                {
                    case "BW":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_BW_Typ bw))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(bw);
                        }
                        break;

                    case "EW":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_EW_Typ ew))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(ew);
                        }
                        break;

                    case "EV":
                        // The explicit type argument here matches the one inferred from the out
                        // variable in the other cases.
                        if (Helper.ToFunktion<FUN_EV_Typ>(funktion, refFunk, antrag, original, out FUN_EV_Typ ev))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(ev);
                        }
                        break;

                    case "GV":
                        if (Helper.ToFunktion<FUN_GV_Typ>(funktion, refFunk, antrag, original, out FUN_GV_Typ gv))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(gv);
                        }
                        break;

                    case "AB":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_AB_Typ ab))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.ABWICKLER.Add(ab);
                        }
                        break;

                    case "IW":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_IW_Typ iw))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(iw);
                        }
                        break;

                    case "KK":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_KK_Typ kk))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(kk);
                        }
                        break;

                    case "MW":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_MW_Typ mw))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.MASSEVERWALTER.Add(mw);
                        }
                        break;

                    case "PR":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_PR_Typ pr))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.PROKURIST.Add(pr);
                        }
                        break;

                    case "RK":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_RK_Typ rk))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(rk);
                        }
                        break;

                    case "SW":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_SW_Typ sw))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.SACHWALTER.Add(sw);
                        }
                        break;

                    case "KP":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_KP_Typ kp))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(kp);
                        }
                        break;

                    case "SR":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_SR_Typ sr))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(sr);
                        }
                        break;

                    case "TR":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_TR_Typ tr))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.TREUHAENDER.Add(tr);
                        }
                        break;

                    case "VW":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_VW_Typ vw))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(vw);
                        }
                        break;

                    case "ZW":
                        if (Helper.ToFunktion(funktion, refFunk, antrag, original, out FUN_ZW_Typ zw))
                        {
                            EnsureFunktion();
                            fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(zw);
                        }
                        break;

                    // A code not listed above is skipped without error, so that function is not
                    // written into the request.
                    default:
                        break;
                }
            }

            // Sachverhalt and kumulierter Antrag are attached unconditionally, after all the
            // change parts, even when no other part differs.
            fbAntrag.SACHVERHALT = Helper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = Helper.AttachKumulierterAntrag(antrag);
            return document;
        }

        #endregion OGAenderung

        #region GmbHOGLoeschung

        /// <summary>
        /// Create an OG Löschung
        /// </summary>
        /// <param name="antrag">Antrag to serialize</param>
        /// <returns></returns>
        internal static XBDocumentCodec OGLoeschung(VivaFbAntrag antrag)
        {
            // The deletion request uses its own FBAntrag and FIRMA types, with the same software
            // stamp as the change request.
            var document = new FBBegehrenOGLoeschung_CC();
            document.FBBegehrenOGLoeschung = new FBBegehrenOGLoeschung_ELEM
            {
                FBAntrag = new FBAntrag_Loeschung_Typ(),
                SOFT = Garnodex.Infrastructure.LxApp.Instance.SoftwareName,
                SOFT_VERS = Garnodex.Infrastructure.LxApp.Instance.SoftwareVersion
            };
            // Only the extract is needed here, to supply FBAuszug and FNR. The original request is
            // discarded because nothing is compared.
            var (auszug, _) = Helper.GetAuszugAndOriginal(antrag);
            document.FBBegehrenOGLoeschung.FBAuszug = auszug;
            document.FBBegehrenOGLoeschung.FBAntrag.FNR = auszug.FNR;
            var fbAntrag = document.FBBegehrenOGLoeschung.FBAntrag;
            // As in the change path, this firma is attached only once at least one qualifying fact
            // has been added.
            FIRMA_Loeschung_Typ firma = new FIRMA_Loeschung_Typ();

            foreach (var entry in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Only Rechtstatsachen that the logic class flags as new list entries are sent.
                // Existing firm facts are left out of the deletion request.
                if (Logic.VivaRechtstatsacheLogic.IsListEntryNew(entry))
                {
                    firma.RECHTSTATSACHE.Add(Helper.ToRechtstatsacheLoeschung(entry));
                    fbAntrag.FIRMA = firma;
                }
            }
            // The same two trailing parts as in the other requests are attached whether or not any
            // fact was added.
            fbAntrag.SACHVERHALT = Helper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = Helper.AttachKumulierterAntrag(antrag);
            return document;
        }

        #endregion GmbHOGLoeschung

        #region OeNeueEintragung

        /// <summary>
        /// Create an OG Eintragung
        /// </summary>
        /// <param name="antrag">Antrag to serialize</param>
        /// <returns></returns>
        internal static XBDocumentCodec OGNeuEintragung(VivaFbAntrag antrag)
        {
            // A new registration has no existing register entry, so no extract or FNR is set. All
            // data comes from the request itself.
            var document = new FBBegehrenOGGruendung_CC();
            document.FBBegehrenOGGruendung = new FBBegehrenOGGruendung_ELEM
            {
                FBAntrag = new FBAntrag_Gruendung_Typ(),
                SOFT = Garnodex.Infrastructure.LxApp.Instance.SoftwareName,
                SOFT_VERS = Garnodex.Infrastructure.LxApp.Instance.SoftwareVersion
            };
            var fbAntrag = document.FBBegehrenOGGruendung.FBAntrag;

            // FIRMA is always created here, together with its required parts. The name, line of
            // business and homepage are built by helpers from the whole request rather than
            // through text splitting.
            fbAntrag.FIRMA = new FIRMA_Gruendung_Typ
            {
                FIRMENADRESSE = Helper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = Helper.ToFirmenName(antrag),
                FIRMENSITZ = Helper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = Helper.ToGeschäftszweig(antrag),
                INTERNETSEITE = Helper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = Helper.ToUnternehmensDauer(antrag.Dauer.SubObject, true)
            };

            // Optional firm fields are set only when they are present. Blank strings count as
            // absent: a BilanzStichtag of "  " is skipped, so isNilled can be fixed to false.
            // JahresAbschluss and KonzernAbschluss are written only when they have a value.
            if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen)) { fbAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ { TEXT = Helper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true) }; }
            if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag)) { fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ { JJBILANZ = new XBNillableElem<string> { elemValue = antrag.BilanzStichtag, isNilled = false } }; }
            if (antrag.JahresAbschluss.HasValue) { fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ { JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString(false) }; }
            if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag)) { fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ { KOBILANZ = new XBNillableElem<string> { elemValue = antrag.KonzernStichtag, isNilled = false } }; }
            if (antrag.KonzernAbschluss.HasValue) { fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ { KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString(false) }; }

            // Every firm-related fact is added without any comparison or new-entry check.
            foreach (var entry in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                fbAntrag.FIRMA.RECHTSTATSACHE.Add(Helper.ToRechtstatsacheGruendung(entry));
            }

            // Every person is added, converted with access to the whole request.
            foreach (var person in antrag.Personen)
            {
                fbAntrag.PERSON.Add(Helper.ToPersonGruendung(person, antrag));
            }

            // FUNKTION is created unconditionally here, unlike the change path, so the element
            // exists even when there are no functions.
            fbAntrag.FUNKTION = new FUN_Gruendung_Typ();
            foreach (var funktion in antrag.Funktionen)
            {
                // The same code-to-list mapping as in the change path is used, with the
                // registration variants of the types. Unknown codes are again skipped without
                // error.
                switch (funktion.Funktion)
                {
                    case "BW":
                        fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(Helper.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "EW":
                        fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(Helper.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "EV":
                        fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(Helper.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "GV":
                        fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(Helper.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "AB":
                        fbAntrag.FUNKTION.ABWICKLER.Add(Helper.ToFunktionGruendung<FUN_AB_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "IW":
                        fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(Helper.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "KK":
                        fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(Helper.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "MW":
                        fbAntrag.FUNKTION.MASSEVERWALTER.Add(Helper.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "KP":
                        fbAntrag.FUNKTION.UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(Helper.ToFunktionGruendung<FUN_KP_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "PR":
                        fbAntrag.FUNKTION.PROKURIST.Add(Helper.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "RK":
                        fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(Helper.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "SW":
                        fbAntrag.FUNKTION.SACHWALTER.Add(Helper.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "SR":
                        fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(Helper.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "TR":
                        fbAntrag.FUNKTION.TREUHAENDER.Add(Helper.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "VW":
                        fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(Helper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "ZW":
                        fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(Helper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
                        break;

                    default:
                        break;
                }
            }

            // Every branch is converted and added, with no matching against earlier data.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
            {
                fbAntrag.ZWEIGNIEDERLASSUNG.Add(Helper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
            }

            // The request closes like the other two, with Sachverhalt and kumulierter Antrag taken
            // from the helper.
            fbAntrag.SACHVERHALT = Helper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = Helper.AttachKumulierterAntrag(antrag);
            return document;
        }

        #endregion OeNeueEintragung
    }
}
