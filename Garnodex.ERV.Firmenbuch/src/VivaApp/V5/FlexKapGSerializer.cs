/*
 * Builds the XML request documents (codecs) for three kinds of FlexKapG register filings: a
 * change, a deletion and a new registration. Each public method starts a fresh codec stamped with
 * the software name and version from LxApp.Instance, fills its FBAntrag and returns it. Aenderung
 * and Loeschung first fetch the register extract, and Aenderung diffs the submitted application
 * against the original model returned with it so that only changed parts are written.
 * NeuEintragung has no baseline and writes every populated field. All three finish by attaching
 * the application's Sachverhalt and cumulative-application data.
 */
#region Dependent

using System.Linq;

using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V5;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenFlexKapG;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

#endregion

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5;

/// <summary>
/// Keeps no fields, so each call is independent and builds its document only from the passed
/// application and the helper's results.
/// </summary>
internal class FlexKapGSerializer : IVivaSerializer
{
    /// <summary>
    /// Produces the change document; the original returned with the extract is the baseline for
    /// every comparison, and sections without a difference are left out of the request.
    /// </summary>
    public com.objsys.xbinder.runtime.XBDocumentCodec Aenderung(VivaFbAntrag antrag)
    {
        var codec = new FBBegehrenFlexKapGAenderung_CC
        {
            FBBegehrenFlexKapGAenderung = new FBBegehrenFlexKapGAenderung_ELEM
            {
                FBAntrag = new FBAntrag_Typ(),
                SOFT = LxApp.Instance.SoftwareName,
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            }
        };
        // The extract becomes the document's FBAuszug, and its FNR is copied into the application
        // so both carry the same register number.
        var (auszugResponse, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
        codec.FBBegehrenFlexKapGAenderung.FBAuszug = auszugResponse;
        codec.FBBegehrenFlexKapGAenderung.FBAntrag.FNR = auszugResponse.FNR;
        var fbAntrag = codec.FBBegehrenFlexKapGAenderung.FBAntrag;
        // One FIRMA_Typ instance is filled step by step, and every branch assigns the same object
        // to fbAntrag.FIRMA, so the FIRMA element is set as soon as any single firm field differs
        // and is never assigned when none do.
        var firma = new FIRMA_Typ();

        // Strings are compared by value, so a change from null to an empty string also counts as a
        // difference and is sent.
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

        // Addresses are sub-objects, so the comparison goes through the address logic instead of
        // the string inequality used for the plain fields.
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
                HOMEPAGE = antrag.Homepage
            };
            fbAntrag.FIRMA = firma;
        }

        // A cleared balance-sheet date is sent as an explicitly nilled element (isNilled true)
        // rather than being left out, which would read as "no change".
        if (antrag.BilanzStichtag != original.BilanzStichtag)
        {
            firma.JAB_STICHTAG = new FI_DKZ31_E_Typ
            {
                JJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>
                {
                    elemValue = antrag.BilanzStichtag,
                    isNilled = antrag.BilanzStichtag == null
                }
            };
            fbAntrag.FIRMA = firma;
        }

        if (antrag.JahresAbschluss != original.JahresAbschluss)
        {
            // A cleared date is serialized without a value so the registered date is removed.
            firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
            {
                JJZUM = antrag.JahresAbschluss?.ToXmlDateString(false)
            };
            fbAntrag.FIRMA = firma;
        }

        // Same nillable handling as the balance-sheet date: null in the application yields a
        // nilled KOBILANZ element.
        if (antrag.KonzernStichtag != original.KonzernStichtag)
        {
            firma.KAB_STICHTAG = new FI_DKZ33_E_Typ
            {
                KOBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>
                {
                    elemValue = antrag.KonzernStichtag,
                    isNilled = antrag.KonzernStichtag == null
                }
            };
            fbAntrag.FIRMA = firma;
        }

