/*
 * Builds the XBinder request documents for three kinds of GmbH register filings (a change, a
 * deletion and a new registration) from a VivaFbAntrag. The change path asks
 * VivaFbAntragSerializerHelper for the register excerpt and an original copy of the application.
 * It then compares the edited application field by field against that original and writes only
 * what differs. Persons, branches, company-bound legal facts and functions are paired with their
 * originals by identifier, and the helper converters decide whether each one yields an entry.
 * Deletion sends only newly added legal facts, while registration writes the whole application
 * without comparison. Each method ends by attaching the Sachverhalt and the cumulative
 * application, and returns the filled document.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH;
using Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenGmbH;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using FUN_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH.FUN_Typ;
using FIRMA_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH.FIRMA_Typ;
using RECHTSTATSACHE_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Typ;
using ZWL_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.ZWL_Typ;
using PER_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.PER_Typ;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V3
{
    /// <summary>
    /// Holds only static methods. Each call builds its own document objects, so no state is carried
    /// between calls; software name and version are read from LxApp.Instance.
    /// </summary>
    class GmbHSerializer
    {
        /// <summary>
        /// Builds a change request that carries differences only: a company field is written only
        /// when the edited antrag differs from the original. For example, if only Homepage changed,
        /// FIRMA holds just INTERNETSEITE and every other member stays unset.
        /// </summary>
        internal static XBDocumentCodec GmbHAenderung(VivaFbAntrag antrag)
        {
            // The software name and version come from the application singleton, so every request
            // identifies the program that produced it.
            FBBegehrenGmbHAenderung_CC gesellschaftDokument = new FBBegehrenGmbHAenderung_CC
            {
                FBBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_ELEM()
                {
                    FBAntrag = new FBAntrag_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            // Short alias to the inner element, so the later assignments need not repeat the
            // wrapper path.
            var request = gesellschaftDokument.FBBegehrenGmbHAenderung;

            // Item1 is the register excerpt and Item2 is the baseline application that every
            // comparison below is made against.
            var auszugTuple = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            AUSZUGRESPONSE_Typ auszug = auszugTuple.Item1;
            VivaFbAntrag original = auszugTuple.Item2;

            // The excerpt is embedded in the request, and its FNR is copied into the application
            // so that both refer to the same register number.
            request.FBAuszug = auszug;

            request.FBAntrag.FNR = auszug.FNR;
            // fbAntrag is the same object as request.FBAntrag, so changes through either name land
            // in the returned document.
            FBAntrag_Typ fbAntrag = request.FBAntrag;

            // One FIRMA_Typ is shared by every field branch below. It collects all changed company
            // fields before it is attached.
            FIRMA_Typ firma;

            firma = new FIRMA_Typ();

            // Creates FUNKTION lazily, the first time a function entry is actually produced.
            // FUNKTION therefore stays absent when no function changed. It must run before each
            // Add, because the lists are reached through fbAntrag.FUNKTION.
            void InitializeFUNKTION()
            {
                if (!fbAntrag.isSetFUNKTION())
                { fbAntrag.FUNKTION = new FUN_Typ(); }
            }

            // Each branch sets one member of firma and then assigns firma to FIRMA. FIRMA stays
            // unset unless at least one company field differs, and the repeated assignment stores
            // the same object again. String comparison is ordinal, so null and an empty string
            // count as a difference.
            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                // Long text fields go through SplitTextIntoArray with the same flag everywhere in
                // this class.
                firma.FIRMENNAME = new FI_DKZ02_E_Typ
                {
                    BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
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

            // The address is compared by VivaAdresseLogic.AdresseDiffers instead of by reference.
            // When it differs, the whole address is resent as one FIRMENADRESSE built from the
            // edited sub-object.
            if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
            {
                firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
                fbAntrag.FIRMA = firma;
            }

            // The seat is converted by ToFirmenSitz, the same helper the registration path uses.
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

            // The homepage is sent unchanged, without splitting into an array.
            if (antrag.Homepage != original.Homepage)
            {
                firma.INTERNETSEITE = new FI_DKZ25_E_Typ
                {
                    HOMEPAGE = antrag.Homepage
                };
                fbAntrag.FIRMA = firma;
            }

            // The balance-sheet date is a nillable element. If the original had a value and the
            // edited antrag holds null, the element is sent with isNilled true and a null value,
            // which marks it as cleared rather than omitted.
            if (antrag.BilanzStichtag != original.BilanzStichtag)
            {
                firma.JAB_STICHTAG = new FI_DKZ31_E_Typ
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = antrag.BilanzStichtag == null
                    }
                };
                fbAntrag.FIRMA = firma;
            }

            // A value that was set in the original and then cleared is sent without a date. The
            // group-accounts date further down has the same behaviour.
            if (antrag.JahresAbschluss != original.JahresAbschluss)
            {
                firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
                {
                    JJZUM = antrag.JahresAbschluss?.ToXmlDateString()
                };
                fbAntrag.FIRMA = firma;
            }

            // Same nilled rule as the balance-sheet date: a cleared group balance-sheet date
            // becomes an explicitly nilled KOBILANZ.
            if (antrag.KonzernStichtag != original.KonzernStichtag)
            {
                firma.KAB_STICHTAG = new FI_DKZ33_E_Typ
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = antrag.KonzernStichtag == null
                    }
                };
                fbAntrag.FIRMA = firma;
            }

            // Amount, privilege and currency share one DKZ20_E_Typ, so a change to any of the
            // three resends all three. For example, if only Waehrung changed, KAPITAL still
            // carries the current amount and privilege. A null Kapital is sent as 0.
            if (antrag.Kapital != original.Kapital
                || antrag.KapitalPrivileg != original.KapitalPrivileg
                || antrag.Waehrung != original.Waehrung)
            {
                // GSMIN, TEXT and ZAHLBAR are filled with empty values instead of being left
                // unset. GmbHNeuEintragung builds KAPITAL in the same shape.
                firma.KAPITAL = new DKZ20_E_Typ
                {
                    KAPITAL = antrag.Kapital ?? 0m,
                    PRIVILEG = antrag.KapitalPrivileg,
                    WHR = antrag.Waehrung,

                    GSMIN = string.Empty,
                    TEXT = new string[] { string.Empty },
                    ZAHLBAR = new string[] { string.Empty }
                };
                fbAntrag.FIRMA = firma;
            }

            // A cleared group-accounts date is sent as an element with a null KOZUM; the existing
            // comment above the annual accounts check covers this.
            if (antrag.KonzernAbschluss != original.KonzernAbschluss)
            {
                firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
                {
                    KOZUM = antrag.KonzernAbschluss?.ToXmlDateString()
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

            // The duration is compared by VivaUnternehmensdauerLogic.DauerDiffers and converted
            // with the same flag value that the registration path passes.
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

            // Only legal facts bound to the company are handled here. Each one is paired with the
            // original entry of the same Kennung; oldRecht is null when the entry is new.
            foreach (VivaRechtstatsache rechtstatsache in antrag.Rechtstatsache
                .Where(a => a.Bezug == BezugAuf.Firma))
            {
                var oldRecht = original.Rechtstatsache
                    .FirstOrDefault(a => a.Bezug == BezugAuf.Firma
                        && a.Kennung == rechtstatsache.Kennung);

                // The helper decides whether this pair produces an entry. FIRMA is attached only
                // when it returns true, so unchanged legal facts alone leave FIRMA unset.
                if (VivaFbAntragSerializerHelper.ToRechtstatsache(rechtstatsache, oldRecht, out RECHTSTATSACHE_Typ gsmgRechtstasache))
                {
                    firma.RECHTSTATSACHE.Add(gsmgRechtstasache);
                    fbAntrag.FIRMA = firma;
                }
            }

            // Persons are paired by PersKennung, and oldPerson is null for a new person. They are
            // added directly under the application, not under FIRMA, and the helper receives both
            // whole applications for its decision.
            foreach (var person in antrag.Personen)
            {
                var oldPerson = original.Personen
                    .FirstOrDefault(a => a.PersKennung == person.PersKennung);

                if (VivaFbAntragSerializerHelper.ToPerson(person, oldPerson, antrag, original, out PER_Typ gsgmPerson))
                {
                    fbAntrag.PERSON.Add(gsgmPerson);
                }
            }

            // Branches are paired by Niederlassungskennung and added only when the helper returns
            // true.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
            {
                var oldNiederlassung = original.Zweigniederlassungen
                    .FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);

                if (VivaFbAntragSerializerHelper.ToZweigniederlassung(
                    zweigniederlassung, oldNiederlassung, antrag, original,
                    out ZWL_Typ gsmgZweigniederlassung))
                {
                    fbAntrag.ZWEIGNIEDERLASSUNG.Add(gsmgZweigniederlassung);
                }
            }

            // A function refers to a person by Id. It is paired with an original function that has
            // the same code and whose person, looked up in the original's own Personen list, has
            // the same PersKennung. Every referenced Id must exist in the matching Personen list,
            // since First throws InvalidOperationException otherwise.
            foreach (var funktion in antrag.Funktionen)
            {
                VivaPerson refPerson = antrag.Personen.First(b => b.Id == funktion.Person);
                var oldFunktion = original.Funktionen
                    .FirstOrDefault(a => a.Funktion == funktion.Funktion
                        && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);

                // The code picks the typed FUN_*_Typ and the target list. A code with no case
                // below is skipped without output.
                switch (funktion.Funktion)
                {
                    // Every case follows the same steps: the generic ToFunktion overload fills the
                    // typed out value, and only on true is FUNKTION created and the entry added.
                    case "BW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_BW_Typ gsmgAusschüttungssperre))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(gsmgAusschüttungssperre);
                        }
                        break;

                    case "EW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_EW_Typ gsmgEinstweiligerVerfüger))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(gsmgEinstweiligerVerfüger);
                        }
                        break;

                    case "EV":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_EV_Typ gsmgErwachsenenVertreter))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(gsmgErwachsenenVertreter);
                        }
                        break;

                    case "GV":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_GV_Typ gsmgGesetzlicherVertreter))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(gsmgGesetzlicherVertreter);
                        }
                        break;

                    case "AB":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_AB_Typ gsmgAbwickler))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.ABWICKLER.Add(gsmgAbwickler);
                        }
                        break;

                    case "IW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_IW_Typ gsmgInsolvenzverwalter))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(gsmgInsolvenzverwalter);
                        }
                        break;

                    case "KK":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_KK_Typ gsmgKammerkommissär))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(gsmgKammerkommissär);
                        }
                        break;

                    case "MW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_MW_Typ gsmgMasseverwalter))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.MASSEVERWALTER.Add(gsmgMasseverwalter);
                        }
                        break;

                    case "AU":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_AU_Typ gsmgAufsichtsperson))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.AUFSICHTSPERSON.Add(gsmgAufsichtsperson);
                        }
                        break;

                    case "PR":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_PR_Typ gsmgProkurist))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.PROKURIST.Add(gsmgProkurist);
                        }
                        break;

                    case "RK":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_RK_Typ gsmgRegierungskommissär))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(gsmgRegierungskommissär);
                        }
                        break;

                    case "SW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_SW_Typ gsmgSchiedsmann))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.SACHWALTER.Add(gsmgSchiedsmann);
                        }
                        break;

                    case "SR":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_SR_Typ gsmgSanierungsverwalter))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(gsmgSanierungsverwalter);
                        }
                        break;

                    case "TR":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_TR_Typ gsmgTreuhänder))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.TREUHAENDER.Add(gsmgTreuhänder);
                        }
                        break;

                    case "AM":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_AM_Typ gsmgAufsichtsratsmitglied))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.AUFSICHTSRATSMITGLIED.Add(gsmgAufsichtsratsmitglied);
                        }
                        break;

                    case "VW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_VW_Typ gsmgVorläufigerVerwalter))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(gsmgVorläufigerVerwalter);
                        }
                        break;

                    case "ZW":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_ZW_Typ gsmgZwangsverwalter))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(gsmgZwangsverwalter);
                        }
                        break;

                    // The GF and GS cases follow the same steps as the others; only the target
                    // list differs.
                    case "GF":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_GF_Typ gm_gsmgGeschäftsführer))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.GESCHAEFTSFUEHRER.Add(gm_gsmgGeschäftsführer);
                        }
                        break;

                    case "GS":
                        if (VivaFbAntragSerializerHelper.ToFunktion(funktion, oldFunktion, antrag, original, out FUN_GS_Typ gm_gsmgGesellschafterFunktion))
                        {
                            InitializeFUNKTION();
                            fbAntrag.FUNKTION.GESELLSCHAFTER.Add(gm_gsmgGesellschafterFunktion);
                        }
                        break;
                }
            }

            // The Sachverhalt and the cumulative application are always attached last, taken from
            // the edited antrag and not from the original.
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            // Returned through the common XBDocumentCodec type, so callers can handle all three
            // request kinds alike.
            return gesellschaftDokument;
        }

        /// <summary>
        /// Builds the deletion request. Only the excerpt (Item1) is used, and no field comparison
        /// takes place, because the deletion FIRMA carries legal facts only.
        /// </summary>
        internal static XBDocumentCodec GmbHLoeschung(VivaFbAntrag antrag)
        {
            FBBegehrenGmbHLoeschung_CC gesellschaftDokument = new FBBegehrenGmbHLoeschung_CC
            {
                FBBegehrenGmbHLoeschung = new FBBegehrenGmbHLoeschung_ELEM()
                {
                    FBAntrag = new FBAntrag_Loeschung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            var request = gesellschaftDokument.FBBegehrenGmbHLoeschung;

            var auszugTuple = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            AUSZUGRESPONSE_Typ auszug = auszugTuple.Item1;

            request.FBAuszug = auszug;

            // As in the change path, the register number is copied from the excerpt so that
            // application and excerpt match.
            request.FBAntrag.FNR = auszug.FNR;

            FIRMA_Loeschung_Typ firma = new FIRMA_Loeschung_Typ();

            // Only company-bound legal facts that VivaRechtstatsacheLogic.IsListEntryNew reports
            // as new are sent. FIRMA is attached only when at least one passes both filters;
            // otherwise it stays unset.
            foreach (VivaRechtstatsache rechtstatsache in antrag.Rechtstatsache
                .Where(a => a.Bezug == BezugAuf.Firma)
                .Where(a => VivaRechtstatsacheLogic.IsListEntryNew(a)))
            {
                firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(rechtstatsache));
                request.FBAntrag.FIRMA = firma;
            }

            // Same closing step as the change path: Sachverhalt and cumulative application from
            // the antrag.
            request.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            request.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return gesellschaftDokument;
        }

        /// <summary>
        /// Builds the registration request from the antrag alone. No excerpt or original is
        /// fetched, so neither FBAuszug nor FNR is set here.
        /// </summary>
        internal static XBDocumentCodec GmbHNeuEintragung(VivaFbAntrag antrag)
        {
            FBBegehrenGmbHGruendung_CC gesellschaftDokument = new FBBegehrenGmbHGruendung_CC
            {
                FBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM()
                {
                    FBAntrag = new FBAntrag_Gruendung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            var request = gesellschaftDokument.FBBegehrenGmbHGruendung;
            var fbAntrag = request.FBAntrag;

            // The mandatory company parts (address, name, seat, business line, website, duration
            // and capital) are written unconditionally through the helpers.
            var firma = new FIRMA_Gruendung_Typ();

            firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
            firma.FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag);
            firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
            firma.GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag);
            firma.INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag);
            firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
            // A missing capital amount becomes 0, the same default as in the change path.
            firma.KAPITAL = new DKZ20_E_Typ
            {
                KAPITAL = antrag.Kapital.HasValue ? antrag.Kapital.Value : 0m,
                PRIVILEG = antrag.KapitalPrivileg,
                WHR = antrag.Waehrung,

                GSMIN = string.Empty,
                TEXT = new string[] { string.Empty },
                ZAHLBAR = new string[] { string.Empty }
            };

            // FIRMA is attached before the optional members, so the blocks below write through
            // fbAntrag.FIRMA into the same object.
            fbAntrag.FIRMA = firma;

            // Optional text fields are written only when they contain non-whitespace text. Here a
            // blank value means the element is omitted, whereas the change path compares against
            // the original.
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

            // isNilled is false because the check above already ensures a value; nilled dates
            // occur only in the change path.
            if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
            {
                fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = false
                    }
                };
            }

            // The date is formatted from Value only after the null check, so an empty
            // annual-accounts date omits the element.
            if (antrag.JahresAbschluss != null)
            {
                fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
                {
                    JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString()
                };
            }

            // Same rule as the balance-sheet date: written only when non-blank, and never nilled.
            if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
            {
                fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = false
                    }
                };
            }

            if (antrag.KonzernAbschluss != null)
            {
                fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
                {
                    KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString()
                };
            }

            // All company-bound legal facts are sent, without the new-entry filter used for
            // deletion, through the registration converter.
            foreach (VivaRechtstatsache rechtstatsache in antrag.Rechtstatsache
                .Where(c => c.Bezug == BezugAuf.Firma))
            {
                fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rechtstatsache));
            }

            // Every person is added with no pairing or change check.
            foreach (var person in antrag.Personen)
            {
                fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
            }

            // FUNKTION is created unconditionally here. The registration document therefore always
            // carries a FUNKTION element, even with no functions, unlike the lazy creation in the
            // change path.
            fbAntrag.FUNKTION = new FUN_Gruendung_Typ();

            // Uses the same code table as the change path, but ToFunktionGruendung<T> returns the
            // typed entry directly, so each function with a known code is added. Unknown codes are
            // skipped.
            foreach (var funktion in antrag.Funktionen)
            {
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

                    case "AB":
                        fbAntrag.FUNKTION.ABWICKLER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AB_Gruendung_Typ>(funktion, antrag));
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

                    case "AU":
                        fbAntrag.FUNKTION.AUFSICHTSPERSON.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AU_Gruendung_Typ>(funktion, antrag));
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

                    case "AM":
                        fbAntrag.FUNKTION.AUFSICHTSRATSMITGLIED.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AM_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "VW":
                        fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "ZW":
                        fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "GF":
                        fbAntrag.FUNKTION.GESCHAEFTSFUEHRER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GF_Gruendung_Typ>(funktion, antrag));
                        break;

                    case "GS":
                        fbAntrag.FUNKTION.GESELLSCHAFTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GS_Gruendung_Typ>(funktion, antrag));
                        break;
                }
            }

            // Every branch is added through the registration converter.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen)
            {
                fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
            }

            // Same closing step as the other two methods.
            fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return gesellschaftDokument;
        }
    }
}
