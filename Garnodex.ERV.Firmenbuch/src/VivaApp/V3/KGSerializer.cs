/*
 * Builds XBinder document objects for three kinds of Firmenbuch requests on a VivaFbAntrag: an
 * amendment, a deletion and a new registration, each returned as an XBDocumentCodec. The amendment
 * path gets the Firmenbuch extract and an original snapshot from VivaFbAntragSerializerHelper. It
 * then compares each firm field, Rechtstatsache, person, branch and function with its original
 * counterpart, and emits a part only when the comparison or the helper's bool result reports a
 * change. The deletion path also uses the extract, but sends only the firm-level Rechtstatsachen
 * that the logic class reports as new list entries. The new-registration path uses no extract and
 * serializes every value present in the request. All three stamp the software name and version
 * from LxApp.Instance and end by attaching Sachverhalt and the cumulative request.
 */
using com.objsys.xbinder.runtime;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenKG;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using System;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V3
{
    /// <summary>
    /// <para>Eine Klasse mit statischen Methoden, die zum Serialisieren von
    /// <see cref="FBBegehrenKGAenderung_CC"/>-, <see cref="FBBegehrenKGLoeschung_CC"/>- und
    /// <see cref="FBBegehrenKGGruendung_CC"/>-Objekten verwendet wird. Diese Klasse dient zum
    /// Serialisieren von Objekten aus dem Typenraum der Firmenbuch-App-Version 3.</para>
    /// <para>Bei den drei Serialisierungsroutinen handelt es sich um vollkommen unterschiedliche
    /// Algorithmen, jeweils zur Verarbeitung eines angeschiedenen Begehrtyps. Gemeinsam ist ihnen,
    /// dass Objekte der Klasse <see cref="VivaFbAntrag"/> in dafür vorgesehene Objekte aus den
    /// jeweiligen Typenräumen umgewandelt werden. Der jeweilige Ergebnistyp ist auch in den
    /// Namensräumen sichtbar, aus denen Elemente ohne volle Qualifikation extrahiert wurden.</para>
    /// </summary>
    class KGSerializer
    {
        /// <summary>
        /// Compares antrag with the original snapshot field by field. A single FIRMA_Typ collects
        /// the changed firm values and is attached to fbAntrag.FIRMA only once some change is
        /// found, so an amendment that touches no firm data leaves FIRMA as the new FBAntrag_Typ
        /// had it.
        /// </summary>
        internal static XBDocumentCodec KGAenderung(VivaFbAntrag antrag)
        {
            // Fülle Standardstruktur
            var btg = new FBBegehrenKGAenderung_CC()
            {
                FBBegehrenKGAenderung = new FBBegehrenKGAenderung_ELEM()
                {
                    FBAntrag = new FBAntrag_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                },
            };

            var c = btg.FBBegehrenKGAenderung;
            // auszug is sent as FBAuszug and supplies the FNR. original is the baseline that every
            // difference check below compares against. auszug is read directly, so it must not be
            // null.
            var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            // Füge Firmenbuchauszug und FNr. in Antrag ein
            c.FBAuszug = auszug;
            // The register number of the request comes from the extract, not from antrag, so
            // FBAuszug and FBAntrag always carry the same FNR.
            c.FBAntrag.FNR = auszug.FNR;

            // Fülle Standardstruktur
            var fbAntrag = c.FBAntrag;

            // Every firm-level branch below fills this one instance and reassigns fbAntrag.FIRMA.
            // Repeating the assignment changes nothing, and it guarantees that FIRMA is set as
            // soon as any single field differs.
            var firma = new FIRMA_Typ();

            // Firmenwortlaut
            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                // != on strings is an ordinal, case-sensitive comparison, so even a change in case
                // or whitespace in the Firmenwortlaut counts as a change and sends the complete
                // new name as split text.
                firma.FIRMENNAME = new FI_DKZ02_E_Typ()
                {
                    BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true),
                };
                fbAntrag.FIRMA = firma;
            }

            // Adresse
            if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
            {
                // The address change is judged by VivaAdresseLogic.AdresseDiffers. When it reports
                // a difference, the complete new address is converted and sent, not only the
                // changed parts.
                firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
                fbAntrag.FIRMA = firma;
            }

            // Sitz
            if (antrag.Sitz != original.Sitz)
            {
                // The new Sitz is converted as a whole by ToFirmenSitz whenever the plain string
                // comparison differs.
                firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
                fbAntrag.FIRMA = firma;
            }

            // Geschäftszweig
            if (antrag.Geschaeftszweig != original.Geschaeftszweig)
            {
                // The Geschaeftszweig is split into an array the same way as the Firmenwortlaut.
                firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ()
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true),
                };
                fbAntrag.FIRMA = firma;
            }

            // Homepage
            if (antrag.Homepage != original.Homepage)
            {
                // The Homepage is sent as it is. If the new value is null while the original had
                // one, the element is still created, with a null HOMEPAGE.
                firma.INTERNETSEITE = new FI_DKZ25_E_Typ()
                {
                    HOMEPAGE = antrag.Homepage,
                };
                fbAntrag.FIRMA = firma;
            }

            // Bilanzstichtag
            if (antrag.BilanzStichtag != original.BilanzStichtag)
            {
                // isNilled follows the new value. Example: the original BilanzStichtag is set and
                // the new one is null, which gives elemValue null and isNilled true, so an
                // explicit nil element is sent to clear the date. Any new non-null value gives
                // isNilled false.
                firma.JAB_STICHTAG = new FI_DKZ31_E_Typ()
                {
                    JJBILANZ = new XBNillableElem<string>()
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = antrag.BilanzStichtag == null,
                    },
                };
                fbAntrag.FIRMA = firma;
            }

            // Jahresabschluss
            if (antrag.JahresAbschluss != original.JahresAbschluss)
            {
                // Reached when the dates differ, which includes the case where the new value is
                // empty while the original still had one. In that case the date is sent without
                // a value.
                firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ()
                {
                    JJZUM = antrag.JahresAbschluss?.ToXmlDateString(false),
                };
                fbAntrag.FIRMA = firma;
            }

            // Konzernbilanzstichtag
            if (antrag.KonzernStichtag != original.KonzernStichtag)
            {
                // The same nil rule as for the BilanzStichtag applies here to the KonzernStichtag.
                firma.KAB_STICHTAG = new FI_DKZ33_E_Typ()
                {
                    KOBILANZ = new XBNillableElem<string>()
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = antrag.KonzernStichtag == null,
                    },
                };
                fbAntrag.FIRMA = firma;
            }

            // Konzernabschluss
            if (antrag.KonzernAbschluss != original.KonzernAbschluss)
            {
                // The same empty-value rule as for the Jahresabschluss applies: an empty
                // KonzernAbschluss is sent without a value.
                firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
                {
                    KOZUM = antrag.KonzernAbschluss?.ToXmlDateString(false),
                };
                fbAntrag.FIRMA = firma;
            }

            // Sonstige Bestimmungen
            if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
            {
                // The branch is entered on any inequality, so a null new value still reaches
                // SplitTextIntoArray.
                firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ()
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true),
                };
                fbAntrag.FIRMA = firma;
            }

            // Dauer
            if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
            {
                // The duration is compared by VivaUnternehmensdauerLogic.DauerDiffers, and the
                // complete new duration is sent.
                firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
                fbAntrag.FIRMA = firma;
            }

            // Firmenrechtstatsachen
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Pairs each firm-level Rechtstatsache with the original that has the same Bezug
                // and Kennung. When no original matches, original2 is null. When Kennungen are
                // duplicated, only the first matching original is used.
                var original2 = original.Rechtstatsache.FirstOrDefault(
                    a => a.Bezug == BezugAuf.Firma && a.Kennung == rechtstatsache.Kennung);
                // ToRechtstatsache decides whether anything is to be sent and hands the element
                // back through rt. Only on true is it added and FIRMA attached, so an unchanged
                // fact adds nothing.
                if (VivaFbAntragSerializerHelper.ToRechtstatsache(rechtstatsache, original2, out var rt))
                {
                    firma.RECHTSTATSACHE.Add(rt);
                    fbAntrag.FIRMA = firma;
                }
            }

            // Personen
            foreach (var person in antrag.Personen)
            {
                // Persons are paired by PersKennung, not by Id. A person with no original
                // counterpart gets null as original2.
                var original2 = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
                // ToPerson receives both whole snapshots, and its bool result alone decides
                // whether persType is added.
                if (VivaFbAntragSerializerHelper.ToPerson(person, original2, antrag, original, out var persType))
                {
                    // Persons go straight into fbAntrag.PERSON. They are not part of FIRMA and so
                    // never cause FIRMA to be set.
                    fbAntrag.PERSON.Add(persType);
                }
            }

            // Zweigniederlassungen
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
            {
                // Branches are paired by Niederlassungskennung. A branch with no original
                // counterpart gets null as original2.
                var original2 = original.Zweigniederlassungen.FirstOrDefault(
                    a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
                // ToZweigniederlassung also receives both snapshots, and its bool result decides
                // whether zwl is sent.
                if (VivaFbAntragSerializerHelper.ToZweigniederlassung(
                    zweigniederlassung, original2, antrag, original, out var zwl))
                {
                    fbAntrag.ZWEIGNIEDERLASSUNG.Add(zwl);
                }
            }

            // Funktionen
            foreach (var funktion in antrag.Funktionen)
            {
                // Each Funktion refers to its person by Id. First throws InvalidOperationException
                // when no person in antrag.Personen has that Id, so every Funktion.Person must
                // resolve.
                var refPerson = antrag.Personen.First(a => a.Id == funktion.Person);
                // The original Funktion is matched by its code and by the PersKennung of its
                // person. Ids are resolved only within their own snapshot, and persons are
                // compared across the two snapshots by PersKennung. Example: a new PR on person Id
                // 7 with PersKennung K matches an original PR on person Id 3 whose PersKennung is
                // also K. The inner First throws if an original Funktion points at an Id missing
                // from original.Personen.
                var original2 = original.Funktionen.FirstOrDefault(a =>
                    a.Funktion == funktion.Funktion
                    && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);
                // Creates the FUN_Typ container only when the first function is actually sent, so
                // an amendment with no function changes leaves FUNKTION unset.
                void fillFunktionArray()
                {
                    // This check keeps a later call from replacing the container, which would drop
                    // entries already added.
                    if (!fbAntrag.isSetFUNKTION())
                    {
                        fbAntrag.FUNKTION = new FUN_Typ();
                    }
                }
                // Each known two-letter code selects a generated FUN_*_Typ and the matching list
                // in FUN_Typ. A code not listed here matches no case and is skipped without error.
                // KGNeuEintragung uses the same code-to-list mapping, so a new code needs a case
                // in both places.
                switch (funktion.Funktion)
                {
                    // Every case has the same shape: ToFunktion builds the typed element, and only
                    // when it returns true is the container ensured and the element added.
                    case "BW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_BW_Typ>(
                            funktion, original2, antrag, original, out var funktionBW))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(funktionBW);
                        }
                        break;

                    case "EW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EW_Typ>(
                            funktion, original2, antrag, original, out var funktionEW))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(funktionEW);
                        }
                        break;

                    case "EV":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EV_Typ>(
                            funktion, original2, antrag, original, out var funktionEV))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(funktionEV);
                        }
                        break;

                    case "GV":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_GV_Typ>(
                             funktion, original2, antrag, original, out var funktionGV))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(funktionGV);
                        }
                        break;

                    case "AB":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_AB_Typ>(
                             funktion, original2, antrag, original, out var funktionAB))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.ABWICKLER.Add(funktionAB);
                        }
                        break;

                    case "IW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_IW_Typ>(
                             funktion, original2, antrag, original, out var funktionIW))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(funktionIW);
                        }
                        break;

                    case "KK":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KK_Typ>(
                             funktion, original2, antrag, original, out var funktionKK))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(funktionKK);
                        }
                        break;

                    case "MW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_MW_Typ>(
                             funktion, original2, antrag, original, out var funktionMW))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.MASSEVERWALTER.Add(funktionMW);
                        }
                        break;

                    case "KP":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KP_Typ>(
                             funktion, original2, antrag, original, out var funktionKP))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(funktionKP);
                        }
                        break;

                    case "PR":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_PR_Typ>(
                             funktion, original2, antrag, original, out var funktionPR))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.PROKURIST.Add(funktionPR);
                        }
                        break;

                    case "RK":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_RK_Typ>(
                             funktion, original2, antrag, original, out var funktionRK))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(funktionRK);
                        }
                        break;

                    case "SW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SW_Typ>(
                             funktion, original2, antrag, original, out var funktionSW))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.SACHWALTER.Add(funktionSW);
                        }
                        break;

                    case "SR":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SR_Typ>(
                             funktion, original2, antrag, original, out var funktionSR))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(funktionSR);
                        }
                        break;

                    case "TR":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_TR_Typ>(
                             funktion, original2, antrag, original, out var funktionTR))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.TREUHAENDER.Add(funktionTR);
                        }
                        break;

                    case "KO":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KO_Typ>(
                             funktion, original2, antrag, original, out var funktionKO))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.KOMMANDITIST.Add(funktionKO);
                        }
                        break;

                    case "VW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_VW_Typ>(
                             funktion, original2, antrag, original, out var funktionVW))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(funktionVW);
                        }
                        break;

                    case "ZW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_ZW_Typ>(
                             funktion, original2, antrag, original, out var funktionZW))
                        {
                            fillFunktionArray();
                            fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(funktionZW);
                        }
                        break;
                }
            }

            // Sachverhalt und ggf. Kumulierter Antrag einfügen
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            // Sachverhalt and the cumulative request are assigned unconditionally after all
            // difference checks, so they are set even when nothing else changed.
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            // The FBBegehrenKGAenderung_CC is handed back as XBDocumentCodec, carrying the
            // extract, the request and the software stamp on its single element.
            return btg;
        }

        /// <summary>
        /// Builds a deletion request. The original snapshot is discarded, and firm-level
        /// Rechtstatsachen are the only content besides the extract, FNR, Sachverhalt and
        /// cumulative request.
        /// </summary>
        internal static XBDocumentCodec KGLoeschung(VivaFbAntrag antrag)
        {
            // Fülle Standardstruktur
            var btg = new FBBegehrenKGLoeschung_CC()
            {
                FBBegehrenKGLoeschung = new FBBegehrenKGLoeschung_ELEM()
                {
                    FBAntrag = new FBAntrag_Loeschung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                },
            };
            var c = btg.FBBegehrenKGLoeschung;

            // Only the extract is used here. As in KGAenderung, it supplies FBAuszug and the FNR.
            var (auszug, _) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            // Füge Firmenbuchauszug und FNr. in Antrag ein
            c.FBAuszug = auszug;
            c.FBAntrag.FNR = auszug.FNR;

            // FIRMA_Loeschung_Typ is attached to FBAntrag only when at least one Rechtstatsache is
            // added. Without such entries, FIRMA stays as FBAntrag_Loeschung_Typ was created.
            var firma = new FIRMA_Loeschung_Typ();

            // Firmenrechtstatsachen
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // There is no pairing with the original here. An entry is sent only when
                // VivaRechtstatsacheLogic.IsListEntryNew returns true for it, and all other
                // entries are skipped.
                if (VivaRechtstatsacheLogic.IsListEntryNew(rechtstatsache))
                {
                    // The deletion variant ToRechtstatsacheLoeschung returns the element directly,
                    // with no bool gate.
                    firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(rechtstatsache));
                    c.FBAntrag.FIRMA = firma;
                }
            }

            // Sachverhalt und ggf. Kumulierter Antrag einfügen
            c.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            // The closing attachments come after the Rechtstatsachen, as in the other two paths.
            c.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return btg;
        }

        /// <summary>
        /// Builds a new-registration request from antrag alone. It uses no extract, no FNR and no
        /// comparison, so every present value is serialized and every Rechtstatsache, person,
        /// function and branch is added.
        /// </summary>
        internal static XBDocumentCodec KGNeuEintragung(VivaFbAntrag antrag)
        {
            // Fülle Standardstruktur
            var btg = new FBBegehrenKGGruendung_CC()
            {
                FBBegehrenKGGruendung = new FBBegehrenKGGruendung_ELEM()
                {
                    FBAntrag = new FBAntrag_Gruendung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                },
            };
            var c = btg.FBBegehrenKGGruendung;
            var fbAntrag = c.FBAntrag;

            // The firm members without a presence check are set in one initializer.
            // Adresse.SubObject and Dauer.SubObject are dereferenced directly, so both wrappers
            // must be non-null.
            fbAntrag.FIRMA = new FIRMA_Gruendung_Typ
            {
                FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
                FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
                INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true),
            };

            // Sonstige Bestimmungen
            if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
            {
                // This text is added only when it has non-whitespace content. An empty or blank
                // value leaves SONSTIGE_BESTIMMUNGEN out instead of sending empty text.
                fbAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ()
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true),
                };
            }

            // Bilanzstichtag
            if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
            {
                // Unlike KGAenderung, a new registration never sends a nil date. A blank
                // BilanzStichtag leaves the element out, and a present one is sent with isNilled
                // false.
                fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ()
                {
                    JJBILANZ = new XBNillableElem<string>()
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = false,
                    },
                };
            }

            // Jahresabschluss
            if (antrag.JahresAbschluss.HasValue)
            {
                // Only a set JahresAbschluss produces the element, so .Value cannot throw here.
                fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ()
                {
                    JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString(false),
                };
            }

            // Konzernbilanzstichtag
            if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
            {
                // The same presence rule as for the BilanzStichtag applies to the KonzernStichtag,
                // with isNilled always false.
                fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ()
                {
                    KOBILANZ = new XBNillableElem<string>()
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = false,
                    },
                };
            }

            // Konzernabschluss
            if (antrag.KonzernAbschluss.HasValue)
            {
                // The HasValue check guards .Value, exactly as for the JahresAbschluss.
                fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
                {
                    KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString(false),
                };
            }

            // Firmenrechtstatsachen
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Every firm-level Rechtstatsache is converted by ToRechtstatsacheGruendung and
                // added, with no filter beyond Bezug.
                fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rechtstatsache));
            }

            // Personen
            foreach (var person in antrag.Personen)
            {
                // ToPersonGruendung receives the whole antrag along with each person and always
                // yields an element to add.
                fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
            }

            // Funktionen
            fbAntrag.FUNKTION = new FUN_Gruendung_Typ();
            // FUNKTION is created just before this loop, so a registration without functions still
            // carries an empty FUN_Gruendung_Typ. Each element is built by ToFunktionGruendung and
            // added with no bool check.
            foreach (var funktion in antrag.Funktionen)
            {
                // Same code-to-list mapping as in KGAenderung, using the *_Gruendung_Typ element
                // types. A code not listed is skipped.
                switch (funktion.Funktion)
                {
                    case "BW":
                        fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "EW":
                        fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "EV":
                        fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(VivaFbAntragSerializerHelper
                            .ToFunktionGruendung<FUN_EV_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "GV":
                        fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "AB":
                        fbAntrag.FUNKTION.ABWICKLER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AB_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "IW":
                        fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "KK":
                        fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "MW":
                        fbAntrag.FUNKTION.MASSEVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "KP":
                        fbAntrag.FUNKTION.UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KP_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "PR":
                        fbAntrag.FUNKTION.PROKURIST.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "RK":
                        fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "SW":
                        fbAntrag.FUNKTION.SACHWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "SR":
                        fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "TR":
                        fbAntrag.FUNKTION.TREUHAENDER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "KO":
                        fbAntrag.FUNKTION.KOMMANDITIST.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KO_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "VW":
                        fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "ZW":
                        fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(
                            VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
                        break;
                }
            }

            // Zweigniederlassungen
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
            {
                // Branches are converted by ToZweigniederlassungGruendung and added in request
                // order after the functions.
                fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper
                    .ToZweigniederlassungGruendung(zweigniederlassung, antrag));
            }

            // Sachverhalt und ggf. Kumulierter Antrag einfügen
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            // As in the other two paths, the closing attachments are made last, after all other
            // members are filled.
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return btg;
        }
    }
}
