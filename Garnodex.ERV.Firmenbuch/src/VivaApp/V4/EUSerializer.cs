/*
 * Turns a VivaFbAntrag into one of three FBBegehrenEU request documents: a deletion, a change or a
 * founding request. The deletion and change builders start from the extract and original state
 * returned by VivaFbAntragSerializerHelper.GetAuszugAndOriginal. They copy the extract's FNR into
 * the request and add only entries that are new or differ from the original. The founding builder
 * writes every company, person, function and branch entry without any comparison. Every builder
 * stamps the software name and version from LxApp.Instance, and each ends by attaching the
 * Sachverhalt and the cumulative request. VivaFbAntragSerializerHelper converts the individual
 * entries, so this class mainly decides what is included and where it goes.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU;
using Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenEU;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{
    /// <summary>
    /// Holds only static builders, and each call creates a fresh document, so no state is kept
    /// between calls.
    /// </summary>
    internal class EUSerializer
    {
        /// <summary>
        /// Builds a deletion request. The extract is embedded, and its FNR is copied into FBAntrag
        /// so that both parts of the document name the same entry. Only firm-related Rechtstatsache
        /// entries that VivaRechtstatsacheLogic.IsListEntryNew reports as new are sent, each
        /// converted with ToRechtstatsacheLoeschung.
        /// </summary>
        internal static com.objsys.xbinder.runtime.XBDocumentCodec EULoeschung(VivaFbAntrag antrag)
        {
            var document = new FBBegehrenEULoeschung_CC()
            {
                FBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM()
                {
                    FBAntrag = new FBAntrag_Loeschung_Typ(),

                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion,
                },
            };
            var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            document.FBBegehrenEULoeschung.FBAuszug = auszug;
            document.FBBegehrenEULoeschung.FBAntrag.FNR = auszug.FNR;

            // One FIRMA object collects all new entries. It is attached to FBAntrag only when the
            // first new entry is found; otherwise FBAntrag.FIRMA stays as FBAntrag_Loeschung_Typ
            // constructed it.
            var firma = new FIRMA_Loeschung_Typ();

            foreach (var rt in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Entries that already existed are skipped. For example, with three firm entries
                // of which one is new, FIRMA ends up with exactly one RECHTSTATSACHE.
                if (VivaRechtstatsacheLogic.IsListEntryNew(rt))
                {
                    firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(rt));
                    // Assigning the same object again on later hits changes nothing; it only
                    // ensures FIRMA is attached from the first new entry on.
                    document.FBBegehrenEULoeschung.FBAntrag.FIRMA = firma;
                }
            }

            // Sachverhalt and the cumulative request are attached after all other content, as in
            // the other two builders.
            document.FBBegehrenEULoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            document.FBBegehrenEULoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
            return document;
        }

        /// <summary>
        /// Builds a change request by comparing antrag with the original state from
        /// GetAuszugAndOriginal. Each section is written only when it differs. An unchanged antrag
        /// therefore yields a document with the extract, FNR, software data, Sachverhalt and
        /// cumulative request, and no FIRMA, PERSON, ZWEIGNIEDERLASSUNG or FUNKTION content added
        /// by this method.
        /// </summary>
        internal static com.objsys.xbinder.runtime.XBDocumentCodec EUAenderung(VivaFbAntrag antrag)
        {
            var document = new FBBegehrenEUAenderung_CC()
            {
                FBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM()
                {
                    FBAntrag = new FBAntrag_Typ(),

                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion,
                },
            };
            var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            document.FBBegehrenEUAenderung.FBAuszug = auszug;
            document.FBBegehrenEUAenderung.FBAntrag.FNR = auszug.FNR;

            // originalPerson and original refer to the same object, and both names are used below.
            var originalPerson = original;
            var fbAntrag = document.FBBegehrenEUAenderung.FBAntrag;
            // Shared FIRMA container. Each differing company field fills one child and reattaches
            // the container. FIRMA therefore appears only if the name, address, seat, business
            // line, homepage, duration or a firm Rechtstatsache changed, and it then holds only
            // the changed parts.
            var firma = new FIRMA_Typ();

            if (antrag.Firmenwortlaut != originalPerson.Firmenwortlaut)
            {
                firma.FIRMENNAME = new FI_DKZ02_E_Typ() { BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true) };
                fbAntrag.FIRMA = firma;
            }

            // Address and duration are compared on their SubObject through the Logic helpers
            // rather than with !=. When they differ, the full new value is written.
            if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, originalPerson.Adresse.SubObject))
            {
                firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
                fbAntrag.FIRMA = firma;
            }

            if (antrag.Sitz != originalPerson.Sitz)
            {
                firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
                fbAntrag.FIRMA = firma;
            }

            if (antrag.Geschaeftszweig != originalPerson.Geschaeftszweig)
            {
                firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ() { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true) };
                fbAntrag.FIRMA = firma;
            }

            if (antrag.Homepage != originalPerson.Homepage)
            {
                firma.INTERNETSEITE = new FI_DKZ25_E_Typ() { HOMEPAGE = antrag.Homepage };
                fbAntrag.FIRMA = firma;
            }

            if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, originalPerson.Dauer.SubObject))
            {
                firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, false);
                fbAntrag.FIRMA = firma;
            }

            foreach (var rt in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Firm Rechtstatsache entries are paired with the original by Kennung, and a null
                // originalRt means no match was found. ToRechtstatsache's bool result decides
                // whether the converted entry is added.
                var originalRt = originalPerson.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == rt.Kennung);

                if (VivaFbAntragSerializerHelper.ToRechtstatsache(rt, originalRt, out RECHTSTATSACHE_Typ modifiedRt))
                {
                    firma.RECHTSTATSACHE.Add(modifiedRt);
                    fbAntrag.FIRMA = firma;
                }
            }

            foreach (var person in antrag.Personen)
            {
                // Persons are paired by PersKennung, so a person with no match gets a null
                // original entry. ToPerson also receives both whole requests, and only persons it
                // reports as changed are added.
                var originalPersonEntry = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);

                if (VivaFbAntragSerializerHelper.ToPerson(person, originalPersonEntry, antrag, originalPerson, out PER_Typ modifiedPerson))
                {
                    fbAntrag.PERSON.Add(modifiedPerson);
                }
            }

            // The main establishment is excluded, so only branch entries are compared, paired by
            // Niederlassungskennung.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
            {
                var originalZNL = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);

                if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, originalZNL, antrag, originalPerson, out ZWL_Typ modifiedZweigNiederlassung))
                {
                    fbAntrag.ZWEIGNIEDERLASSUNG.Add(modifiedZweigNiederlassung);
                }
            }

            // Creates the FUNKTION container on first use. The isSetFUNKTION check stops it from
            // replacing a container that earlier functions already filled. Because it is called
            // only inside a successful ToFunktion branch, FUNKTION stays unset when no function
            // changed.
            void xx ()
            {
                if (!fbAntrag.isSetFUNKTION())
                {
                    fbAntrag.FUNKTION = new FUN_Typ();
                }
            };

            foreach (var funktion in antrag.Funktionen)
            {
                // Funktion.Person holds a person Id. First throws InvalidOperationException if no
                // person in antrag has that Id.
                var refPerson = antrag.Personen.First(b => b.Id == funktion.Person);
                // Original functions are matched by function code plus the PersKennung of their
                // person. The Id is looked up in each request's own Personen list and the
                // PersKennung values are compared. For example, a PR function whose person has
                // PersKennung K matches an original PR function whose person also has K. The inner
                // First throws if an original function names an Id that is missing from
                // original.Personen.
                var originalFunktion = originalPerson.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);
                // The function code selects both the FUN_*_Typ passed to ToFunktion and the list
                // the result goes into. A code without a case is skipped without error. Every case
                // follows the same steps: convert, and only if a change is reported, ensure
                // FUNKTION exists and add the entry.
                switch (funktion.Funktion)
                {
                    case "BW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_BW_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktBW)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(fktBW);
                        }
                        break;
                    case "EW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EW_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktEW)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(fktEW);
                        }
                        break;
                    case "EV":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EV_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktEV)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(fktEV);
                        }
                        break;
                    case "GV":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_GV_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktGV)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(fktGV);
                        }
                        break;
                    case "IN":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_IN_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktIN)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.INHABER.Add(fktIN);
                        }
                        break;
                    case "IW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_IW_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktIW)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(fktIW);
                        }
                        break;
                    case "KK":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KK_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktKK)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(fktKK);
                        }
                        break;
                    case "MW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_MW_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktMW)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.MASSEVERWALTER.Add(fktMW);
                        }
                        break;
                    case "PA":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_PA_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktPA)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.PAECHTER.Add(fktPA);
                        }
                        break;
                    case "PR":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_PR_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktPR)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.PROKURIST.Add(fktPR);
                        }
                        break;
                    case "RK":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_RK_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktRK)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(fktRK);
                        }
                        break;
                    case "SW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SW_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktSW)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.SACHWALTER.Add(fktSW);
                        }
                        break;
                    case "SR":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SR_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktSR)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(fktSR);
                        }
                        break;
                    case "TR":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_TR_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktTR)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.TREUHAENDER.Add(fktTR);
                        }
                        break;
                    case "VN":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_VN_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktVN)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.VERTRETERDESRUHENDENNACHLASSES.Add(fktVN);
                        }
                        break;
                    case "VW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_VW_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktVW)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(fktVW);
                        }
                        break;
                    case "ZW":
                        if (VivaFbAntragSerializerHelper.ToFunktion<FUN_ZW_Typ>(funktion, originalFunktion, antrag, originalPerson, out var fktZW)) 
                        {
                            xx();


                            fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(fktZW);
                        }
                        break;
                }
            }

            // Attached after all comparisons. Both calls take only antrag, so the original state
            // does not affect them.
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return document;
        }

        /// <summary>
        /// Builds a founding request. It has no extract, original state or FNR, and every firm,
        /// person, function and branch entry of antrag is written without comparison, using the
        /// Gruendung converters.
        /// </summary>
        internal static com.objsys.xbinder.runtime.XBDocumentCodec EUNeuEintragung(VivaFbAntrag antrag)
        {
            var document = new FBBegehrenEUGruendung_CC()
            {
                FBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM()
                {
                    FBAntrag = new FBAntrag_Gruendung_Typ(),

                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion,
                 },
            };

            // Alias for the FBAntrag created above; all later writes go through it.
            var fbAntrag = document.FBBegehrenEUGruendung.FBAntrag;

            // FIRMA is always set here, with every company field taken from antrag. In the change
            // builder, by contrast, each field depends on a difference.
            fbAntrag.FIRMA = new FIRMA_Gruendung_Typ()
            {
                FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
                FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
                INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, false),
            };

            // Every firm Rechtstatsache entry is included, whether or not it is marked new.
            foreach (var rt in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Firma))
            {
                fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rt));
            }

            // Every person is written. No PersKennung matching is needed because nothing is
            // compared.
            foreach (var person in antrag.Personen)
            {
                fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
            }

            // FUNKTION must exist before the loop below adds to it, and it is created only when
            // there is at least one function. If no function code has a case, FUNKTION is still
            // set but stays empty.
            if (antrag.Funktionen.Count > 0)
            {
                fbAntrag.FUNKTION = new FUN_Gruendung_Typ();
            }

            foreach (var funktion in antrag.Funktionen)
            {
                // Uses the same code-to-list mapping as EUAenderung, but with the _Gruendung_Typ
                // types and no change check. Codes without a case are skipped.
                switch (funktion.Funktion)
                {
                    case "BW":
                        fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "EW":
                        fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "EV":
                        fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "GV":
                        fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "IN":
                        fbAntrag.FUNKTION.INHABER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IN_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "IW":
                        fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "KK":
                        fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "MW":
                        fbAntrag.FUNKTION.MASSEVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "PA":
                        fbAntrag.FUNKTION.PAECHTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PA_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "PR":
                        fbAntrag.FUNKTION.PROKURIST.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "RK":
                        fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "SW":
                        fbAntrag.FUNKTION.SACHWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "SR":
                        fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "TR":
                        fbAntrag.FUNKTION.TREUHAENDER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "VN":
                        fbAntrag.FUNKTION.VERTRETERDESRUHENDENNACHLASSES.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VN_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "VW":
                        fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
                        break;
                    case "ZW":
                        fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
                        break;
                }
            }

            // As in the change builder, only entries that are not the main establishment become
            // ZWEIGNIEDERLASSUNG entries.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
            {
                fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
            }

            // Final step shared by all three builders, run after every other part of the request
            // is filled.
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return document;
        }
    }
}
