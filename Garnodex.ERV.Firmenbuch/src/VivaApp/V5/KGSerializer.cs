/*
 * Turns a VivaFbAntrag into one of three XML request documents: a change, a deletion or a founding
 * registration. Aenderung loads the register extract and the original state through
 * GetAuszugAndOriginal, compares the application with that original field by field, and writes
 * only what differs. Loeschung writes only the company-level legal facts that are new in the list.
 * NeuEintragung has no original to compare against and writes all of the application's data. All
 * three stamp the software name and version from LxApp.Instance, attach Sachverhalt and the
 * cumulated application at the end, and build fresh objects on every call, so no state is shared
 * between calls.
 */
using com.objsys.xbinder.runtime;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenKG;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5
{
    /// <summary>
    /// Has no fields, so one instance can serialize any number of applications; each method returns
    /// a newly built codec document.
    /// </summary>
    internal class KGSerializer : IVivaSerializer
    {
        /// <summary>
        /// Builds a change request that carries only the differences from the original. FIRMA is
        /// assigned only inside a branch that found a difference, so if no company-level value
        /// changed, the request has no FIRMA element at all.
        /// </summary>
        public XBDocumentCodec Aenderung( VivaFbAntrag antrag )
        {
            var antragXml = new FBBegehrenKGAenderung_CC();
            // FBAntrag is created together with the element because FNR and every later section
            // are written into it.
            antragXml.FBBegehrenKGAenderung = new FBBegehrenKGAenderung_ELEM() { FBAntrag = new FBAntrag_Typ() };
            antragXml.FBBegehrenKGAenderung.SOFT = LxApp.Instance.SoftwareName;
            antragXml.FBBegehrenKGAenderung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

            // auszug is sent along as the register extract, and its FNR is copied into the
            // application so that both refer to the same register entry; original is the baseline
            // that every comparison below uses.
            var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
            antragXml.FBBegehrenKGAenderung.FBAuszug = auszug;
            antragXml.FBBegehrenKGAenderung.FBAntrag.FNR = auszug.FNR;

            FBAntrag_Typ xmlAntrag = antragXml.FBBegehrenKGAenderung.FBAntrag;
            // One shared FIRMA_Typ collects every changed field, so the repeated FIRMA assignments
            // in the branches all attach the same object.
            FIRMA_Typ xmlFirma = new FIRMA_Typ();

            //Firmenwortlaut
            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                xmlFirma.FIRMENNAME = new FI_DKZ02_E_Typ
                {
                    BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut)
                };
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Firmenadresse
            if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
            {
                xmlFirma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Firmensitz
            if (antrag.Sitz != original.Sitz)
            {
                xmlFirma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Geschaeftszweig
            if (antrag.Geschaeftszweig != original.Geschaeftszweig)
            {
                xmlFirma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig)
                };
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Homepage
            if (antrag.Homepage != original.Homepage)
            {
                xmlFirma.INTERNETSEITE = new FI_DKZ25_E_Typ() { HOMEPAGE = antrag.Homepage };
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Stichtag Jahresabschluss
            if (antrag.BilanzStichtag != original.BilanzStichtag)
            {
                // A removed value must still reach the register: if the original had a Stichtag
                // and the new one is null, elemValue is null and isNilled is true, so the element
                // is sent explicitly nilled instead of being left out.
                xmlFirma.JAB_STICHTAG = new FI_DKZ31_E_Typ()
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = antrag.BilanzStichtag == null
                    }
                };
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Jahresabschluss
            if (antrag.JahresAbschluss != original.JahresAbschluss)
            {
                // With a null new date, the ?. operator leaves JJZUM null, but the JAHRESABSCHLUSS
                // element is still created because the value differs.
                xmlFirma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ()
                {
                    JJZUM = antrag.JahresAbschluss?.ToXmlDateString(),
                };
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Stichtag Konzernabschluss
            if (antrag.KonzernStichtag != original.KonzernStichtag)
            {
                xmlFirma.KAB_STICHTAG = new FI_DKZ33_E_Typ()
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = antrag.KonzernStichtag == null
                    }
                };
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Konzernabschluss
            if (antrag.KonzernAbschluss != original.KonzernAbschluss)
            {
                xmlFirma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
                {
                    KOZUM = antrag.KonzernAbschluss?.ToXmlDateString(),
                };
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Sonstige Bestimmungen
            if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
            {
                xmlFirma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen)
                };
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Unternehmensdauer
            if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
            {
                xmlFirma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject);
                xmlAntrag.FIRMA = xmlFirma;
            }

            //Rechtstatsachen
            foreach (var ersCode in
                antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Only company-related facts are considered, and they are matched to the original
                // by Kennung; founded is null for a fact that is new. ToRechtstatsache returns
                // false when nothing is to be sent, and then FIRMA is left untouched.
                var founded =
                    original.Rechtstatsache.FirstOrDefault(
                        a => a.Bezug == BezugAuf.Firma && a.Kennung == ersCode.Kennung);

                if (VivaFbAntragSerializerHelper.ToRechtstatsache(ersCode, founded, out var xmlStatsache))
                {
                    xmlFirma.RECHTSTATSACHE.Add(xmlStatsache);
                    xmlAntrag.FIRMA = xmlFirma;
                }
            }

            //Personen
            foreach (var person in antrag.Personen)
            {
                // Persons are matched across the two objects by PersKennung; founded is null for a
                // newly added person, and ToPerson decides through its result whether an entry is
                // written.
                var founded = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
                if (VivaFbAntragSerializerHelper.ToPerson(person, founded, antrag, original, out var xmlPerson))
                {
                    xmlAntrag.PERSON.Add(xmlPerson);
                }
            }

            //Zweigniederlassung
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
            {
                // The main branch is excluded. Branch offices are matched by
                // Niederlassungskennung, and only those for which the helper returns true are
                // added.
                var founded = original.Zweigniederlassungen.FirstOrDefault(
                    a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
                if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, founded, antrag, original, out var xmlZwgNiederlassung))
                {
                    xmlAntrag.ZWEIGNIEDERLASSUNG.Add(xmlZwgNiederlassung);
                }
            }

            //Funktionen
            foreach (var funktion in antrag.Funktionen)
            {
                // funktion.Person holds an Id that is only valid within its own object, so the
                // function is matched to the original by function kind plus the PersKennung of the
                // referenced person. First throws InvalidOperationException if an Id has no
                // matching person, in either antrag or original.
                var refPerson = antrag.Personen.First(b => b.Id == funktion.Person);
                var foundedFunktion = original.Funktionen.FirstOrDefault(a =>
                {
                    if (a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung)
                        return true;
                    else
                        return false;
                });

                // FUN_Typ is created once, when the first function is handled, so FUNKTION stays
                // unset when the application has no functions.
                if (!xmlAntrag.isSetFUNKTION())
                    xmlAntrag.FUNKTION = new FUN_Typ();
                // The final false separates this change path from NeuEintragung, which passes
                // true.
                VivaFbAntragSerializerHelper.AddFunktion(xmlAntrag.FUNKTION, funktion, foundedFunktion, antrag, original, false);
            }

            // Sachverhalt and the cumulated application are attached on every call, whether or not
            // anything above differed.
            xmlAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            xmlAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
            return antragXml;
        }

        //Deleting a company.
        public XBDocumentCodec Loeschung( VivaFbAntrag antrag )
        {
            // Reuses the element layout of the change request, but with deletion-specific types:
            // FBAntrag_Loeschung_Typ and FIRMA_Loeschung_Typ.
            var xml = new FBBegehrenKGLoeschung_CC();
            xml.FBBegehrenKGLoeschung = new FBBegehrenKGLoeschung_ELEM() { FBAntrag = new FBAntrag_Loeschung_Typ() };
            xml.FBBegehrenKGLoeschung.SOFT = LxApp.Instance.SoftwareName;
            xml.FBBegehrenKGLoeschung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

            var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal( antrag);
            xml.FBBegehrenKGLoeschung.FBAuszug = auszug;
            xml.FBBegehrenKGLoeschung.FBAntrag.FNR = auszug.FNR;

            FIRMA_Loeschung_Typ xmlFirma = new();

            var rechtstatsachen = antrag.Rechtstatsache.Where( _ => _.Bezug == BezugAuf.Firma );
            foreach ( var rts in rechtstatsachen )
            {
                // Only facts that IsListEntryNew accepts are written. FIRMA is attached once the
                // first such fact is found, so with none the deletion request has no FIRMA
                // element.
                if ( VivaRechtstatsacheLogic.IsListEntryNew( rts ) )
                {
                    xmlFirma.RECHTSTATSACHE.Add( VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung( rts ) );
                    xml.FBBegehrenKGLoeschung.FBAntrag.FIRMA = xmlFirma;
                }
            }

            xml.FBBegehrenKGLoeschung.FBAntrag.SACHVERHALT =
                VivaFbAntragSerializerHelper.AttachSachverhalt( antrag );

            xml.FBBegehrenKGLoeschung.FBAntrag.KUMULIERTER_ANTRAG =
                VivaFbAntragSerializerHelper.AttachKumulierterAntrag( antrag );

            return xml;
        }

        /// <summary>
        /// Builds a founding request from the application alone. No extract or original is loaded,
        /// and no FNR is set.
        /// </summary>
        public XBDocumentCodec NeuEintragung( VivaFbAntrag antrag )
        {
            var antragXml = new FBBegehrenKGGruendung_CC();
            antragXml.FBBegehrenKGGruendung = new FBBegehrenKGGruendung_ELEM() { FBAntrag = new FBAntrag_Gruendung_Typ() };
            antragXml.FBBegehrenKGGruendung.SOFT = LxApp.Instance.SoftwareName;
            antragXml.FBBegehrenKGGruendung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

            FBAntrag_Gruendung_Typ xmlAntrag = antragXml.FBBegehrenKGGruendung.FBAntrag;

            // The address, name, seat, line of business, website and duration are always written,
            // each built by the helper from the application.
            xmlAntrag.FIRMA = new FIRMA_Gruendung_Typ()
            {
                FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
                FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
                INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject)
            };

            // Optional text fields are written only when they contain non-whitespace text, so an
            // empty or blank value leaves the element out instead of sending it empty.
            if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
                xmlAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen)
                };

            // isNilled is always false here, because a blank Stichtag has already been excluded by
            // the check above.
            if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
                xmlAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ()
                {
                    JJBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.BilanzStichtag,
                        isNilled = false
                    }
                };

            // Dates are written only when present. After the HasValue check, the ! only silences
            // the nullability warning, and Value cannot throw.
            if (antrag.JahresAbschluss.HasValue)
                xmlAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ()
                {
                    JJZUM = antrag.JahresAbschluss!.Value.ToXmlDateString(),
                };

            if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
                xmlAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ()
                {
                    KOBILANZ = new XBNillableElem<string>
                    {
                        elemValue = antrag.KonzernStichtag,
                        isNilled = false
                    }
                };

            if (antrag.KonzernAbschluss.HasValue)
                xmlAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ()
                {
                    KOZUM = antrag.KonzernAbschluss!.Value.ToXmlDateString(),
                };

            //Rechtstatsachen
            foreach (var ersCode in
                antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // Unlike the change path, every company-related fact is written without any
                // comparison or filter.
                xmlAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(ersCode));
            }

            foreach (VivaPerson person in antrag.Personen)
            {
                // Every person is written, and the whole application is passed along with it.
                xmlAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
            }

            //Fuktionen
            xmlAntrag.FUNKTION = new FUN_Gruendung_Typ();
            // FUNKTION is created even when there are no functions, unlike Aenderung. Null takes
            // the place of the matched function and the original, and true selects founding mode
            // in AddFunktion.
            foreach (VivaFunktion funktion in antrag.Funktionen)
            {
                VivaFbAntragSerializerHelper.AddFunktion(xmlAntrag.FUNKTION, funktion, null, antrag, null, true);
            }

            // As in Aenderung, the main branch is excluded, but every remaining branch office is
            // written.
            foreach (VivaZweigniederlassung zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
            {
                xmlAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
            }

            // The trailing attachments match the other two methods, so every request type carries
            // Sachverhalt and the cumulated application.
            xmlAntrag.SACHVERHALT =
                VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);

            xmlAntrag.KUMULIERTER_ANTRAG =
                VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
            return antragXml;
        }
    }
}
