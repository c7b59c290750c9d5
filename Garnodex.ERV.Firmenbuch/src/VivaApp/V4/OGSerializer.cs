/*
 * Builds XBinder codec containers for three kinds of company register request (OGAenderung for
 * changes, OGLoeschung for deletion entries and OGNeuEintragung for a new registration) from one
 * VivaFbAntrag. Each method creates the typed container and its element, stamps SOFT and SOFT_VERS
 * from LxApp.Instance, fills the FBAntrag part, and attaches SACHVERHALT and KUMULIERTER_ANTRAG
 * last. The change and deletion paths first call VivaFbAntragSerializerHelper.GetAuszugAndOriginal
 * to get the register extract and a baseline VivaFbAntrag. The change path writes only the values
 * that differ from that baseline. The registration path needs no baseline and writes every value
 * that is present.
 */
using System;
using System.Linq;
using com.objsys.xbinder.runtime;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V4;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenOG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{
    /// <summary>
    /// Holds no state: the three internal static methods each build and return a fresh container,
    /// so calls are independent of one another.
    /// </summary>
    class OGSerializer
    {
        /// <summary>
        /// Builds a change request that holds only the differences between antrag and the baseline
        /// returned by GetAuszugAndOriginal. Company fields are compared one by one, list entries
        /// are paired with their baseline entries by identifier, and the helper's To* methods
        /// decide whether a pair yields an entry. If nothing differs, FIRMA and FUNKTION stay unset
        /// and PERSON and ZWEIGNIEDERLASSUNG stay empty.
        /// </summary>
        internal static XBDocumentCodec OGAenderung(VivaFbAntrag antrag)
        {
            FBBegehrenOGAenderung_CC codecContainer = new FBBegehrenOGAenderung_CC();
            // FBAntrag is created here so that the later code can write into it through the
            // fb_antrag alias without null checks.
            FBBegehrenOGAenderung_ELEM antragElem = new FBBegehrenOGAenderung_ELEM
            {
                FBAntrag = new FBAntrag_Typ(),
                SOFT = LxApp.Instance.SoftwareName,
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            };
            // The element is attached to the container before it is filled, so every later change
            // through codecContainer or fb_antrag reaches the same returned object.
            codecContainer.FBBegehrenOGAenderung = antragElem;

            (var auszug, VivaFbAntrag original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
            // The extract goes into the request as FBAuszug, and its FNR is copied onto FBAntrag
            // so that the request names the same register entry as the extract.
            codecContainer.FBBegehrenOGAenderung.FBAuszug = auszug;
            codecContainer.FBBegehrenOGAenderung.FBAntrag.FNR = auszug.FNR;

            // fb_antrag is a plain alias of the container's FBAntrag, so writes through it land in
            // the returned container.
            var fb_antrag = codecContainer.FBBegehrenOGAenderung.FBAntrag;
            // Creates FUNKTION only when the first function entry is about to be added. The
            // isSetFUNKTION check keeps lists that earlier cases filled, and FUNKTION stays unset
            // when no function yields an entry.
            void SetFb_Antrag_Funktion()
            {
                if (!fb_antrag.isSetFUNKTION()) fb_antrag.FUNKTION = new FUN_Typ();
            }

            // One FIRMA_Typ collects every changed company field, but it is attached to fb_antrag
            // only inside a branch that found a difference. Setting the same reference again in
            // later branches changes nothing. For example, if only Homepage differs, FIRMA is set
            // once and carries only INTERNETSEITE.
            var firma = new FIRMA_Typ();
            // Name, seat, business line, homepage and other string or nullable values are compared
            // with !=, so a value that changed to or from null also counts as a change.
            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                firma.FIRMENNAME = new FI_DKZ02_E_Typ
                {
                    BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true),
                };
                fb_antrag.FIRMA = firma;
            }

            // Address equality is left to VivaAdresseLogic.AdresseDiffers. Both antrag.Adresse and
            // original.Adresse are dereferenced here, so neither can be null.
            if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
            {
                firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
                fb_antrag.FIRMA = firma;
            }

            if (antrag.Sitz != original.Sitz)
            {
                firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
                fb_antrag.FIRMA = firma;
            }

            if (antrag.Geschaeftszweig != original.Geschaeftszweig)
            {
                firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true),
                };
                fb_antrag.FIRMA = firma;
            }

            if (antrag.Homepage != original.Homepage)
            {
                firma.INTERNETSEITE = new FI_DKZ25_E_Typ
                {
                    HOMEPAGE = antrag.Homepage
                };
                fb_antrag.FIRMA = firma;
            }

            // A cleared balance-sheet date is not left out of the request. With BilanzStichtag
            // null, elemValue is null and isNilled is true, so the element is written as an
            // explicit nil value.
            if (antrag.BilanzStichtag != original.BilanzStichtag)
            {
                firma.JAB_STICHTAG = new FI_DKZ31_E_Typ()
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = antrag.BilanzStichtag == null
                    },
                };
                fb_antrag.FIRMA = firma;
            }

            // JahresAbschluss is formatted with ToXmlDateString only when it has a value. When it
            // was removed, JJZUM is simply null, because unlike the stichtag fields this one is
            // not a nillable wrapper.
            if (antrag.JahresAbschluss != original.JahresAbschluss)
            {
                firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ()
                {
                    JJZUM = antrag.JahresAbschluss?.ToXmlDateString(),
                };
                fb_antrag.FIRMA = firma;
            }

            // Same nil handling as BilanzStichtag: a null KonzernStichtag gives a nilled KOBILANZ
            // element.
            if (antrag.KonzernStichtag != original.KonzernStichtag)
            {
                firma.KAB_STICHTAG = new FI_DKZ33_E_Typ()
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = antrag.KonzernStichtag == null
                    },
                };
                fb_antrag.FIRMA = firma;
            }

            // Uses the same null-conditional pattern as JahresAbschluss, so a removed
            // KonzernAbschluss leaves KOZUM null.
            if (antrag.KonzernAbschluss != original.KonzernAbschluss)
            {
                firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
                {
                    KOZUM = antrag.KonzernAbschluss?.ToXmlDateString(),
                };
                fb_antrag.FIRMA = firma;
            }

            if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
            {
                firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ()
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true),
                };

                fb_antrag.FIRMA = firma;
            }

            // Comparison is left to VivaUnternehmensdauerLogic.DauerDiffers. The SubObject of both
            // Dauer values is dereferenced, so both wrappers must be non-null.
            if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
            {
                firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
                fb_antrag.FIRMA = firma;
            }

            // Only company-level legal facts are taken, each paired with the baseline entry that
            // has the same Kennung. For a new fact alt is null. ToRechtstatsache returns true only
            // when an entry has to be written.
            foreach (var aenderung in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                var alt = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == aenderung.Kennung);
                
                if (VivaFbAntragSerializerHelper.ToRechtstatsache(aenderung, alt, out var ergebnis))
                {
                    firma.RECHTSTATSACHE.Add(ergebnis);
                    fb_antrag.FIRMA = firma;
                }
            }

            // Persons are paired by PersKennung, not by Id. Because the loop runs over
            // antrag.Personen, a person found only in the baseline is never visited here.
            foreach (var person in antrag.Personen)
            {
                var alt = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);

                if (VivaFbAntragSerializerHelper.ToPerson(person, alt, antrag, original, out var ergebnis))
                {
                    fb_antrag.PERSON.Add(ergebnis);
                }
            }

            // The main branch is left out, so only true branch offices are compared and sent.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a=>!a.IsHauptNiederlassung))
            {
                var alt = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
                
                if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, alt, antrag, original, out var ergebnis))
                {
                    fb_antrag.ZWEIGNIEDERLASSUNG.Add(ergebnis);
                }
            }

            // Each function refers to its person by Id. Because Ids are compared only within one
            // VivaFbAntrag, the pairing with the baseline goes through the person's PersKennung.
            foreach (var funktion in antrag.Funktionen)
            {
                // First throws InvalidOperationException if funktion.Person matches no Id in
                // antrag.Personen, so every function must refer to a person in the same request.
                VivaPerson refPerson = antrag.Personen.First(a => a.Id == funktion.Person);
                // A baseline function matches when its code is the same and its baseline person
                // has the same PersKennung. The inner First also throws if a baseline function
                // refers to a person missing from original.Personen.
                VivaFunktion alt = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);
                
                // The function code picks both the output type and the target list. The type of
                // the out variable selects the matching generic ToFunktion, and any code not
                // listed here is skipped without output.
                switch (funktion.Funktion)
                {
                    // Every case follows the same order. The FUNKTION container is created through
                    // SetFb_Antrag_Funktion just before the first Add, because FUNKTION is still
                    // unset before that point.
                    case "BW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_BW_Typ fun_BW))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.BESONDERERVERWALTER.Add(fun_BW);
                        }
                        break;
                    case "EW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_EW_Typ fun_EW))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(fun_EW);
                        }
                        break;
                    case "EV":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_EV_Typ fun_EV))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(fun_EV);
                        }
                        break;
                    case "GV":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_GV_Typ fun_GV))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.GESETZLICHERVERTRETER.Add(fun_GV);
                        }
                        break;
                    case "AB":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_AB_Typ fun_AB))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.ABWICKLER.Add(fun_AB);
                        }
                        break;
                    case "IW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_IW_Typ fun_IW))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.INSOLVENZVERWALTER.Add(fun_IW);
                        }
                        break;
                    case "KK":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_KK_Typ fun_KK))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.KAMMERKOMMISSAER.Add(fun_KK);
                        }
                        break;
                    case "MW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_MW_Typ fun_MW))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.MASSEVERWALTER.Add(fun_MW);
                        }
                        break;
                    case "PR":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_PR_Typ fun_PR))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.PROKURIST.Add(fun_PR);
                        }
                        break;
                    case "RK":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_RK_Typ fun_RK))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(fun_RK);
                        }
                        break;
                    case "SW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_SW_Typ fun_SW))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.SACHWALTER.Add(fun_SW);
                        }
                        break;
                    case "KP":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_KP_Typ fun_KP))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(fun_KP);
                        }
                        break;
                    case "SR":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_SR_Typ fun_SR))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.SANIERUNGSVERWALTER.Add(fun_SR);
                        }
                        break;
                    case "TR":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_TR_Typ fun_TR))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.TREUHAENDER.Add(fun_TR);
                        }
                        break;
                    case "VW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_VW_Typ fun_VW))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(fun_VW);
                        }
                        break;
                    case "ZW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, alt, antrag, original, out FUN_ZW_Typ fun_ZW))
                        {
                            SetFb_Antrag_Funktion();
                            fb_antrag.FUNKTION.ZWANGSVERWALTER.Add(fun_ZW);
                        }
                        break;
                }
            }

            // The Sachverhalt and the cumulative-request link are attached after all the
            // comparisons and always from antrag, whether anything changed or not.
            fb_antrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fb_antrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            // The concrete container is returned as the XBDocumentCodec base type, which the
            // caller encodes.
            return codecContainer;
        }

        /// <summary>
        /// Builds a deletion request. Apart from the extract, FNR, SACHVERHALT and
        /// KUMULIERTER_ANTRAG, it carries only the company-level legal facts that
        /// VivaRechtstatsacheLogic.IsListEntryNew reports as new.
        /// </summary>
        internal static XBDocumentCodec OGLoeschung(VivaFbAntrag antrag)
        {
            FBBegehrenOGLoeschung_CC codecContainer = new FBBegehrenOGLoeschung_CC();
            FBBegehrenOGLoeschung_ELEM antragElem = new FBBegehrenOGLoeschung_ELEM
            {
                FBAntrag = new FBAntrag_Loeschung_Typ(),
                SOFT = LxApp.Instance.SoftwareName,
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            };
            codecContainer.FBBegehrenOGLoeschung = antragElem;
            (var auszug, VivaFbAntrag original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
            // Extract and FNR are set exactly as in OGAenderung, so that both request kinds name
            // the register entry the same way.
            codecContainer.FBBegehrenOGLoeschung.FBAuszug = auszug;
            codecContainer.FBBegehrenOGLoeschung.FBAntrag.FNR = auszug.FNR;
            var firma_loeschung = new FIRMA_Loeschung_Typ();
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // FIRMA is attached only after at least one fact qualifies. With no new fact, the
                // request goes out without a FIRMA element.
                if (VivaRechtstatsacheLogic.IsListEntryNew(rechtstatsache))
                {
                    firma_loeschung.RECHTSTATSACHE.Add(
                    VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(
                    rechtstatsache));
                    codecContainer.FBBegehrenOGLoeschung.FBAntrag.FIRMA = firma_loeschung;
                }
            }

            // These are attached unconditionally, as in the other two methods.
            codecContainer.FBBegehrenOGLoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            codecContainer.FBBegehrenOGLoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
            
            return codecContainer;
        }

        /// <summary>
        /// Builds a registration request from antrag alone. There is no baseline and no extract, so
        /// no FNR is set. Every present value is written without comparison.
        /// </summary>
        internal static XBDocumentCodec OGNeuEintragung(VivaFbAntrag antrag)
        {
            FBBegehrenOGGruendung_CC codecContainer = new FBBegehrenOGGruendung_CC();
            FBBegehrenOGGruendung_ELEM antragElem = new FBBegehrenOGGruendung_ELEM
            {
                FBAntrag = new FBAntrag_Gruendung_Typ(),
                SOFT = LxApp.Instance.SoftwareName,
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            };
            codecContainer.FBBegehrenOGGruendung = antragElem;

            // Alias of the container's FBAntrag, so all later writes go into the returned
            // container.
            var fb_antrag = codecContainer.FBBegehrenOGGruendung.FBAntrag;

            // Address, name, seat, business line, homepage and duration are always written.
            // Adresse and Dauer are dereferenced here, so they must be non-null.
            fb_antrag.FIRMA = new FIRMA_Gruendung_Typ()
            {
                FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
                FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
                INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true),
            };
            // Optional company fields are added below through this reference to the FIRMA object
            // that was just attached.
            var firma = fb_antrag.FIRMA;

            // A blank or whitespace-only value counts as missing, so no empty element is written.
            if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
            {
                firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ()
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true),
                };
            }

            // isNilled is always false here, because the guard above has already ruled out null
            // and blank values.
            if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
            {
                firma.JAB_STICHTAG = new FI_DKZ31_E_Typ()
                {
                    JJBILANZ = new XBNillableElem<String>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = false
                    },
                };
            }

            // JahresAbschluss is a nullable value. It is written only when it has a value, and
            // .Value is safe inside this guard.
            if (antrag.JahresAbschluss.HasValue)
            {
                firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ()
                {
                    JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString(),
                };
            }

            // Same guard as for BilanzStichtag, so KOBILANZ is never nilled in a registration.
            if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
            {
                firma.KAB_STICHTAG = new FI_DKZ33_E_Typ()
                {
                    KOBILANZ = new XBNillableElem<String>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = false
                    },
                };
            }

            if (antrag.KonzernAbschluss.HasValue)
            {
                firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
                {
                    KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString(),
                };
            }
            
            // Every company-level legal fact is sent, with no IsListEntryNew or baseline check,
            // unlike the other two methods.
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a=>a.Bezug==BezugAuf.Firma))
            {
                firma.RECHTSTATSACHE.Add(
                    VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(
                        rechtstatsache));
            }
            
            // Each person is converted with the whole antrag as context, and PERSON gets one entry
            // per person in the same order.
            foreach (var person in antrag.Personen)
            {
                fb_antrag.PERSON.Add(
                    VivaFbAntragSerializerHelper.ToPersonGruendung(
                        person, antrag));
            }

            // Unlike in OGAenderung, FUNKTION is always created, so a registration with no
            // functions still carries an empty FUNKTION element.
            fb_antrag.FUNKTION = new FUN_Gruendung_Typ();
            foreach (var funktion in antrag.Funktionen)
            {
                // The code maps to the same lists as in OGAenderung but uses the registration type
                // in ToFunktionGruendung. Any code not listed here is dropped without output.
                switch (funktion.Funktion)
                {
                    case "BW":
                        fb_antrag.FUNKTION.BESONDERERVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "EW":
                        fb_antrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "EV":
                        fb_antrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "GV":
                        fb_antrag.FUNKTION.GESETZLICHERVERTRETER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "AB":
                        fb_antrag.FUNKTION.ABWICKLER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AB_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "IW":
                        fb_antrag.FUNKTION.INSOLVENZVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "KK":
                        fb_antrag.FUNKTION.KAMMERKOMMISSAER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "MW":
                        fb_antrag.FUNKTION.MASSEVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "KP":
                        fb_antrag.FUNKTION.UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KP_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "PR":
                        fb_antrag.FUNKTION.PROKURIST.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "RK":
                        fb_antrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "SW":
                        fb_antrag.FUNKTION.SACHWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "SR":
                        fb_antrag.FUNKTION.SANIERUNGSVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "TR":
                        fb_antrag.FUNKTION.TREUHAENDER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "VW":
                        fb_antrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                    case "ZW":
                        fb_antrag.FUNKTION.ZWANGSVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(
                                funktion,
                                antrag)
                        );
                        break;
                }
            }

            // As in the change path, the main branch is left out and each remaining branch office
            // is converted in full.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a=>!a.IsHauptNiederlassung))
            {
                fb_antrag.ZWEIGNIEDERLASSUNG.Add(
                    VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(
                        zweigniederlassung, antrag));
            }

            // Attached last, the same way as in the other two methods.
            fb_antrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fb_antrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
            return codecContainer;
        }
    }
}
