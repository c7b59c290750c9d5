/*
 * Builds the XBinder request documents for three kinds of Firmenbuch submission from one
 * VivaFbAntrag: a change, a deletion and a new registration. The change variant gets an original
 * data set through VivaFbAntragSerializerHelper.GetAuszugAndOriginal and writes only the values
 * that differ from it. The deletion variant writes only firm-bound legal facts judged new. The
 * new-registration variant writes all company data, adding optional blocks only when they hold a
 * value. Each variant stamps the software name and version from LxApp.Instance, and each ends by
 * attaching the Sachverhalt and Kumulierter Antrag from the helper.
 */
using System.Linq;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.VivaApp.V5;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGmbH;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2;
using com.objsys.xbinder.runtime;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5
{
    /// <summary>
    /// Holds no fields, so each call builds a new document and calls can be made in any order.
    /// </summary>
    internal class GmbHSerializer : IVivaSerializer
    {
        #region Aenderung

        /// <summary>
        /// Sends only differences from the original, so a field equal to its original value is left
        /// out of the document entirely. FIRMA is assigned only when at least one firm-level value
        /// differs; otherwise this method leaves it untouched.
        /// </summary>
        public XBDocumentCodec Aenderung(VivaFbAntrag antrag)
        {
            var doc = new FBBegehrenGmbHAenderung_CC
            {
                FBBegehrenGmbHAenderung = new FBBegehrenGmbHAenderung_ELEM
                {
                    FBAntrag = new FBAntrag_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            // The original is the baseline for every comparison below, and the auszug supplies the
            // FNR copied into the antrag.
            var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            doc.FBBegehrenGmbHAenderung.FBAuszug = auszug;
            doc.FBBegehrenGmbHAenderung.FBAntrag.FNR = auszug.FNR;

            var antragTyp = doc.FBBegehrenGmbHAenderung.FBAntrag;
            // One shared FIRMA_Typ collects every changed firm value. Each branch fills its own
            // element and then reassigns antragTyp.FIRMA. Assigning the same instance again does
            // no harm, and it lets any single change be enough to attach FIRMA.
            var firmaTyp = new FIRMA_Typ();

            // All changed data must be contained in these antrag.* properties. Otherwise they are ignored in the serialization process. 
            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                firmaTyp.FIRMENNAME = new FI_DKZ02_E_Typ
                {
                    BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
                };

                antragTyp.FIRMA = firmaTyp;
            }

            if (antrag.ArtDerBekanntmachung != original.ArtDerBekanntmachung)
            {
                firmaTyp.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true)
                };

                antragTyp.FIRMA = firmaTyp;
            }

            // Address and duration are compared through their logic classes rather than with the
            // != used for the scalar fields.
            if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
            {
                firmaTyp.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
                antragTyp.FIRMA = firmaTyp;
            }

            if (antrag.Sitz != original.Sitz)
            {
                firmaTyp.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
                antragTyp.FIRMA = firmaTyp;
            }

            if (antrag.Geschaeftszweig != original.Geschaeftszweig)
            {
                firmaTyp.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true)
                };
                antragTyp.FIRMA = firmaTyp;
            }

            if (antrag.Homepage != original.Homepage)
            {
                firmaTyp.INTERNETSEITE = new FI_DKZ25_E_Typ {HOMEPAGE = antrag.Homepage};
                antragTyp.FIRMA = firmaTyp;
            }

            if (antrag.BilanzStichtag != original.BilanzStichtag)
            {
                // A removed value is sent as an explicit nil element rather than being omitted.
                // For example, original "3112" and antrag null differ, so JJBILANZ gets isNilled =
                // true and a null value.
                firmaTyp.JAB_STICHTAG = new FI_DKZ31_E_Typ
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag, isNilled = antrag.BilanzStichtag == null
                    }
                };
                antragTyp.FIRMA = firmaTyp;
            }

            // A change from a date to no date produces an element with no date value.
            if (antrag.JahresAbschluss != original.JahresAbschluss)
            {
                firmaTyp.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ()
                {
                   JJZUM = antrag.JahresAbschluss?.ToXmlDateString()
                }; 
                antragTyp.FIRMA = firmaTyp;
            }

            if (antrag.KonzernStichtag != original.KonzernStichtag)
            {
                firmaTyp.KAB_STICHTAG = new FI_DKZ33_E_Typ
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag, isNilled = antrag.KonzernStichtag == null
                    }
                };
                antragTyp.FIRMA = firmaTyp;
            }

            // Capital, privilege and currency are treated as one unit, so a change to any one of
            // them resends all three. A null Kapital is written as 0.
            if (antrag.Kapital != original.Kapital ||
                antrag.KapitalPrivileg != original.KapitalPrivileg ||
                antrag.Waehrung != original.Waehrung)
            {
                firmaTyp.KAPITAL = new DKZ20_E_Typ
                {
                    KAPITAL = antrag.Kapital ?? decimal.Zero,
                    PRIVILEG = antrag.KapitalPrivileg, 
                    WHR = antrag.Waehrung,
                    GSMIN = string.Empty, // Required by VIVA
                    TEXT = new[] { string.Empty }, // Required by VIVA
                    ZAHLBAR = new[] { string.Empty }, // Required by VIVA
                };
                antragTyp.FIRMA = firmaTyp;
            }

            // As with the annual accounts, a change to no date produces an element with no date value.
            if (antrag.KonzernAbschluss != original.KonzernAbschluss)
            {
                firmaTyp.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
                {
                   KOZUM = antrag.KonzernAbschluss?.ToXmlDateString()
                }; 
                antragTyp.FIRMA = firmaTyp;
            }

            if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
            {
                firmaTyp.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
                };
                antragTyp.FIRMA = firmaTyp;
            }

            if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
            {
                firmaTyp.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
                antragTyp.FIRMA = firmaTyp;
            }

            if (antrag.Vertretungsbefugnis != original.Vertretungsbefugnis)
            {
                firmaTyp.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, true)
                };
                antragTyp.FIRMA = firmaTyp;
            }

            // Only legal facts bound to the firm are handled here. Each is paired with the
            // original fact of the same Kennung, which is null for a new entry. The helper's bool
            // result decides whether anything is added, so unchanged facts neither add an entry
            // nor attach FIRMA.
            foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                var originalRechtstatsache =
                    original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == r.Kennung);

               if(VivaFbAntragSerializerHelper.ToRechtstatsache(r, originalRechtstatsache, out var rechtstatsacheTyp))
               {
                  firmaTyp.RECHTSTATSACHE.Add(rechtstatsacheTyp);
                  antragTyp.FIRMA = firmaTyp;
               }
            }

            foreach (var person in antrag.Personen)
            {
                // Persons are paired across both data sets by PersKennung. A new person has no
                // match and gets a null original. Both whole antrags are passed because the helper
                // may need context beyond the single person.
                var originalPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);

                if(VivaFbAntragSerializerHelper.ToPerson(person, originalPerson, antrag, original, out var perTyp))
                { 
                   antragTyp.PERSON.Add(perTyp);
                }
            }

            // Entries whose Niederlassungskennung is "000" are skipped. The rest are paired with
            // the original by that Kennung and are added only when the helper reports something to
            // send.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => a.Niederlassungskennung != "000"))
            {
                var originalZweigniederlassung =
                    original.Zweigniederlassungen.FirstOrDefault(a =>
                        a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);

                if(VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, originalZweigniederlassung, antrag, original, out var zwlTyp))
                {
                   antragTyp.ZWEIGNIEDERLASSUNG.Add(zwlTyp);
                }
            }

            foreach (var funktion in antrag.Funktionen)
            {
                // First throws if no person with this Id exists, so every function must refer to a
                // person in antrag.Personen. The lookup on the original set below has the same
                // requirement.
                var refPerson = antrag.Personen.First(b => b.Id == funktion.Person);

                // Ids are looked up only within their own data set, and the two sets are linked
                // through PersKennung. An original function matches only when both the function
                // kind and its person's PersKennung agree.
                var originalFunktion = original.Funktionen.FirstOrDefault(a =>
                    a.Funktion == funktion.Funktion &&
                    original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);

                // FUNKTION is created lazily, so a change with no functions carries no FUNKTION
                // element. The false flag tells AddFunktion this is not a new registration.
                if (!antragTyp.isSetFUNKTION()) antragTyp.FUNKTION = new FUN_Typ();
                VivaFbAntragSerializerHelper.AddFunktion(antragTyp.FUNKTION, funktion, originalFunktion, antrag, original, false);
            }

            // These are attached last, after the comparisons, and do not depend on whether any
            // difference was found.
            antragTyp.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            antragTyp.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return doc;
        }

        #endregion
        #region Loeschung

        /// <summary>
        /// Needs only the auszug for the FNR; the original set is discarded because nothing is
        /// compared here.
        /// </summary>
        public XBDocumentCodec Loeschung(VivaFbAntrag antrag)
        {
            var doc = new FBBegehrenGmbHLoeschung_CC
            {
                FBBegehrenGmbHLoeschung = new FBBegehrenGmbHLoeschung_ELEM
                {
                    FBAntrag = new FBAntrag_Loeschung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            var (auszug, _) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

            doc.FBBegehrenGmbHLoeschung.FBAuszug = auszug;
            doc.FBBegehrenGmbHLoeschung.FBAntrag.FNR = auszug.FNR;

            var firmaLoeschungTyp = new FIRMA_Loeschung_Typ();

            foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Only entries that VivaRechtstatsacheLogic reports as new become deletion
                // entries, and the others are ignored. FIRMA is attached only if at least one
                // entry qualifies.
                if (VivaRechtstatsacheLogic.IsListEntryNew(r))
                {
                    firmaLoeschungTyp.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(r));
                    doc.FBBegehrenGmbHLoeschung.FBAntrag.FIRMA = firmaLoeschungTyp;
                }
            }

            doc.FBBegehrenGmbHLoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            doc.FBBegehrenGmbHLoeschung.FBAntrag.KUMULIERTER_ANTRAG =
                VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return doc;
        }

        #endregion 
        #region NeuEintragung

        /// <summary>
        /// No original is fetched, since there is nothing to compare against. Every value present
        /// in the antrag is written, and FNR and FBAuszug are not set by this method.
        /// </summary>
        public XBDocumentCodec NeuEintragung(VivaFbAntrag antrag)
        {
            var doc = new FBBegehrenGmbHGruendung_CC
            {
                FBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM
                {
                    FBAntrag = new FBAntrag_Gruendung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };
         
            var antragFBAntrag = doc.FBBegehrenGmbHGruendung.FBAntrag;

            // These elements are always built, whatever the antrag holds. A missing Kapital
            // becomes 0, as in the change variant.
            var firmaTyp = new FIRMA_Gruendung_Typ
            {
                FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
                FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
                INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true),

                KAPITAL = new DKZ20_E_Typ
                {
                    KAPITAL = antrag.Kapital.HasValue ? antrag.Kapital.Value : decimal.Zero,
                    PRIVILEG = antrag.KapitalPrivileg,
                    WHR = antrag.Waehrung,
                    GSMIN = string.Empty, // Required by VIVA
                    TEXT = new[] {string.Empty}, // Required by VIVA
                    ZAHLBAR = new[] {string.Empty} // Required by VIVA
                }
            };

            antragFBAntrag.FIRMA = firmaTyp;

            // Optional text blocks are added only when they hold visible text, so null, empty and
            // whitespace-only values are all left out.
            if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
                antragFBAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
                };

            if (!string.IsNullOrWhiteSpace(antrag.ArtDerBekanntmachung))
                antragFBAntrag.FIRMA.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung, true)
                };

            if (!string.IsNullOrWhiteSpace(antrag.Vertretungsbefugnis))
                antragFBAntrag.FIRMA.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis, true)
                };

            // Because of the guard, the stichtag here is never sent as nil, unlike in the change
            // variant where a cleared value is nilled.
            if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
                antragFBAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = false
                    }
                };

            // The dates are written only when they have a value and are formatted through
            // ToXmlDateString.
            if (antrag.JahresAbschluss.HasValue)
                antragFBAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
                {
                    JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString()
                };

            if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
                antragFBAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = false
                    }
                };

            if (antrag.KonzernAbschluss.HasValue)
                antragFBAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
                {
                    KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString()
                };


            // All firm-bound legal facts are added unconditionally, with no test for whether they
            // are new.
            foreach (var r in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                antragFBAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(r));
            }

            // Every person is converted; the whole antrag is passed along with each one for
            // context.
            foreach (var person in antrag.Personen)
            {
                antragFBAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
            }

            // Unlike the change variant, FUNKTION is always created here, even when the list of
            // functions is empty.
            antragFBAntrag.FUNKTION = new FUN_Gruendung_Typ();
            foreach (var funktion in antrag.Funktionen)
            {
                // The null originals and the true flag mark each function as part of a new
                // registration, so there is nothing to compare it with.
                VivaFbAntragSerializerHelper.AddFunktion(antragFBAntrag.FUNKTION, funktion, null, antrag, null, true);
            }

            // Branches are selected here by IsHauptNiederlassung, not by the "000" Kennung filter
            // used in the change variant.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
            {
                antragFBAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
            }

            // These final steps are the same as in the other two variants, so all three documents
            // end with the same two attachments.
            antragFBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            antragFBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return doc;
        }

        #endregion
    }
}
