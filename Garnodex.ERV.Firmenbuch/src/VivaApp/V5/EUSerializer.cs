/*
 * Builds the three EU Firmenbuch request documents (deletion, change and founding) from a
 * VivaFbAntrag, each returned as an XBDocumentCodec. Each method creates the top-level request
 * element, stamps it with the software name and version from LxApp.Instance, and fills its
 * FBAntrag section through VivaFbAntragSerializerHelper conversions. Loeschung and Aenderung first
 * fetch the Firmenbuch extract and its original state through GetAuszugAndOriginal and copy the
 * extract's FNR into the request. Aenderung adds a section only when a comparison or helper call
 * reports a difference from that original, while NeuEintragung adds every section without
 * comparing. All three finish by attaching Sachverhalt and Kumulierter Antrag.
 */
using com.objsys.xbinder.runtime;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenEU;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V5.FdfAntrag;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5
{
    /// <summary>
    /// Class to serialize an instance of <see cref="VivaFbAntrag"/> to an EU Firmenbuch request.
    /// </summary>
    class EUSerializer : IVivaSerializer
    {
        /// <summary>
        /// Builds a deletion request. FBAntrag.FIRMA is assigned only inside the loop, so it is set
        /// only when at least one firm-related Rechtstatsache counts as new. For example, with two
        /// firm Rechtstatsachen of which one is new, FIRMA carries exactly one RECHTSTATSACHE
        /// entry.
        /// </summary>
        public XBDocumentCodec Loeschung(VivaFbAntrag antrag)
        {
            FBBegehrenEULoeschung_CC begehren = new()
            {
                FBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM()
                {
                    FBAntrag =  new FBAntrag_Loeschung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            // attach the original Firmenbuchauszug
            var (auszug, _) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
            begehren.FBBegehrenEULoeschung.FBAuszug = auszug;
            // auszug is dereferenced here, so a null extract would throw a NullReferenceException
            // before anything else is filled.
            begehren.FBBegehrenEULoeschung.FBAntrag.FNR = auszug.FNR;

            // simple Löschung -> will nur Rechtstatsachen löschen
            FIRMA_Loeschung_Typ firma = new();
            // Only Rechtstatsachen with Bezug Firma are considered; entries tied to anything else
            // are not written into this request.
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // new Rechtstatsache
                if (VivaRechtstatsacheLogic.IsListEntryNew(rechtstatsache))
                {
                    firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(rechtstatsache));
                    // Reassigning the same firma instance on each hit is harmless and ensures
                    // FIRMA is attached only once something was added.
                    begehren.FBBegehrenEULoeschung.FBAntrag.FIRMA = firma;
                }
            }

            // Sachverhalt and Kumulierter Antrag are attached even when no Rechtstatsache was
            // added.
            begehren.FBBegehrenEULoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
            begehren.FBBegehrenEULoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return begehren;
        }

        /// <summary>
        /// Builds a change request by comparing antrag with the original returned by
        /// GetAuszugAndOriginal, adding only the parts that differ.
        /// </summary>
        public XBDocumentCodec Aenderung(VivaFbAntrag antrag)
        {
            FBBegehrenEUAenderung_CC begehren = new()
            {
                FBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM()
                {
                    FBAntrag = new FBAntrag_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };

            // attach the original Firmenbuchauszug
            var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
            begehren.FBBegehrenEUAenderung.FBAuszug = auszug;
            begehren.FBBegehrenEUAenderung.FBAntrag.FNR = auszug.FNR;

            // for each changed property, the major XML section must be added "Firma"
            FIRMA_Typ firma = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU.FIRMA_Typ();

            // attach the firmenname
            if (antrag.Firmenwortlaut != original.Firmenwortlaut)
            {
                firma.FIRMENNAME = new()
                {
                    BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
                };
                begehren.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
            }

            // attach the adresse
            if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
            {
                // Adresse and Dauer are compared through their SubObject on both sides, so neither
                // antrag nor original may have these wrappers null.
                firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
                begehren.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
            }

            // attach the Sitz
            if (antrag.Sitz != original.Sitz)
            {
                firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
                begehren.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
            }

            // attach the Geschäftszweig
            if (antrag.Geschaeftszweig != original.Geschaeftszweig)
            {
                firma.GESCHAEFTSZWEIG = new()
                {
                    TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true)
                };
                begehren.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
            }

            // attach Homepage
            if (antrag.Homepage != original.Homepage)
            {
                firma.INTERNETSEITE = new()
                {
                    HOMEPAGE = antrag.Homepage
                };
                begehren.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
            }

            // attach Dauer
            if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
            {
                // Every changed firm property writes into the same firma instance, so FIRMA is
                // attached if at least one property differs and then holds all changed properties
                // together.
                firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject);
                begehren.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
            }

            // Go through all Rechtstatsachen of the Firma ("Kennung" -> "Firmenrechtssprüche" from FB)
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
            {
                // The old counterpart is matched by Kennung among firm Rechtstatsachen only; when
                // none matches, FirstOrDefault yields the default and ToRechtstatsache's bool
                // result alone decides whether an entry is emitted.
                var oldRechtstatsache = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == rechtstatsache.Kennung);
                if (VivaFbAntragSerializerHelper.ToRechtstatsache(rechtstatsache, oldRechtstatsache, out var rechtstatsacheTyp))
                {
                    firma.RECHTSTATSACHE.Add(rechtstatsacheTyp);
                    begehren.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
                }
            }

            // Go through all Personen - either changed or new
            foreach (var person in antrag.Personen)
            {
                // Persons are paired across the two documents by PersKennung; a person without a
                // match is handed to ToPerson with the default value as its old state.
                var oldPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
                if (VivaFbAntragSerializerHelper.ToPerson(person, oldPerson, antrag, original, out var personTyp))
                {
                    begehren.FBBegehrenEUAenderung.FBAntrag.PERSON.Add(personTyp);
                }
            }

            // The main branch is excluded; the remaining branches are paired with the original by
            // Niederlassungskennung.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
            {
                var oldZwNdl = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
                if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, oldZwNdl, antrag, original, out var zwlType))
                {
                    begehren.FBBegehrenEUAenderung.FBAntrag.ZWEIGNIEDERLASSUNG.Add(zwlType);
                }
            }

            FUN_Typ funktionen = new();
            foreach (var funktion in antrag.Funktionen)
            {
                // Funktion.Person holds an Id local to its own document, so First throws
                // InvalidOperationException if a function references an Id missing from
                // antrag.Personen.
                VivaPerson refPerson = antrag.Personen.First(b => b.Id == funktion.Person);
                // Ids do not match across documents, so the original function is found by equal
                // Funktion plus a holder whose PersKennung matches. Example: function X held by Id
                // 5 with PersKennung A pairs with an original X entry whose holder, looked up by
                // Id in original.Personen, also has PersKennung A. The inner First throws if an
                // original function references an unknown person Id.
                var refOriginal = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person)
                    .PersKennung == refPerson.PersKennung);

                // Person changed -> new delete/new person
                if (VivaFbAntragSerializerHelper.AddFunktion(funktions: funktionen, 
                                        funktion: funktion, 
                                        original: refOriginal, 
                                        antrag: antrag, 
                                        reference: original,
                                        isGruendung: false))
                {
                    // funktionen collects every reported change and is attached once any
                    // AddFunktion call returns true.
                    begehren.FBBegehrenEUAenderung.FBAntrag.FUNKTION = funktionen;
                }
            }

            // attach Sachverhalt
            begehren.FBBegehrenEUAenderung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);

            // Kumulierter Antrag
            begehren.FBBegehrenEUAenderung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

            return begehren;
        }

        /// <summary>
        /// Builds a founding request. There is no original to compare against, so every firm
        /// property, Rechtstatsache, person, function and branch is written.
        /// </summary>
        public XBDocumentCodec NeuEintragung(VivaFbAntrag antrag)
        {
            FBBegehrenEUGruendung_CC begehren = new()
            {
                FBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM()
                {
                    FBAntrag = new FBAntrag_Gruendung_Typ(),
                    SOFT = LxApp.Instance.SoftwareName,
                    SOFT_VERS = LxApp.Instance.SoftwareVersion
                }
            };


            // add the basic informations THE INCEPTION
            var firma = begehren.FBBegehrenEUGruendung.FBAntrag;

            // Add the Firma
            firma.FIRMA = new FIRMA_Gruendung_Typ
            {
                FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
                FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
                FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
                GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
                INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
                UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject),
            };

            // Add all rechtsstatsachen
            foreach (var rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Firma))
            {
                // Unlike the deletion and change requests, every firm Rechtstatsache is added here
                // without checking whether it is new.
                firma.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rechtstatsache));
            }

            // Go through all Personen
            foreach (var person in antrag.Personen)
            {
                firma.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
            }

            // FUNKTION is created only when functions exist; the loop below runs only in that
            // case, so AddFunktion always receives this instance.
            if (antrag.Funktionen.Count > 0)
            {
                firma.FUNKTION = new FUN_Gruendung_Typ();
            }

            foreach (var funktion in antrag.Funktionen)
            {
                // original and reference are null because a founding has no prior state; the
                // return value is discarded because every function belongs in the request.
                _ = VivaFbAntragSerializerHelper.AddFunktion(funktions: firma.FUNKTION, 
                                        funktion: funktion, 
                                        original: null, 
                                        antrag: antrag, 
                                        reference: null,
                                        isGruendung: true);
            }


            // As in Aenderung, the main branch is skipped and only the other branches are emitted.
            foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
            {
                firma.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
            }


            // attach Sachverhalt
            firma.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);

            // Kumulierter Antrag
            firma.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
            return begehren;
        }
    }
}