        // The three capital values share one element, so a change to any of them resends all
        // three; for example, if only Waehrung changes, the current Kapital and Privileg are
        // written too. A null Kapital is written as 0, and GSMIN, TEXT and ZAHLBAR are filled with
        // empty strings.
        if (antrag.Kapital != original.Kapital || antrag.KapitalPrivileg != original.KapitalPrivileg ||
            antrag.Waehrung != original.Waehrung)
        {
            firma.KAPITAL = new DKZ20_E_Typ
            {
                KAPITAL = antrag.Kapital ?? 0,
                PRIVILEG = antrag.KapitalPrivileg,
                WHR = antrag.Waehrung,
                GSMIN = string.Empty,
                TEXT = new[] { string.Empty },
                ZAHLBAR = new[] { string.Empty }
            };
            fbAntrag.FIRMA = firma;
        }

        if (antrag.KonzernAbschluss != original.KonzernAbschluss)
        {
            // As with the annual statement date, a removed group statement date is serialized
            // without a value.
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

        // The duration is a sub-object and is compared through its own logic class, like the
        // address.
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

        // Only firm-level legal facts are handled here. Each is paired with the first original
        // entry of the same Kennung, or null if there is none, and the helper's return value
        // decides whether a result is added. Adding one also attaches FIRMA.
        foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
        {
            var originalRechtstatsache = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == rechtstatsache.Kennung);

            if (VivaFbAntragSerializerHelper.ToRechtstatsache(rechtstatsache, originalRechtstatsache, out var rechtstatsacheResult))
            {
                firma.RECHTSTATSACHE.Add(rechtstatsacheResult);
                fbAntrag.FIRMA = firma;
            }
        }

        foreach (var person in antrag.Personen)
        {
            // Persons are paired across the two models by PersKennung; results go straight into
            // the PERSON list and do not touch FIRMA.
            var originalPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);

