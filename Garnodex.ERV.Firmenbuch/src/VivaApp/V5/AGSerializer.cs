/*
 * Builds the XML request models for three kinds of company-register filings of a stock
 * corporation: a change, a deletion and a new registration, each returned as an XBinder document
 * codec. The change and deletion paths first ask the helper for the register extract and the
 * unmodified state of the filing, then copy the extract's company number into the request. The
 * change path compares each field of the edited filing with that unmodified state and emits only
 * what differs, while the new-registration path compares nothing and writes the full company data.
 * All three attach the circumstances text and the cumulative-filing data last, and read software
 * name and version from the application singleton.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V5;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenAG;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using com.objsys.xbinder.runtime;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5;

/// <summary>
/// Holds no state of its own, so each method builds a fresh model from its argument alone and the
/// methods can be called in any order.
/// </summary>
internal class AGSerializer : IVivaSerializer
{
    /// <summary>
    /// Sends only differences: a single FIRMA_Typ collects every changed company field, and FIRMA
    /// is attached to the request only once some field differs, so an unchanged company block stays
    /// unset. Persons and branches are appended only when the helper's out-returning methods report
    /// something to send.
    /// </summary>
    public XBDocumentCodec Aenderung(VivaFbAntrag antrag)
    {
        var model = new FBBegehrenAGAenderung_CC
        {
            // FBBegehrenAGAenderung
            FBBegehrenAGAenderung = new()
            {
                // FBAntrag
                FBAntrag = new()
                {
                    // FBAntrag ist ohne weitere Daten übergeben zu können befüllt
                },
                // Softwarelabel / Versionsbezeichnung
                SOFT = LxApp.Instance.SoftwareName,
                // Versionsnummer
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            }
        };
        (var fbAuszug, VivaFbAntrag original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
        // The extract is stored whole, and its company number is copied into FBAntrag so the
        // change refers to that register entry.
        model.FBBegehrenAGAenderung.FBAuszug = fbAuszug;
        model.FBBegehrenAGAenderung.FBAntrag.FNR = fbAuszug.FNR;

        var fbAntrag = model.FBBegehrenAGAenderung.FBAntrag;

        // Shared by every block below; assigning it to fbAntrag.FIRMA again in each branch just
        // keeps it attached once the first change is found.
        var firma = new FIRMA_Typ();
        // String != compares by value, so null against an empty string also counts as a change.
        if (antrag.Firmenwortlaut != original.Firmenwortlaut)
        {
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

        // The address is compared by VivaAdresseLogic, and on any difference the whole new address
        // is converted and sent.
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
                HOMEPAGE = antrag.Homepage!
            };
            fbAntrag.FIRMA = firma;
        }

        if (antrag.BilanzStichtag != original.BilanzStichtag)
        {
            // When the new value is null, the element is marked nil rather than left out, e.g. a
            // set balance date changed to null yields elemValue null and isNilled true.
            firma.JAB_STICHTAG = new FI_DKZ31_E_Typ
            {
                JJBILANZ = new()
                {
                    elemValue = antrag.BilanzStichtag,
                    isNilled = antrag.BilanzStichtag == null
                }
            };
            fbAntrag.FIRMA = firma;
        }

        // Clearing a previously set annual statement date sends an empty element.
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
            // Same nil handling as the balance date: a cleared group balance date is sent as a
            // nilled element.
            firma.KAB_STICHTAG = new FI_DKZ33_E_Typ
            {
                KOBILANZ = new()
                {
                    elemValue = antrag.KonzernStichtag!,
                    isNilled = antrag.KonzernStichtag == null
                }
            };
            fbAntrag.FIRMA = firma;
        }

        // Amount, privilege and currency share one element, so a change to any of the three
        // resends all of them; a null amount goes out as 0, and GSMIN, TEXT and ZAHLBAR are filled
        // with empty strings.
        if (antrag.Kapital != original.Kapital
            || antrag.KapitalPrivileg != original.KapitalPrivileg
            || antrag.Waehrung != original.Waehrung)
        {
            firma.KAPITAL = new DKZ20_E_Typ
            {
                KAPITAL = antrag.Kapital ?? 0,
                PRIVILEG = antrag.KapitalPrivileg!,
                WHR = antrag.Waehrung!,
                GSMIN = string.Empty,
                TEXT = [string.Empty],
                ZAHLBAR = [string.Empty],
            };
            fbAntrag.FIRMA = firma;
        }

        // A null group statement date yields a null KOZUM through the null-conditional call.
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

        // Duration is compared by VivaUnternehmensdauerLogic and the full new duration is
        // converted when it differs.
        if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
        {
            firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
            fbAntrag.FIRMA = firma;
        }

        // Share fields are compared one by one inside this block, and like the other company
        // fields each changed one attaches FIRMA.
        if (VivaAktienLogic.AktieDiffers(antrag.Aktien.SubObject, original.Aktien.SubObject))
        {
            // The outer check only gates this block; each share element below is still emitted
            // only for its own changed fields.
            var aktien = antrag.Aktien.SubObject;
            VivaAktien originalAktien = original.Aktien.SubObject;

            // Count and type share one element, so a change to either resends both; a null count
            // becomes 0, and any type other than Namen is coded "S".
            if (aktien.AktienAnzahl != originalAktien.AktienAnzahl || aktien.AktienArt != originalAktien.AktienArt)
            {
                firma.AKTIENART = new FI_DKZ21_E_Typ
                {
                    AKTANZ = aktien.AktienAnzahl ?? 0,
                    AKTART = aktien.AktienArt == Models.Viva.AktienArt.Namen ? "N" : "S"
                };
                fbAntrag.FIRMA = firma;
            }

            if (aktien.BoersenNotiert != originalAktien.BoersenNotiert)
            {
                // The listing flag is coded "J" when listed and "N" otherwise.
                firma.BOERSENOTIERT = new FI_DKZ22_E_Typ
                {
                    BOERSE = aktien.BoersenNotiert ? "J" : "N"
                };
                fbAntrag.FIRMA = firma;
            }

            if (aktien.OrganisationsForm != originalAktien.OrganisationsForm)
            {
                // Any organisation form other than MonistischesSystem is coded "D".
                firma.ORGFORM = new FI_DKZ14_E_Typ
                {
                    ORGANISATIONSFORM = aktien.OrganisationsForm == Models.Viva.OrganisationsForm.MonistischesSystem ? "M" : "D"
                };
                fbAntrag.FIRMA = firma;
            }
        }

        if (antrag.Vertretungsbefugnis != original.Vertretungsbefugnis)
        {
            firma.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
            {
                TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, true)
            };
            fbAntrag.FIRMA = firma;
        }

        // Only legal facts that refer to the company are considered; each is matched to the
        // unmodified state by Kennung, and a fact with no match gets a null original.
        foreach (VivaRechtstatsache? rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
        {
            VivaRechtstatsache? originalRechtstatsache = original.Rechtstatsache.FirstOrDefault(a =>
                a.Bezug == BezugAuf.Firma && a.Kennung == rechtstatsache.Kennung
            );

            // The helper returns true with a result only when there is something to send for this
            // fact; only then is it added and FIRMA attached.
            if (VivaFbAntragSerializerHelper.ToRechtstatsache(
                    rechtstatsache,
                    originalRechtstatsache,
                    out RECHTSTATSACHE_Typ? result))
            {
                firma.RECHTSTATSACHE.Add(result);
                fbAntrag.FIRMA = firma;
            }
        }

        // Persons are matched by PersKennung; both whole filings are passed too, and a person
        // without a match gets a null original.
        foreach (var person in antrag.Personen)
        {
            VivaPerson? originalPerson = original.Personen.FirstOrDefault(a =>
                a.PersKennung == person.PersKennung
            );

            if (VivaFbAntragSerializerHelper.ToPerson(
                    person,
                    originalPerson,
                    antrag,
                    original,
                    out PER_Typ? result))
            {
                fbAntrag.PERSON.Add(result);
            }
        }

        // Branches whose Niederlassungskennung is "000" are skipped here, while NeuEintragung
        // filters on IsHauptNiederlassung instead.
        foreach (var zweigniederlassung in antrag.Zweigniederlassungen
                     .Where(a => a.Niederlassungskennung != "000"))
        {
            // A branch with no matching identifier in the unmodified state is passed with a null
            // original.
            VivaZweigniederlassung? zweigOriginal =
                original.Zweigniederlassungen.FirstOrDefault(a =>
                    a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);

            if (VivaFbAntragSerializerHelper.ToZweigniederlassung(
                    zweigniederlassung,
                    zweigOriginal,
                    antrag,
                    original,
                    out ZWL_Typ? result))
            {
                fbAntrag.ZWEIGNIEDERLASSUNG.Add(result);
            }
        }

        // One FUN_Typ collects all functions; it is attached only after AddFunktion has reported
        // true for at least one entry.
        var funktionListe = new FUN_Typ();
        foreach (var funktion in antrag.Funktionen)
        {
            // First throws InvalidOperationException when the function's person Id is not in
            // Personen, and the same holds for the lookup in the unmodified state below.
            VivaPerson refPerson = antrag.Personen.First(b => b.Id == funktion.Person);

            VivaFunktion? originalFunktion = original.Funktionen.FirstOrDefault(a =>
            {
                // A function matches only when its role is equal and the person it points to,
                // resolved within each filing's own person list, has the same PersKennung.
                if (a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung)
                {
                    return true;
                }

                return false;
            });

            if (VivaFbAntragSerializerHelper.AddFunktion(funktionListe, funktion, originalFunktion, antrag, original, false))
            {
                fbAntrag.FUNKTION = funktionListe;
            }
        }

        // Circumstances and cumulative-filing data are attached on every change request, whether
        // or not any field differed.
        fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
        fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
        return model;
    }

    /// <summary>
    /// Only legal facts about the company that VivaRechtstatsacheLogic flags as new list entries
    /// are sent, each converted by ToRechtstatsacheLoeschung; if none qualify, FIRMA stays unset.
    /// </summary>
    public XBDocumentCodec Loeschung(VivaFbAntrag antrag)
    {
        var model = new FBBegehrenAGLoeschung_CC
        {
            // FBBegehrenAGLoeschung
            FBBegehrenAGLoeschung = new()
            {
                // FBAntrag
                FBAntrag = new()
                {
                    // FBAntrag ist ohne weitere Daten übergeben zu können befüllt
                },
                // Softwarelabel / Versionsbezeichnung
                SOFT = LxApp.Instance.SoftwareName,
                // Versionsnummer
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            }
        };
        (var fbAuszug, VivaFbAntrag original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
        // As in Aenderung, the extract's company number identifies the entry to delete.
        model.FBBegehrenAGLoeschung.FBAuszug = fbAuszug;
        model.FBBegehrenAGLoeschung.FBAntrag.FNR = fbAuszug.FNR;

        var firma = new FIRMA_Loeschung_Typ();

        foreach (VivaRechtstatsache? rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
        {
            if (VivaRechtstatsacheLogic.IsListEntryNew(rechtstatsache))
            {
                firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(rechtstatsache));
                model.FBBegehrenAGLoeschung.FBAntrag.FIRMA = firma;
            }
        }

        model.FBBegehrenAGLoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
        model.FBBegehrenAGLoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
        return model;
    }

    /// <summary>
    /// Writes the complete company block without any comparison; no extract or unmodified state is
    /// fetched, so no FNR is set on this request.
    /// </summary>
    public XBDocumentCodec NeuEintragung(VivaFbAntrag antrag)
    {
        // XML-Envelope
        var model = new FBBegehrenAGGruendung_CC
        {
            FBBegehrenAGGruendung = new()
            {
                // FBAntrag
                FBAntrag = new()
                {},
                // Softwarelabel / Versionsbezeichnung
                SOFT = LxApp.Instance.SoftwareName,
                // Versionsnummer
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            }
        };

        FBAntrag_Gruendung_Typ f = model.FBBegehrenAGGruendung.FBAntrag;

        // Address, name, seat, business line, web page, duration and capital are set
        // unconditionally, with the capital element filled as in Aenderung.
        var firma = new FIRMA_Gruendung_Typ
        {
            FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
            FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
            FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
            GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
            INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
            UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true),
            KAPITAL = new DKZ20_E_Typ
            {
                KAPITAL = antrag.Kapital ?? 0,
                PRIVILEG = antrag.KapitalPrivileg!,
                WHR = antrag.Waehrung!,
                GSMIN = string.Empty,
                TEXT = [string.Empty],
                ZAHLBAR = [string.Empty],
            }
        };


        f.FIRMA = firma;

        // Optional texts are written only when non-blank, so null, empty and whitespace-only
        // values are all left out.
        if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
        {
            f.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
            {
                TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
            };
        }

        if (!string.IsNullOrWhiteSpace(antrag.ArtDerBekanntmachung))
        {
            f.FIRMA.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
            {
                TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true)
            };
        }

        if (!string.IsNullOrWhiteSpace(antrag.Vertretungsbefugnis))
        {
            f.FIRMA.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
            {
                TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, true)
            };
        }

        // isNilled can be false here because the whitespace check above guarantees a value.
        if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
        {
            f.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ
            {
                JJBILANZ = new()
                {
                    elemValue = antrag.BilanzStichtag,
                    isNilled = false
                }
            };
        }

        // The date fields are sent only when present; their format comes from ToXmlDateString with
        // false, as in Aenderung.
        if (antrag.JahresAbschluss != null)
        {
            f.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
            {
                JJZUM = antrag.JahresAbschluss!.Value.ToXmlDateString(false)
            };
        }

        if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
        {
            f.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ
            {
                KOBILANZ = new()
                {
                    elemValue = antrag.KonzernStichtag,
                    isNilled = false
                }
            };
        }

        if (antrag.KonzernAbschluss != null)
        {
            f.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
            {
                KOZUM = antrag.KonzernAbschluss!.Value.ToXmlDateString(false)
            };
        }

        // Share type, exchange listing and organisation form are always written, using the same
        // codings as the change path.
        VivaAktien aktien = antrag.Aktien.SubObject;

        f.FIRMA.AKTIENART = new FI_DKZ21_E_Typ
        {
            AKTANZ = aktien.AktienAnzahl ?? 0,
            AKTART = aktien.AktienArt == Models.Viva.AktienArt.Namen ? "N" : "S"
        };

        f.FIRMA.BOERSENOTIERT = new FI_DKZ22_E_Typ
        {
            BOERSE = aktien.BoersenNotiert ? "J" : "N"
        };

        f.FIRMA.ORGFORM = new FI_DKZ14_E_Typ
        {
            ORGANISATIONSFORM = aktien.OrganisationsForm == Models.Viva.OrganisationsForm.MonistischesSystem ? "M" : "D"
        };

        // Every company-related legal fact is included, without the new-entry check used for
        // deletion.
        foreach (VivaRechtstatsache? rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
        {
            f.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rechtstatsache));
        }

        foreach (var person in antrag.Personen)
        {
            f.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
        }

        // FUNKTION is always set, even with no functions; AddFunktion's return value is ignored
        // here and null is passed for both unmodified-state arguments.
        f.FUNKTION = new();
        foreach (var funktion in antrag.Funktionen)
        {
            VivaFbAntragSerializerHelper.AddFunktion(f.FUNKTION, funktion, null, antrag, null, true);
        }

        // Only entries not marked as the main branch become branch elements.
        foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a =>
                     a.IsHauptNiederlassung == false))
        {
            f.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
        }

        // Attached last, as in the other two request types.
        f.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
        f.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
        return model;
    }

}
