/*
 * Turns a VivaFbAntrag into one of three GmbH filing documents for the VIVA V4 interface: a change
 * request, a deletion request or a founding request. Each entry point builds the generated request
 * wrapper and stamps it with the software name and version from LxApp.Instance. It then fills the
 * FBAntrag part, largely through VivaFbAntragSerializerHelper. The change and deletion paths first
 * load the excerpt and the original application through GetAuszugAndOriginal and copy the
 * excerpt's FNR; the change path then writes firm fields only where they differ from that
 * original. The founding path has no original and writes all present data, and every path ends by
 * attaching Sachverhalt and the cumulative request.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V4;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH;
using Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenGmbH;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using Garnodex.Helpers.Extensions;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{
    /// <summary>
    /// Stateless holder of the three entry points: every method is static and works only on the
    /// passed application and the objects it builds.
    /// </summary>
    internal class GmbHSerializer
    {
        #region === Methods ===

        /// <summary>
        /// Builds a change request. Firm fields are written only when they differ from the original
        /// application. Legal facts, persons, branches and functions are handed, together with
        /// their original counterpart, to helper methods whose boolean result decides whether an
        /// entry is added.
        /// </summary>
        internal static com.objsys.xbinder.runtime.XBDocumentCodec GmbHAenderung(VivaFbAntrag antrag)
        {
            // The request carries the running application's software name and version in SOFT and
            // SOFT_VERS; FBAntrag starts empty and is filled step by step below.
            FBBegehrenGmbHAenderung_CC fbBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_CC
            {
                FBBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_ELEM
                {
                    FBAntrag = new FBAntrag_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            //Lade die urspünglichen Anträge
            var (fbAuszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
            // The loaded excerpt goes into the request, and its FNR is copied into FBAntrag, so
            // the change refers to the number found in that excerpt.
            fbBegehrenGmbHAenderung.FBBegehrenGmbHAenderung.FBAuszug = fbAuszug;
            fbBegehrenGmbHAenderung.FBBegehrenGmbHAenderung.FBAntrag.FNR = fbAuszug.FNR;

            FBAntrag_Typ fbAntrag = fbBegehrenGmbHAenderung.FBBegehrenGmbHAenderung.FBAntrag;
            // One firma object collects every changed firm field. It is assigned to fbAntrag.FIRMA
            // inside each branch that sets something, so FIRMA is attached only when at least one
            // field or legal fact differs. Later assignments set the same instance again and
            // change nothing.
            FIRMA_Typ firma = new FIRMA_Typ();

            // Plain fields are compared with != against the original. For strings this is an
            // ordinal, case-sensitive comparison, and null differs from an empty string. A change
            // only in letter case or in trailing spaces therefore counts as a change and resends
            // the whole text.
            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                firma.FIRMENNAME = new FI_DKZ02_E_Typ
                {
                    BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true),
                };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.ArtDerBekanntmachung != original.ArtDerBekanntmachung)
            {
                firma.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true)
                };
                fbAntrag.FIRMA = firma;
            }

            // The address is compared through VivaAdresseLogic.AdresseDiffers rather than with !=;
            // when it reports a difference, the complete new address is converted and sent, not
            // only the changed parts.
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
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true)
                };
                fbAntrag.FIRMA = firma;
            }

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
                // When BilanzStichtag was cleared, isNilled becomes true, so the element goes out
                // as an explicit nil rather than being left out and the removal reaches the
                // receiver. A new non-null value is sent with isNilled false.
                firma.JAB_STICHTAG = new FI_DKZ31_E_Typ
                {
                    JJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string> { elemValue = antrag.BilanzStichtag, isNilled = antrag.BilanzStichtag == null }
                };
                fbAntrag.FIRMA = firma;
            }
            
            // JahresAbschluss is read null-safely. If it changed from a value to null, the date
            // is sent empty. KonzernAbschluss below behaves the same way.
            if (antrag.JahresAbschluss != original.JahresAbschluss)
            {
                firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
                {
                    JJZUM = antrag.JahresAbschluss?.ToXmlDateString(false)
                };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.KonzernStichtag != original.KonzernStichtag)
            {
                // Same nil handling as JAB_STICHTAG: a cleared KonzernStichtag is sent as an
                // explicit nil element.
                firma.KAB_STICHTAG = new FI_DKZ33_E_Typ
                {
                    KOBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string> { elemValue = antrag.KonzernStichtag, isNilled = antrag.KonzernStichtag == null }
                };
                fbAntrag.FIRMA = firma;
            }

            // Capital, privilege and currency form one group: a change in any of the three resends
            // all three. Example: capital unchanged at 35000 but currency changed sends KAPITAL
            // 35000 together with the new WHR and the current PRIVILEG.
            if (antrag.Kapital != original.Kapital
                || antrag.KapitalPrivileg != original.KapitalPrivileg
                || antrag.Waehrung != original.Waehrung)
            {
                // A null Kapital is written as 0. GSMIN, TEXT and ZAHLBAR get the same empty
                // placeholders as in GmbHNeuEintragung.
                firma.KAPITAL = new DKZ20_E_Typ
                {
                    KAPITAL = antrag.Kapital != null ? antrag.Kapital.Value : decimal.Zero,
                    PRIVILEG = antrag.KapitalPrivileg,
                    WHR = antrag.Waehrung,

                    GSMIN = string.Empty,
                    TEXT = new string[] { string.Empty },
                    ZAHLBAR = new string[] { string.Empty }
                };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.KonzernAbschluss != original.KonzernAbschluss)
            {
                firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
                {
                    KOZUM = antrag.KonzernAbschluss?.ToXmlDateString(false)
                };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
            {
                firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
                };
                fbAntrag.FIRMA = firma;
            }

            // Duration is compared through VivaUnternehmensdauerLogic.DauerDiffers. When they
            // differ, it is converted with the same second argument, true, that GmbHNeuEintragung
            // passes.
            if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
            {
                firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
                fbAntrag.FIRMA = firma;
            }

            if (antrag.Vertretungsbefugnis != original.Vertretungsbefugnis)
            {
                firma.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, true)
                };
                fbAntrag.FIRMA = firma;
            }

            // Only firm-related legal facts are considered. Each one is paired with the original's
            // firm fact that has the same Kennung, or with null if there is none. Original facts
            // without a counterpart in the application are never visited by this loop.
            foreach (var neuerKurztext in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                var alterKurztext = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == neuerKurztext.Kennung);

                // ToRechtstatsache decides from the pair whether anything is sent and returns the
                // built entry through the out parameter; only on true is it added and FIRMA
                // attached.
                if (VivaFbAntragSerializerHelper.ToRechtstatsache(neuerKurztext, alterKurztext, out var rechtstatsache))
                {
                    firma.RECHTSTATSACHE.Add(rechtstatsache);
                    fbAntrag.FIRMA = firma;
                }
            }

            // Persons are matched with the original by PersKennung; a person with no match gets
            // null as alteRolle. ToPerson also receives both complete applications, and only when
            // it returns true is the built PERSON entry added.
            foreach (VivaPerson person in antrag.Personen)
            {
                var alteRolle = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
                if (VivaFbAntragSerializerHelper.ToPerson(person, alteRolle, antrag, original, out var per))
                {
                    fbAntrag.PERSON.Add(per);
                }
            }

            // Branches whose Niederlassungskennung is "000" are skipped. The others are paired
            // with the original branch that has the same code, or with null, and are added only
            // when ToZweigniederlassung returns true.
            foreach (var neueZNL in antrag.Zweigniederlassungen.Where(a => a.Niederlassungskennung != "000"))
            {
                var alteZNL = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == neueZNL.Niederlassungskennung);
                if (VivaFbAntragSerializerHelper.ToZweigniederlassung(neueZNL, alteZNL, antrag, original, out var znl))
                {
                    fbAntrag.ZWEIGNIEDERLASSUNG.Add(znl);
                }
            }

            // Creates FUNKTION lazily, just before the first function entry is added, so a change
            // request without function entries carries no FUNKTION element. Once FUNKTION is set,
            // further calls leave it as it is.
            void InitFunktion()
            {
                if (!fbAntrag.isSetFUNKTION())
                    fbAntrag.FUNKTION = new FUN_Typ();
            }

            // Each function is routed by its two-letter code to the matching list under FUNKTION.
            // A code not named in the switch produces nothing and is skipped without notice.
            foreach (VivaFunktion funktion in antrag.Funktionen)
            {
                try
                {
                    // First throws InvalidOperationException if no person in the application has
                    // the function's person Id, and the exception leaves this method.
                    VivaPerson refPerson = antrag.Personen.First(a => a.Id == funktion.Person);
                    // The original function is the one with the same code whose person, looked up
                    // in original.Personen, has the same PersKennung as refPerson. Example: a GF
                    // held by PersKennung A pairs with the original's GF whose person also has
                    // PersKennung A, or with null if there is none. The inner First throws if an
                    // original function points to an Id missing from original.Personen.
                    VivaFunktion refAlterFunktion = original.Funktionen.FirstOrDefault(a =>
                        a.Funktion == funktion.Funktion
                        && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);

                    // Every case has the same shape: the generic ToFunktion is called with that
                    // case's FUN_xx_Typ as the out type. Only on true is FUNKTION ensured and the
                    // result appended to the list for that code.
                    switch (funktion.Funktion)
                    {
                        case "BW":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_BW_Typ bw))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(bw);
                            }
                            break;
                        case "EW":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_EW_Typ ew))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(ew);                     
                            }
                            break;
                        case "EV":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_EV_Typ ev))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(ev);
                            }
                            break;
                        case "GV":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_GV_Typ gv))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(gv);
                            }
                            break;
                        case "AB":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_AB_Typ ab))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.ABWICKLER.Add(ab);
                            }
                            break;
                        case "IW":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_IW_Typ iw))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(iw);
                            }
                            break;
                        case "KK":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_KK_Typ kk))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(kk);
                            }
                            break;
                        case "MW":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_MW_Typ mw))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.MASSEVERWALTER.Add(mw);
                            }
                            break;
                        case "AU":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_AU_Typ au))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.AUFSICHTSPERSON.Add(au);
                            }
                            break;
                        case "PR":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_PR_Typ pr))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.PROKURIST.Add(pr);
                            }
                            break;
                        case "RK":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_RK_Typ rk))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(rk);
                            }
                            break;
                        case "SW":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_SW_Typ sw))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.SACHWALTER.Add(sw);
                            }
                            break;
                        case "SR":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_SR_Typ sr))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(sr);
                            }
                            break;
                        case "TR":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_TR_Typ tr))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.TREUHAENDER.Add(tr);
                            }
                            break;
                        case "AM":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_AM_Typ am))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.AUFSICHTSRATSMITGLIED.Add(am);
                            }
                            break;
                        case "VW":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_VW_Typ vw))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(vw);
                            }
                            break;
                        case "ZW":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_ZW_Typ zw))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(zw);
                            }
                            break;
                        case "GF":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_GF_Typ gf))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.GESCHAEFTSFUEHRER.Add(gf);
                            }
                            break;
                        case "GS":
                            if (VivaFbAntragSerializerHelper.ToFunktion(funktion, refAlterFunktion, antrag, original, out FUN_GS_Typ gs))
                            {
                                InitFunktion();
                                fbAntrag.FUNKTION.GESELLSCHAFTER.Add(gs);
                            }
                            break;
                    }
                }
                finally { }
            }

            // Sachverhalt and the cumulative request are attached unconditionally, after all
            // comparisons, whether or not any firm, person, branch or function change was found.
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return fbBegehrenGmbHAenderung;
        }

        /// <summary>
        /// Builds a deletion request. It loads the excerpt and original and copies FNR like
        /// GmbHAenderung, but apart from Sachverhalt and the cumulative request it carries only new
        /// firm-related legal facts. Persons, functions and branches of the application are not
        /// read here.
        /// </summary>
        internal static com.objsys.xbinder.runtime.XBDocumentCodec GmbHLoeschung(VivaFbAntrag antrag)
        {
            FBBegehrenGmbHLoeschung_CC fbBegehrenGmbHLoeschung = new FBBegehrenGmbHLoeschung_CC
            {
                FBBegehrenGmbHLoeschung = new FBBegehrenGmbHLoeschung_ELEM
                {
                    FBAntrag = new FBAntrag_Loeschung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            //Lade die urspünglichen Anträge
            var (fbAuszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
            fbBegehrenGmbHLoeschung.FBBegehrenGmbHLoeschung.FBAuszug = fbAuszug;
            fbBegehrenGmbHLoeschung.FBBegehrenGmbHLoeschung.FBAntrag.FNR = fbAuszug.FNR;

            // FIRMA is assigned only once a new firm legal fact is found, so without one no firm
            // data is attached.
            FIRMA_Loeschung_Typ firma = new FIRMA_Loeschung_Typ();

            foreach (var newKurztext in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Entries for which IsListEntryNew is false are skipped; unlike the change path,
                // nothing here is compared with the original.
                if (VivaRechtstatsacheLogic.IsListEntryNew(newKurztext))
                {
                    firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(newKurztext));
                    fbBegehrenGmbHLoeschung.FBBegehrenGmbHLoeschung.FBAntrag.FIRMA = firma;
                }
            }

            // Attached whether or not any legal fact was added.
            fbBegehrenGmbHLoeschung.FBBegehrenGmbHLoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbBegehrenGmbHLoeschung.FBBegehrenGmbHLoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
            return fbBegehrenGmbHLoeschung;
        }

        /// <summary>
        /// Builds a founding request from the application alone. No excerpt or original is loaded
        /// and no FNR is set. Core firm data is always written and optional fields only when
        /// present; every person, function, firm legal fact and non-main branch is converted
        /// without any change check.
        /// </summary>
        internal static com.objsys.xbinder.runtime.XBDocumentCodec GmbHNeuEintragung(VivaFbAntrag antrag)
        {
            FBBegehrenGmbHGruendung_CC fbBegehrenGmbHGruendung
                = new FBBegehrenGmbHGruendung_CC
                {
                    FBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM
                    {
                        FBAntrag = new FBAntrag_Gruendung_Typ(),
                        SOFT = LxApp.Instance.SoftwareName,
                        SOFT_VERS = LxApp.Instance.SoftwareVersion
                    }
                };

            FBAntrag_Gruendung_Typ fbAntrag = fbBegehrenGmbHGruendung.FBBegehrenGmbHGruendung.FBAntrag;
            // Address, name, seat, business purpose, website, duration and capital are always
            // written, whatever their values; a null Kapital becomes 0.
            fbAntrag.FIRMA = new FIRMA_Gruendung_Typ
            {
                FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
                FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
                INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true),
                KAPITAL = new DKZ20_E_Typ
                {
                    KAPITAL = antrag.Kapital != null ? antrag.Kapital.Value : decimal.Zero,
                    PRIVILEG = antrag.KapitalPrivileg,
                    WHR = antrag.Waehrung,

                    // Ich habe absichtlich immer gefüllte Strings, da diese 3 Felder als Gruppe erwartet werden.
                    GSMIN = string.Empty,
                    TEXT = new string[] { string.Empty },
                    ZAHLBAR = new string[] { string.Empty }
                }
            };

            // Optional texts are set only when they contain a non-whitespace character. Null,
            // empty or blank text leaves the element out instead of sending an empty one.
            if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
            {
                fbAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
                };
            }

            if (!string.IsNullOrWhiteSpace(antrag.ArtDerBekanntmachung))
            {
                fbAntrag.FIRMA.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true)
                };
            }

            if (!string.IsNullOrWhiteSpace(antrag.Vertretungsbefugnis))
            {
                fbAntrag.FIRMA.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, true)
                };
            }

            // isNilled is fixed to false because the element is built only for a non-blank value.
            // A missing Stichtag is simply omitted here, unlike the explicit nil that
            // GmbHAenderung sends.
            if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
            {
                fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ
                {
                    JJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string> { elemValue = antrag.BilanzStichtag, isNilled = false }
                };
            }

            // Dates are written only when present, so the .Value access cannot throw.
            if (antrag.JahresAbschluss != null)
            {
                fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
                {
                    JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString(false)
                };
            }

            if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
            {
                fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ
                {
                    KOBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string> { elemValue = antrag.KonzernStichtag, isNilled = false }
                };
            }

            if (antrag.KonzernAbschluss != null)
            {
                fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
                {
                    KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString(false)
                };
            }

            // Every firm-related legal fact is sent; the Gruendung variant receives only the entry
            // itself, with no original to compare against.
            foreach (var zurechtstatsacheAlsText in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(zurechtstatsacheAlsText));
            }

            // Every person is converted, with the whole application passed along.
            foreach (VivaPerson person in antrag.Personen)
            {
                fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
            }

            // Unlike the change path, FUNKTION is always created, so it is present even when the
            // application has no functions or only codes outside the switch.
            fbAntrag.FUNKTION = new FUN_Gruendung_Typ();
            // Codes map to the same lists as in GmbHAenderung, using the _Gruendung_Typ variants.
            // Each function is added unconditionally, and codes outside the switch are skipped.
            foreach (VivaFunktion f in antrag.Funktionen)
            {
                switch (f.Funktion)
                {
                    case "BW":
                        fbAntrag.FUNKTION
                            .BESONDERERVERWALTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(f, antrag));
                        break;
                    case "EW":
                        fbAntrag.FUNKTION
                            .EINSTWEILIGERVERWALTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(f, antrag));
                        break;
                    case "EV":
                        fbAntrag.FUNKTION
                            .GERICHTLICHERERWACHSENERVERTRETER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(f, antrag));
                        break;
                    case "GV":
                        fbAntrag.FUNKTION
                            .GESETZLICHERVERTRETER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(f, antrag));
                        break;
                    case "AB":
                        fbAntrag.FUNKTION
                            .ABWICKLER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AB_Gruendung_Typ>(f, antrag));
                        break;
                    case "IW":
                        fbAntrag.FUNKTION
                            .INSOLVENZVERWALTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(f, antrag));
                        break;
                    case "KK":
                        fbAntrag.FUNKTION
                            .KAMMERKOMMISSAER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(f, antrag));
                        break;
                    case "MW":
                        fbAntrag.FUNKTION
                            .MASSEVERWALTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(f, antrag));
                        break;
                    case "AU":
                        fbAntrag.FUNKTION
                            .AUFSICHTSPERSON
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AU_Gruendung_Typ>(f, antrag));
                        break;
                    case "PR":
                        fbAntrag.FUNKTION
                            .PROKURIST
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(f, antrag));
                        break;
                    case "RK":
                        fbAntrag.FUNKTION
                            .REGIERUNGSKOMMISSAER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(f, antrag));
                        break;
                    case "SW":
                        fbAntrag.FUNKTION
                            .SACHWALTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(f, antrag));
                        break;
                    case "SR":
                        fbAntrag.FUNKTION
                            .SANIERUNGSVERWALTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(f, antrag));
                        break;
                    case "TR":
                        fbAntrag.FUNKTION
                            .TREUHAENDER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(f, antrag));
                        break;
                    case "AM":
                        fbAntrag.FUNKTION
                            .AUFSICHTSRATSMITGLIED
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AM_Gruendung_Typ>(f, antrag));
                        break;
                    case "VW":
                        fbAntrag.FUNKTION
                            .VORLAEUFIGERVERWALTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(f, antrag));
                        break;
                    case "ZW":
                        fbAntrag.FUNKTION
                            .ZWANGSVERWALTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(f, antrag));
                        break;
                    case "GF":
                        fbAntrag.FUNKTION
                            .GESCHAEFTSFUEHRER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GF_Gruendung_Typ>(f, antrag));
                        break;
                    case "GS":
                        fbAntrag.FUNKTION
                            .GESELLSCHAFTER
                            .Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GS_Gruendung_Typ>(f, antrag));
                        break;
                }
            }

            // Branches are selected here by IsHauptNiederlassung instead of by the code "000", and
            // every branch not flagged as main is added.
            foreach (var niederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
            {
                fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(niederlassung, antrag));
            }

            // Sachverhalt and the cumulative request are attached last, as in the other two paths.
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return fbBegehrenGmbHGruendung;
        }

        #endregion

    }
}