            if (VivaFbAntragSerializerHelper.ToPerson(person, originalPerson, antrag, original, out var personResult))
            {
                fbAntrag.PERSON.Add(personResult);
            }
        }

        // The main establishment is skipped; branches are paired with the original by
        // Niederlassungskennung.
        foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
        {
            var originalZweigniederlassung = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);

            if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, originalZweigniederlassung, antrag, original, out var zweigniederlassungResult))
            {
                fbAntrag.ZWEIGNIEDERLASSUNG.Add(zweigniederlassungResult);
            }
        }

        // All function changes collect in one FUN_Typ, which is attached only once AddFunktion
        // reports at least one change.
        var funk = new FUN_Typ();

        foreach (var funktion in antrag.Funktionen)
        {
            // A function refers to its person by Id, and that Id is resolved within its own model.
            // The original function is matched by the same Funktion value and by the PersKennung
            // of the person each side resolves to.
            var refPerson = antrag.Personen.FirstOrDefault(b => b.Id == funktion.Person);
            VivaFunktion? isst = null;

            if (refPerson != null)
            {
                // Example: a function F whose person has PersKennung K matches only an original
                // function F whose Person Id resolves, in the original's person list, to a person
                // with PersKennung K. An original function whose person cannot be resolved never
                // matches.
                isst = original.Funktionen.FirstOrDefault(a =>
                {
                    if (a.Funktion == funktion.Funktion)
                    {
                        var p = original.Personen.FirstOrDefault(b => b.Id == a.Person);

                        if (p == null)
                        {
                            return false;
                        }

                        if (p.PersKennung == refPerson.PersKennung)
                        {
                            return true;
                        }
                    }

                    return false;
                });
            }
            else
            {
                // If the function's person is not found in the application, including when Person
                // is null, the match falls back to an original function of the same type that has
                // no person at all.
                isst = original.Funktionen.FirstOrDefault(a =>
                {
                    if (a.Funktion == funktion.Funktion && a.Person == null)
                    {
                        return true;
                    }

                    return false;
                });
            }
            
            // The final argument is false here, while NeuEintragung passes true together with null
            // for the original function and the original model.
            if (VivaFbAntragSerializerHelper.AddFunktion(funk, funktion, isst, antrag, original, false))
            {
                fbAntrag.FUNKTION = funk;
            }
        }

        // The Sachverhalt and cumulative application are attached on every call, whether or not
        // any field differed.
        fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
        fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

        return codec;
    }

    /// <summary>
    /// Produces the deletion document; the original model is not needed, only the extract for
    /// FBAuszug and FNR.
    /// </summary>
    public com.objsys.xbinder.runtime.XBDocumentCodec Loeschung(VivaFbAntrag antrag)
    {
        var codec = new FBBegehrenFlexKapGLoeschung_CC
        {
            FBBegehrenFlexKapGLoeschung = new FBBegehrenFlexKapGLoeschung_ELEM
            {
                FBAntrag = new FBAntrag_Loeschung_Typ(),
                SOFT = LxApp.Instance.SoftwareName,
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            }
        };
        var (auszugResponse, _) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
        codec.FBBegehrenFlexKapGLoeschung.FBAuszug = auszugResponse;
        codec.FBBegehrenFlexKapGLoeschung.FBAntrag.FNR = auszugResponse.FNR;

        var firmaLoeschung =  new FIRMA_Loeschung_Typ();
        
        // Only firm-level legal facts marked as new list entries are sent. FIRMA is assigned only
        // if at least one exists, so a deletion with none carries just Sachverhalt and the
        // cumulative application.
        foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
        {
            if (rechtstatsache.IsListEntryNew())
            {
                firmaLoeschung.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(rechtstatsache));
                codec.FBBegehrenFlexKapGLoeschung.FBAntrag.FIRMA = firmaLoeschung;
            }
        }

        codec.FBBegehrenFlexKapGLoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
        codec.FBBegehrenFlexKapGLoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

        return codec;
    }

    /// <summary>
    /// Produces the founding document. With no original to compare against, address, name, seat,
    /// business line, website, duration and capital are always written, and the remaining fields
    /// are added only when present.
    /// </summary>
    public com.objsys.xbinder.runtime.XBDocumentCodec NeuEintragung(VivaFbAntrag antrag)
    {
        var codec = new FBBegehrenFlexKapGGruendung_CC
        {
            FBBegehrenFlexKapGGruendung = new FBBegehrenFlexKapGGruendung_ELEM
            {
                FBAntrag = new FBAntrag_Gruendung_Typ(),
                SOFT = LxApp.Instance.SoftwareName,
                SOFT_VERS = LxApp.Instance.SoftwareVersion
            }
        };

        var fbAntrag = codec.FBBegehrenFlexKapGGruendung.FBAntrag;
        // Capital follows the same rule as in Aenderung: a null Kapital is written as 0 and the
        // extra capital fields are empty strings.
        var firma = new FIRMA_Gruendung_Typ
        {
            FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
            FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
            FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
            GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
            INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
            UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true),
            KAPITAL = new DKZ20_E_Typ{
                KAPITAL = antrag.Kapital ?? 0,
                PRIVILEG = antrag.KapitalPrivileg,
                WHR = antrag.Waehrung,
                GSMIN = string.Empty,
                TEXT = new[] { string.Empty },
                ZAHLBAR = new[] { string.Empty },
            }
        };
        fbAntrag.FIRMA = firma;

        // Blank or whitespace-only text is treated as absent, so no empty elements are emitted for
        // a new registration.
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

        // isNilled is fixed to false because the whitespace check above guarantees a value;
        // explicit nilling is only needed when clearing a date in a change.
        if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
        {
            fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ
            {
                JJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>
                {
                    elemValue = antrag.BilanzStichtag,
                    isNilled = false
                }
            };
        }

        // JahresAbschluss is a nullable value, so Value is read only after the null check.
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
                KOBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>
                {
                    elemValue = antrag.KonzernStichtag,
                    isNilled = false
                }
            };
        }

        if (antrag.KonzernAbschluss != null)
        {
            fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
            {
                KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString(false)
            };
        }

        // Every firm-level legal fact, every person and every branch other than the main one is
        // converted without filtering, because all of them are new.
        foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Firma))
        {
            fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rechtstatsache));
        }

        foreach (var person in antrag.Personen)
        {
            fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
        }

        // The FUNKTION container is always created, so it is present even when the application
        // lists no functions; AddFunktion's return value is ignored here.
        fbAntrag.FUNKTION = new FUN_Gruendung_Typ();

        foreach (var funktion in antrag.Funktionen)
        {
            VivaFbAntragSerializerHelper.AddFunktion(fbAntrag.FUNKTION, funktion, null, antrag, null, true);
        }

        foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
        {
            fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
        }

        // Attached last, as in the other two methods, after all firm, person, function and branch
        // data is in place.
        fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
        fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

        return codec;
    }
}
