/*
 * Turns a register-service reply into the entities of an Auszug excerpt. ParseFrom uses
 * XmlHelper.IsXml to pick a path. For XML, ParseXML decodes the whole stream into the generated
 * response object and then walks it top-down: GetFirma fills the single company, and GetFunktion,
 * GetZweigniederlassung, GetPerson, GetVollzusgsUebersicht and GetIdent append one new entity per
 * response element. Each builder creates attributes through GetSubItem, which also copies their
 * shared status fields, and leaves the type-specific fields to a matching Set helper. For other
 * replies, ParseHTML reads either insolvency rows or trade-licence rows from the page. Both paths
 * rewind the stream first and fill the excerpt's Antwort inside InvokeOnDispatcher.Invoke, where
 * exceptions become warnings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using com.objsys.xbinder.runtime;
using HtmlAgilityPack;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;
using Microsoft.Win32.SafeHandles;

namespace Garnodex.Excerpts.FirmenbuchXml.Parsers.V2
{
    /// <summary>
    /// Fills the excerpt's answer from the register service response. XML responses yield the
    /// structured excerpt, and anything else is read as an HTML page. Parsing failures are recorded
    /// as warnings on the result and never thrown to the caller.
    /// </summary>
    public class AuszugParser : BaseResponseParser
    {
        /// <summary>
        /// The excerpt passed here is read back through Excerpt and cast to Auszug by both parse
        /// methods. If it is not an Auszug, the cast gives null, and the first use inside their try
        /// blocks throws, which is recorded as a warning.
        /// </summary>
        public AuszugParser(Excerpt excerpt)
            : base(excerpt)
        {
        }

        /// <summary>
        /// Creates a T, copies the shared status and filing-number fields from the generated type
        /// by reflection, and adds the item to the collection before returning it. Callers
        /// therefore fill an item that is already in the list. The generated type must expose all
        /// eight members named below; if any is missing, a NotImplementedException is thrown and
        /// ParseXML turns it into a warning.
        /// </summary>
        private static T GetSubItem<T>(LxCollection<FirmenAttribut> collection, XBComplexType typ) where T : FirmenAttribut, new()
        {
            // Members are looked up on the runtime type because the generated attribute types
            // share these members by name only, not through a common base.
            var type = typ.GetType();
            // Each lookup uses public instance members only. Inherited public members are found as
            // well, but a member that exists only as non-public counts as missing and triggers the
            // NotImplementedException.
            const string isSetAufrecht = "isSetAUFRECHT";
            // The eight members are resolved in a fixed order before any value is read, so the
            // exception message names the first missing one and nothing is added to the collection
            // in that case.
            var isSetAufrechtMethod = type.GetMethod(isSetAufrecht, BindingFlags.Instance | BindingFlags.Public) ?? throw new NotImplementedException(isSetAufrecht + " not implemented");
            const string aufrecht = "AUFRECHT";
            var aufrechtProperty = type.GetProperty(aufrecht, BindingFlags.Instance | BindingFlags.Public) ?? throw new NotImplementedException(aufrecht + " not implemented");
            const string isSetVnr = "isSetVNR";
            var isSetVnrMethod = type.GetMethod(isSetVnr, BindingFlags.Instance | BindingFlags.Public) ?? throw new NotImplementedException(isSetVnr + " not implemented");
            const string vnr = "VNR";
            var vnrProperty = type.GetProperty(vnr, BindingFlags.Instance | BindingFlags.Public) ?? throw new NotImplementedException(vnr + " not implemented");
            const string isSetVnrLoesch = "isSetMIT_FIRMA_GELOESCHT_DURCH_VNR";
            var isVnrLoeschMethod = type.GetMethod(isSetVnrLoesch, BindingFlags.Instance | BindingFlags.Public) ?? throw new NotImplementedException(isSetVnrLoesch + " not implemented");
            const string vnrLoesch = "MIT_FIRMA_GELOESCHT_DURCH_VNR";
            var vnrLoeschProperty = type.GetProperty(vnrLoesch, BindingFlags.Instance | BindingFlags.Public) ?? throw new NotImplementedException(vnrLoesch + " not implemented");
            const string isSetVnrZwlLoesch = "isSetMIT_ZWL_GELOESCHT_DURCH_VNR";
            var isVnrZwlLoesch = type.GetMethod(isSetVnrZwlLoesch, BindingFlags.Instance | BindingFlags.Public) ?? throw new NotImplementedException(isSetVnrZwlLoesch + " not implemented");
            const string vnrZwlLoesch = "MIT_ZWL_GELOESCHT_DURCH_VNR";
            var vnrZwlLoesche = type.GetProperty(vnrZwlLoesch, BindingFlags.Instance | BindingFlags.Public) ?? throw new NotImplementedException(vnrZwlLoesch + " not implemented");

            // Each field is copied only when its isSet flag is true, so an unset field keeps the
            // default of a new T.
            T item = new T();
            // Invoke and GetValue return object, so these unboxing casts require the isSet methods
            // and AUFRECHT to be bool. Any other runtime type throws InvalidCastException, which
            // ends as a warning like the missing-member case.
            if ((bool)isSetAufrechtMethod.Invoke(typ, null))
            {
                item.Aufrecht = (bool)aufrechtProperty.GetValue(typ);
            }

            if ((bool)isSetVnrMethod.Invoke(typ, null))
            {
                // The three number fields are strings, and this cast accepts only a string or
                // null. A flag that is set together with a null value therefore stores null.
                item.Vollzugsnummer = (string)vnrProperty.GetValue(typ);
            }

            if ((bool)isVnrLoeschMethod.Invoke(typ, null))
            {
                item.Vollzugsnummer_FirmenLoeschung = (string)vnrLoeschProperty.GetValue(typ);
            }

            if ((bool)isVnrZwlLoesch.Invoke(typ, null))
            {
                item.Vollzugsnummer_ZweigniederlassungLoeschung = (string)vnrZwlLoesche.GetValue(typ);
            }

            // The item is added even if none of the four flags is set.
            collection.Add(item);

            // The caller gets the same instance that is already in the collection, so the fields
            // it sets afterwards appear in the list without another Add.
            return item;

        }

        /// <summary>
        /// Copies the validity range and text of a DKZ04 entry. It is shared by company and branch
        /// legal data, which both arrive here as FirmenText. A malformed VON or BIS throws from
        /// ParseDate and stops the whole fill. TEXT lines are joined with newlines, so ["a", "b"]
        /// becomes "a", a newline, then "b".
        /// </summary>
        private static void SetTexte(DKZ04_A_Typ dkz04, FirmenText text)
        {
            if (dkz04.isSetVON())
            {
                text.Von = dkz04.VON.ParseDate();
            }

            if (dkz04.isSetBIS())
            {
                text.Bis = dkz04.BIS.ParseDate();
            }

            if (dkz04.isSetTEXT())
            {
                text.Text = string.Join(Environment.NewLine, dkz04.TEXT);
            }
        }

        /// <summary>
        /// The street line is built only from the structured street part. STELLE is used only when
        /// that part is absent, and its lines are joined with newlines.
        /// </summary>
        private static void SetAnschrift(DKZ03_A_Typ dkz03, FirmenAnschrift anschrift)
        {
            // Without DKZ03_A_Typ_1, StrasseHausnummer is not written at all and keeps the default
            // of a new attribute.
            if (dkz03.isSetDKZ03_A_Typ_1())
            {
                if (dkz03.DKZ03_A_Typ_1.isSetDKZ03_A_Typ_3())
                {
                    var nric = dkz03.DKZ03_A_Typ_1.DKZ03_A_Typ_3;
                    // Starts from an empty string so the appends below never operate on a leftover
                    // value. For example, street "Hauptstraße", number "5", staircase "2" and door
                    // "7" give "Hauptstraße 5 Stiege 2 Tür 7". If no street is set, the line
                    // starts with a space.
                    anschrift.StrasseHausnummer = "";
                    if (nric.isSetSTRASSE())
                    {
                        anschrift.StrasseHausnummer += nric.STRASSE;
                    }

                    if (nric.isSetHAUSNUMMER())
                    {
                        anschrift.StrasseHausnummer += " " + nric.HAUSNUMMER;
                    }

                    if (nric.isSetSTIEGE())
                    {
                        anschrift.StrasseHausnummer += " Stiege " + nric.STIEGE;
                    }

                    if (nric.isSetTUERNUMMER())
                    {
                        anschrift.StrasseHausnummer += " Tür " + nric.TUERNUMMER;
                    }

                    // The delivery instruction comes last and gets only a leading space, so it
                    // directly follows the door number, staircase or house number, whichever was
                    // the last part set.
                    if (nric.isSetZUSTELLANWEISUNG())
                    {
                        anschrift.StrasseHausnummer += " " + nric.ZUSTELLANWEISUNG;
                    }
                }
                else if (dkz03.DKZ03_A_Typ_1.isSetSTELLE())
                {
                    anschrift.StrasseHausnummer = string.Join(Environment.NewLine, dkz03.DKZ03_A_Typ_1.STELLE);
                }
            }

            // Country, postcode, place and deliverability do not depend on which street form was
            // used, and each is copied whenever its own flag is set.
            if (dkz03.isSetSTAAT())
            {
                anschrift.Staat = dkz03.STAAT;
            }

            if (dkz03.isSetPLZ())
            {
                anschrift.PLZ = dkz03.PLZ;
            }

            if (dkz03.isSetORT())
            {
                anschrift.Ort = dkz03.ORT;
            }

            if (dkz03.isSetZUSTELLBAR())
            {
                anschrift.ZustellbarBool = dkz03.ZUSTELLBAR;
            }
        }

        /// <summary>
        /// Copies seat and municipality into a SitzBase. It is shared by company seats and branch
        /// seats, since the branch entry type is passed as DKZ06_A_Typ.
        /// </summary>
        private static void SetSitz(DKZ06_A_Typ dkz03, SitzBase sitz)
        {
            if (dkz03.isSetSITZ())
            {
                sitz.Sitz = dkz03.SITZ;
            }

            if (dkz03.isSetORTNR())
            {
                // Only the presence of ORTNR is tested. Its CODE and TEXT are then copied together
                // as they are, so a set ORTNR always overwrites both the municipality number and
                // the municipality name.
                sitz.GemeindeNummer = dkz03.ORTNR.CODE;
                sitz.GemeindeName = dkz03.ORTNR.TEXT;
            }
        }

        /// <summary>
        /// Both callers pass only entries already filtered on isSetRECHTSFORM, so codetext comes
        /// from a set element. Code and name are copied with no further checks.
        /// </summary>
        private static void SetRechtsForm(CODE_TEXT_Typ codetext, FirmenRechtsform rechtform)
        {
            rechtform.Code = codetext.CODE;
            rechtform.Name = codetext.TEXT;
        }

        /// <summary>
        /// Fills the old court references, register section and first-entry date. It is shared by
        /// company and branch history. Each court contributes code and name together, and DATERST
        /// is converted with ParseDate, so a malformed date throws.
        /// </summary>
        private static void SetHistorischeDaten(DKZ09_A_Typ dkz09, HistorischeDaten historisch)
        {
            if (dkz09.isSetBGALT())
            {
                historisch.BezirksgerichtCode = dkz09.BGALT.CODE;
                historisch.BezirksgerichtName = dkz09.BGALT.TEXT;
            }

            if (dkz09.isSetHGALT())
            {
                historisch.HandelsgerichtCode = dkz09.HGALT.CODE;
                historisch.HandelsgerichtName = dkz09.HGALT.TEXT;
            }

            if (dkz09.isSetHRAHRB())
            {
                historisch.HRAHRB = dkz09.HRAHRB;
            }

            if (dkz09.isSetDATERST())
            {
                historisch.Ersteintragung = dkz09.DATERST.ParseDate();
            }
        }

        /// <summary>
        /// The code of the foreign personal statute is stored as Staat, and its text as Text. The
        /// caller only passes entries whose AUSLSTAT is set.
        /// </summary>
        private static void SetPersonalStatut(CODE_TEXT_Typ codetext, FirmenPersonalStatut statut)
        {
            statut.Staat = codetext.CODE;
            statut.Text = codetext.TEXT;
        }

        /// <summary>
        /// Foreign register numbers and seats can each have several values. They are joined with a
        /// comma and a space, so ["A1", "B2"] becomes "A1, B2".
        /// </summary>
        private static void SetAuslaendischeDaten(FI_DKZ17_A_Typ dkz17, FirmenAuslaendischeFirmenDaten daten)
        {
            if (dkz17.isSetAUSL_FN())
            {
                daten.Nummer = string.Join(", ", dkz17.AUSL_FN);
            }

            if (dkz17.isSetAUSL_SITZ())
            {
                daten.Sitz = string.Join(", ", dkz17.AUSL_SITZ);
            }
        }

        /// <summary>
        /// Currency, amount and privilege flag are copied directly. The multi-line fields ZAHLBAR
        /// and TEXT are joined with newlines, and each field is copied only when its flag is set.
        /// </summary>
        private static void SetKapital(FI_DKZ20_A_Typ dkz20, FirmenKapital kapital)
        {
            if (dkz20.isSetWHR())
            {
                kapital.Waehrung = dkz20.WHR;
            }

            if (dkz20.isSetKAPITAL())
            {
                kapital.Kapital = dkz20.KAPITAL;
            }

            if (dkz20.isSetPRIVILEG())
            {
                kapital.GruendungsprivilegierungBool = dkz20.PRIVILEG;
            }

            if (dkz20.isSetZAHLBAR())
            {
                kapital.Zahlbar = string.Join(Environment.NewLine, dkz20.ZAHLBAR);
            }

            if (dkz20.isSetTEXT())
            {
                kapital.Text = string.Join(Environment.NewLine, dkz20.TEXT);
            }
        }

        /// <summary>
        /// Share count and share type are copied as they are, and each only when set.
        /// </summary>
        private static void SetAktien(FI_DKZ21_A_Typ dkz21, FirmenAktien aktie)
        {
            if (dkz21.isSetAKTANZ())
            {
                aktie.Anzahl = dkz21.AKTANZ;
            }

            if (dkz21.isSetAKTART())
            {
                aktie.Art = dkz21.AKTART;
            }
        }

        /// <summary>
        /// JJZUM becomes Stichtag and JJAM becomes Eingereicht. Both go through ParseDate, so any
        /// of the three accepted formats works and any other format throws.
        /// </summary>
        private static void SetJahresAbschluss(FI_DKZ30_A_Typ dkz30, FirmenAbschluss jab)
        {
            if (dkz30.isSetJJZUM())
            {
                jab.Stichtag = dkz30.JJZUM.ParseDate();
            }

            if (dkz30.isSetJJAM())
            {
                jab.Eingereicht = dkz30.JJAM.ParseDate();
            }
        }

        /// <summary>
        /// Same pattern as SetJahresAbschluss, for group accounts: KOZUM becomes Stichtag and KOAM
        /// becomes Eingereicht, each only when set.
        /// </summary>
        private static void SetKonzernAbschluss(FI_DKZ32_A_Typ dkz32, FirmenKonzernabschluss kab)
        {
            if (dkz32.isSetKOZUM())
            {
                kab.Stichtag = dkz32.KOZUM.ParseDate();
            }

            if (dkz32.isSetKOAM())
            {
                kab.Eingereicht = dkz32.KOAM.ParseDate();
            }
        }

        /// <summary>
        /// The audit range dates are converted with ParseDate. The years are joined with a space
        /// followed by a comma, so ["2020", "2021"] becomes "2020 ,2021".
        /// </summary>
        private static void SetRevision(FI_DKZ34_A_Typ dkz34, FirmenRevision rev)
        {
            if (dkz34.isSetREVVON())
            {
                rev.Von = dkz34.REVVON.ParseDate();
            }

            if (dkz34.isSetREVBIS())
            {
                rev.Bis = dkz34.REVBIS.ParseDate();
            }

            if (dkz34.isSetREVJJJJ())
            {
                rev.Jahr = string.Join(" ,", dkz34.REVJJJJ);
            }
        }

        /// <summary>
        /// Fills the general part of a function entry: period, capital with currency, free text and
        /// the scope of representation.
        /// </summary>
        private static void SetFunktionAllgemein(FU_DKZ10_A_Typ dkz10, FunktionAllgemein alg)
        {
            // DATVON is nillable. A nilled element counts as set but has no value, so it is
            // skipped.
            if (dkz10.isSetDATVON() && dkz10.DATVON.isNilled == false)
            {
                alg.Von = dkz10.DATVON.elemValue.ParseDate();
            }

            if (dkz10.isSetDATBIS())
            {
                // DATBIS is a plain string here, so only its isSet flag is checked before
                // ParseDate, unlike the nillable DATVON above.
                alg.Bis = dkz10.DATBIS.ParseDate();
            }

            if (dkz10.isSetWHR())
            {
                alg.Waehrung = dkz10.WHR;
            }

            if (dkz10.isSetKAPITAL())
            {
                alg.Kapital = dkz10.KAPITAL;
            }

            if (dkz10.isSetTEXT())
            {
                alg.Text = string.Join(Environment.NewLine, dkz10.TEXT);
            }

            if (dkz10.isSetVERTRETUNGSBEFUGTNURFUER())
            {
                // Multiple scope entries are joined with a comma and a space, for example ["A",
                // "B"] becomes "A, B".
                alg.VertretunsbefugtNurFuer = string.Join(", ", dkz10.VERTRETUNGSBEFUGTNURFUER);
            }
        }

        /// <summary>
        /// Fills the paid-in part of a managing-director function. The amount, the newline-joined
        /// text and the currency are each copied only when set.
        /// </summary>
        private static void SetFunktionGeschaeftsfuehrerEinbezahlt(FU_DKZ11_A_Typ dkz11, FunktionGeschaeftsfuehrerEinbezahlt ein)
        {
            if (dkz11.isSetEINBEZAHLT())
            {
                ein.Einbezahlt = dkz11.EINBEZAHLT;
            }

            if (dkz11.isSetTEXT())
            {
                ein.Text = string.Join(Environment.NewLine, dkz11.TEXT);
            }

            if (dkz11.isSetWHR())
            {
                ein.Waehrung = dkz11.WHR;
            }
        }

        /// <summary>
        /// The privileged capital from KAPITAL_PRIVILEG is stored in the same Einbezahlt field that
        /// SetFunktionGeschaeftsfuehrerEinbezahlt uses for the paid-in amount. Text and currency
        /// follow the same rules there.
        /// </summary>
        private static void SetFunktionGeschaeftsfuehrerPrivileg(FU_DKZ12_A_Typ dkz12, FunktionGeschaeftsfuehrerPrivileg pri)
        {
            if (dkz12.isSetKAPITAL_PRIVILEG())
            {
                pri.Einbezahlt = dkz12.KAPITAL_PRIVILEG;
            }

            if (dkz12.isSetTEXT())
            {
                pri.Text = string.Join(Environment.NewLine, dkz12.TEXT);
            }

            if (dkz12.isSetWHR())
            {
                pri.Waehrung = dkz12.WHR;
            }
        }

        /// <summary>
        /// CODE is copied unconditionally, while every other field is copied only when set.
        /// </summary>
        private static void SetRechtstatsachen(RTS_DKZ50_A_Typ recht, Rechtstatsache sache)
        {
            sache.Code = recht.CODE;

            if (recht.isSetDATUM_VOM())
            {
                // DATUM_VOM is converted with ParseDate, so a malformed date throws before
                // Zeichen, Text or any MULTI entry is copied.
                sache.VonDatum = recht.DATUM_VOM.ParseDate();
            }

            if (recht.isSetZEICHEN())
            {
                sache.Zeichen = recht.ZEICHEN;
            }

            if (recht.isSetTEXT())
            {
                sache.Text = string.Join(Environment.NewLine, recht.TEXT);
            }

            if (recht.isSetMULTI())
            {
                // Each MULTI entry becomes its own MultiRechtstatsche, added in document order.
                foreach (RTS_DKZ50_A_SubTyp m in recht.MULTI)
                {
                    // Unlike the attributes from GetSubItem, this entry is added to the list only
                    // after all its fields are set, so an exception partway through leaves the
                    // current entry out of the list.
                    var multi = new MultiRechtstatsche();

                    if (m.isSetABSCDE())
                    {
                        multi.AbsenderCode = m.ABSCDE;
                    }

                    if (m.isSetRTS())
                    {
                        multi.Text = string.Join(Environment.NewLine, m.RTS);
                    }

                    if (m.isSetRTS_NAME())
                    {
                        PE_NAME_A_Typ name = m.RTS_NAME;
                        // The person fields are written into the object returned by
                        // Name.SubObject. The address fields below use Adresse.SubObject in the
                        // same way.
                        PersonenDaten daten = multi.Name.SubObject;

                        // A designation marks a legal entity. Only when it is absent is the
                        // natural-person name part read and Juristisch set to false.
                        if (name.isSetBEZEICHNUNG())
                        {
                            daten.Bezeichnung = string.Join(Environment.NewLine, name.BEZEICHNUNG);
                            daten.Juristisch = true;
                        }
                        else if (name.isSetPE_NAME_A_Typ_1())
                        {
                            daten.Juristisch = false;
                            // Juristisch is set to false before the optional parts are read, so it
                            // is false even if none of the natural-person fields is present.
                            if (name.PE_NAME_A_Typ_1.isSetGEBURTSDATUM())
                            {
                                daten.Geburtsdatum = name.PE_NAME_A_Typ_1.GEBURTSDATUM.ParseDate();
                            }

                            if (name.PE_NAME_A_Typ_1.isSetNACHNAME())
                            {
                                daten.Nachname = name.PE_NAME_A_Typ_1.NACHNAME;
                            }

                            if (name.PE_NAME_A_Typ_1.isSetVORNAME())
                            {
                                daten.Vorname = name.PE_NAME_A_Typ_1.VORNAME;
                            }

                            if (name.PE_NAME_A_Typ_1.isSetTITELVOR())
                            {
                                daten.TitelVor = name.PE_NAME_A_Typ_1.TITELVOR;
                            }

                            if (name.PE_NAME_A_Typ_1.isSetTITELNACH())
                            {
                                daten.TitelNach = name.PE_NAME_A_Typ_1.TITELNACH;
                            }
                        }
                    }

                    if (m.isSetRTS_ADRESSE())
                    {
                        var anschrift = multi.Adresse.SubObject;

                        // The address reuses SetAnschrift, so the same street-line and STELLE
                        // rules apply as for company and person addresses.
                        SetAnschrift(m.RTS_ADRESSE, anschrift);
                    }

                    if (m.isSetAUSLHG())
                    {
                        multi.AuslaendischeGericht = m.AUSLHG;
                    }

                    if (m.isSetAUSLFN())
                    {
                        multi.AuslaendischerFirmenbuchnummer = m.AUSLFN;
                    }

                    if (m.isSetBEHOERDE())
                    {
                        multi.Behoerde = m.BEHOERDE;
                    }

                    if (m.isSetFORM())
                    {
                        multi.Form = m.FORM;
                    }

                    if (m.isSetTXTZUS())
                    {
                        multi.Zusatztext = m.TXTZUS;
                    }

                    sache.MultiRechtstatschen.Add(multi);
                }
            }
        }

        /// <summary>
        /// Adds a new Funktion to the answer before filling it, so a failure partway through leaves
        /// a partly filled entry in the list.
        /// </summary>
        private static Funktion GetFunktion(AuszugAntwort antwort, FUN_Typ funTyp)
        {
            Funktion funktion = new Funktion();
            antwort.Funktionen.Add(funktion);
            // All general, paid-in, privilege and legal-fact attributes of this function go into
            // this one list, grouped by kind in the order of the blocks below.
            LxCollection<FirmenAttribut> attribute = funktion.Attribute;
            // The identifier, person key and long identifier text are each copied only when set.
            // Unset ones keep the defaults of a new Funktion.
            if (funTyp.isSetFKEN())
            {
                funktion.Funktionskennung = funTyp.FKEN;
            }

            if (funTyp.isSetPNR())
            {
                funktion.PersonenKennung = funTyp.PNR;
            }

            if (funTyp.isSetFKENTEXT())
            {
                funktion.FunktionskennungLang = funTyp.FKENTEXT;
            }

            if (funTyp.isSetFU_DKZ10())
            {
                foreach (FU_DKZ10_A_Typ dkz in funTyp.FU_DKZ10)
                {
                    // GetSubItem first copies the shared status fields and adds the item to the
                    // list, then the Set helper fills the fields specific to this entry type.
                    FunktionAllgemein fu_item = GetSubItem<FunktionAllgemein>(attribute, dkz);
                    SetFunktionAllgemein(dkz, fu_item);
                }
            }

            if (funTyp.isSetFU_DKZ11())
            {
                foreach (FU_DKZ11_A_Typ dkz in funTyp.FU_DKZ11)
                {
                    FunktionGeschaeftsfuehrerEinbezahlt ein_item = GetSubItem<FunktionGeschaeftsfuehrerEinbezahlt>(attribute, dkz);
                    SetFunktionGeschaeftsfuehrerEinbezahlt(dkz, ein_item);
                }
            }

            if (funTyp.isSetFU_DKZ12())
            {
                foreach (FU_DKZ12_A_Typ dkz in funTyp.FU_DKZ12)
                {
                    FunktionGeschaeftsfuehrerPrivileg pri_item = GetSubItem<FunktionGeschaeftsfuehrerPrivileg>(attribute, dkz);
                    SetFunktionGeschaeftsfuehrerPrivileg(dkz, pri_item);
                }
            }

            if (funTyp.isSetRECHTSTATSACHE())
            {
                foreach (RECHTSTATSACHE_Typ r in funTyp.RECHTSTATSACHE)
                {
                    if (r.isSetRTS_DKZ50())
                    {
                        foreach (RTS_DKZ50_Typ d in r.RTS_DKZ50)
                        {
                            // All facts inside one RECHTSTATSACHE group share that group's
                            // document number (UNR).
                            var recht = GetSubItem<Rechtstatsache>(attribute, d);
                            // Urkundennummer is not touched by SetRechtstatsachen, so setting it
                            // first does not change the result. It is, however, already stored if
                            // SetRechtstatsachen throws afterwards.
                            recht.Urkundennummer = r.UNR;
                            SetRechtstatsachen(d, recht);
                        }
                    }
                }
            }

            // ParseXML discards this return value. The entry added to antwort.Funktionen is what
            // carries the result.
            return funktion;
        }

        /// <summary>
        /// Fills the single company object of the answer rather than creating a new one. Every
        /// attribute kind is appended to the same Attribute list in the order of the blocks below.
        /// </summary>
        private static Firma GetFirma(AuszugAntwort antwort, FIRMA_Typ firma)
        {
            // Every company attribute kind shares this single list, so readers have to tell the
            // kinds apart by their types, not by their position.
            var attribute = antwort.Firma.SubObject.Attribute;

            if (firma.isSetFI_DKZ02())
            {
                var bez = firma.FI_DKZ02;
                foreach (FI_DKZ02_A_Typ dkz in bez)
                {
                    var info = GetSubItem<FirmaNameAuslandInfo>(attribute, dkz);
                    if (dkz.isSetBEZEICHNUNG())
                    {
                        // The designation and foreign-info lines are joined with single spaces,
                        // unlike most text fields here, which use newlines.
                        info.Name = string.Join(" ", dkz.BEZEICHNUNG);
                    }

                    if (dkz.isSetAUSLAND())
                    {
                        info.AuslandInfoText = string.Join(" ", dkz.AUSLAND);
                    }
                }
            }

            //anschrift
            if (firma.isSetFI_DKZ03())
            {
                // Each address entry becomes its own FirmenAnschrift, so a company with several
                // addresses gets one attribute per address.
                foreach (var dkz03 in firma.FI_DKZ03)
                {
                    var item = GetSubItem<FirmenAnschrift>(attribute, dkz03);
                    SetAnschrift(dkz03, item);
                }
            }

            if (firma.isSetFI_DKZ04())
            {
                foreach (var dkz in firma.FI_DKZ04)
                {
                    // Legal data attributes get their period and text through SetTexte.
                    var text = GetSubItem<FirmenRechtsdaten>(attribute, dkz);
                    SetTexte(dkz, text);
                }
            }

            if (firma.isSetFI_DKZ05())
            {
                // Entries without text are skipped entirely, so no empty attribute is added. The
                // same filter is applied in the other Where clauses below.
                foreach (var dkz in firma.FI_DKZ05.Where(a => a.isSetTEXT()))
                {
                    // TEXT is known to be set here because of the Where filter, so the join always
                    // has input.
                    var text = GetSubItem<FirmenGeschaeftszweig>(attribute, dkz);
                    text.Text = string.Join(Environment.NewLine, dkz.TEXT);
                }
            }

            if (firma.isSetFI_DKZ06())
            {
                foreach (var dkz06 in firma.FI_DKZ06)
                {
                    var sitz = GetSubItem<FirmenSitz>(attribute, dkz06);
                    SetSitz(dkz06, sitz);
                }
            }

            if (firma.isSetFI_DKZ07())
            {
                // Entries without RECHTSFORM are filtered out before GetSubItem, so SetRechtsForm
                // never receives an unset code and text element.
                foreach (var dkz07 in firma.FI_DKZ07.Where(a => a.isSetRECHTSFORM()))
                {
                    var rechtform = GetSubItem<FirmenRechtsform>(attribute, dkz07);
                    SetRechtsForm(dkz07.RECHTSFORM, rechtform);
                }
            }

            if (firma.isSetFI_DKZ09())
            {
                foreach (var dkz09 in firma.FI_DKZ09)
                {
                    var his = GetSubItem<FirmenHistorischeDaten>(attribute, dkz09);
                    SetHistorischeDaten(dkz09, his);
                }
            }

            if (firma.isSetFI_DKZ16())
            {
                // Only entries whose AUSLSTAT is set are passed on to SetPersonalStatut.
                foreach (var dkz16 in firma.FI_DKZ16.Where(a => a.isSetAUSLSTAT()))
                {
                    var stat = GetSubItem<FirmenPersonalStatut>(attribute, dkz16);
                    SetPersonalStatut(dkz16.AUSLSTAT, stat);
                }
            }

            if (firma.isSetFI_DKZ17())
            {
                foreach (FI_DKZ17_A_Typ dkz in firma.FI_DKZ17)
                {
                    var item = GetSubItem<FirmenAuslaendischeFirmenDaten>(attribute, dkz);
                    SetAuslaendischeDaten(dkz, item);
                }
            }

            if (firma.isSetFI_DKZ20())
            {
                foreach (FI_DKZ20_A_Typ dkz in firma.FI_DKZ20)
                {
                    var kap = GetSubItem<FirmenKapital>(attribute, dkz);
                    SetKapital(dkz, kap);
                }
            }

            if (firma.isSetFI_DKZ21())
            {
                foreach (FI_DKZ21_A_Typ dkz in firma.FI_DKZ21)
                {
                    var kap = GetSubItem<FirmenAktien>(attribute, dkz);
                    SetAktien(dkz, kap);
                }
            }

            if (firma.isSetFI_DKZ22())
            {
                // The stock exchange value is copied as a single string without joining, unlike
                // the homepage list below.
                foreach (var typ in firma.FI_DKZ22.Where(a => a.isSetBOERSE()))
                {
                    var boerse = GetSubItem<FirmenBoerse>(attribute, typ);
                    boerse.Text = typ.BOERSE;
                }
            }

            if (firma.isSetFI_DKZ25())
            {
                foreach (var typ in firma.FI_DKZ25.Where(a => a.isSetHOMEPAGE()))
                {
                    var hp = GetSubItem<FirmenHomepage>(attribute, typ);
                    // Several homepages are joined with a comma and a space into one Text.
                    hp.Text = string.Join(", ", typ.HOMEPAGE);
                }
            }

            if (firma.isSetFI_DKZ30())
            {
                foreach (var dkz in firma.FI_DKZ30)
                {
                    var abschluss = GetSubItem<FirmenJahresabschluss>(attribute, dkz);
                    SetJahresAbschluss(dkz, abschluss);
                }
            }

            if (firma.isSetFI_DKZ31())
            {
                // The balance-sheet value JJBILANZ is stored as text. Entries without it are
                // skipped by the filter.
                foreach (var dkz in firma.FI_DKZ31.Where(a => a.isSetJJBILANZ()))
                {
                    var bilanz = GetSubItem<FirmenStichtagJahresabschluss>(attribute, dkz);
                    bilanz.Text = dkz.JJBILANZ;
                }
            }

            if (firma.isSetFI_DKZ32())
            {
                foreach (var dkz in firma.FI_DKZ32)
                {
                    var ab = GetSubItem<FirmenKonzernabschluss>(attribute, dkz);
                    SetKonzernAbschluss(dkz, ab);
                }
            }

            if (firma.isSetFI_DKZ33())
            {
                // Same as the FI_DKZ31 block, for group balance-sheet entries, with the value
                // taken from KOBILANZ.
                foreach (var dkz in firma.FI_DKZ33.Where(a => a.isSetKOBILANZ()))
                {
                    var bilanz = GetSubItem<FirmenStichtagKonzernabschluss>(attribute, dkz);
                    bilanz.Text = dkz.KOBILANZ;
                }
            }

            if (firma.isSetFI_DKZ34())
            {
                foreach (var dkz in firma.FI_DKZ34)
                {
                    var rev = GetSubItem<FirmenRevision>(attribute, dkz);
                    SetRevision(dkz, rev);
                }
            }

            if (firma.isSetFI_DKZ40())
            {
                foreach (var dkz in firma.FI_DKZ40.Where(a => a.isSetTEXT()))
                {
                    var vert = GetSubItem<FirmenVertretrungsbefugnis>(attribute, dkz);
                    vert.Text = string.Join(Environment.NewLine, dkz.TEXT);
                }
            }

            if (firma.isSetFI_DKZ41())
            {
                foreach (var dkz in firma.FI_DKZ41.Where(a => a.isSetTEXT()))
                {
                    var bek = GetSubItem<FirmenBekanntmachung>(attribute, dkz);
                    bek.Text = string.Join(Environment.NewLine, dkz.TEXT);
                }
            }

            if (firma.isSetFI_DKZ42())
            {
                foreach (var dkz in firma.FI_DKZ42.Where(a => a.isSetTEXT()))
                {
                    var vers = GetSubItem<FirmenVersichungszweige>(attribute, dkz);
                    vers.Text = string.Join(Environment.NewLine, dkz.TEXT);
                }
            }

            if (firma.isSetFI_DKZ43())
            {
                foreach (var dkz in firma.FI_DKZ43.Where(a => a.isSetTEXT()))
                {
                    var sonst = GetSubItem<FirmenSonstigeBestimmungen>(attribute, dkz);
                    sonst.Text = string.Join(Environment.NewLine, dkz.TEXT);
                }
            }

            if (firma.isSetFI_DKZ44())
            {
                foreach (var dkz in firma.FI_DKZ44.Where(a => a.isSetTEXT()))
                {
                    var sonst = GetSubItem<FirmenStiftungszweck>(attribute, dkz);
                    sonst.Text = string.Join(Environment.NewLine, dkz.TEXT);
                }
            }

            if (firma.isSetFI_DKZ45())
            {
                foreach (var dkz in firma.FI_DKZ45.Where(a => a.isSetTEXT()))
                {
                    var sonst = GetSubItem<FirmenGegenstand>(attribute, dkz);
                    sonst.Text = string.Join(Environment.NewLine, dkz.TEXT);
                }
            }

            if (firma.isSetRECHTSTATSACHE())
            {
                // Company-level legal facts use the same UNR-per-group rule as those inside
                // functions, branches and persons.
                foreach (RECHTSTATSACHE_Typ typ in firma.RECHTSTATSACHE)
                {
                    if (typ.isSetRTS_DKZ50())
                    {
                        foreach (RTS_DKZ50_Typ dkz in typ.RTS_DKZ50)
                        {
                            var recht = GetSubItem<Rechtstatsache>(attribute, dkz);
                            recht.Urkundennummer = typ.UNR;
                            SetRechtstatsachen(dkz, recht);
                        }
                    }
                }
            }

            // The return value is SubObject itself, which is the same object that was filled
            // through the attribute list above.
            return antwort.Firma.SubObject;
        }

        /// <summary>
        /// Adds a new branch to the answer before filling it. The number is copied only when ZNR is
        /// set.
        /// </summary>
        private static Zweigniederlassung GetZweigniederlassung(AuszugAntwort antwort, ZWL_Typ zwl)
        {
            // A new branch is created for each ZWL element. The caller appends them in response
            // order.
            Zweigniederlassung zwls = new Zweigniederlassung();
            antwort.Zweigniederlassungen.Add(zwls);
            if (zwl.isSetZNR())
            {
                zwls.Nummer = zwl.ZNR;
            }

            var attributes = zwls.Attribute;

            if (zwl.isSetZW_DKZ02())
            {
                foreach (ZW_DKZ02_A_Typ z in zwl.ZW_DKZ02)
                {
                    var name = GetSubItem<ZweigniederlassungName>(attributes, z);
                    // Several name lines of a branch are joined with a comma and a space into one
                    // Text.
                    name.Text = string.Join(", ", z.BEZEICHNUNG);
                }
            }

            if (zwl.isSetZW_DKZ03())
            {
                foreach (var dkz03 in zwl.ZW_DKZ03)
                {
                    var item = GetSubItem<FirmenAnschrift>(attributes, dkz03);
                    SetAnschrift(dkz03, item);
                }
            }

            if (zwl.isSetZW_DKZ04())
            {
                foreach (var typ in zwl.ZW_DKZ04)
                {
                    // Branch legal data reuses SetTexte, so period and text follow the same rules
                    // as the company's.
                    var text = GetSubItem<ZweigniederlassungRechtsdaten>(attributes, typ);
                    SetTexte(typ, text);
                }
            }

            if (zwl.isSetZW_DKZ05())
            {
                foreach (var typ in zwl.ZW_DKZ05.Where(a => a.isSetTEXT()))
                {
                    var text = GetSubItem<ZweigniederlassungTaetigkeit>(attributes, typ);
                    text.Text = string.Join(Environment.NewLine, typ.TEXT);
                }
            }

            if (zwl.isSetZW_DKZ06())
            {
                foreach (ZW_DKZ06_A_Typ dkz in zwl.ZW_DKZ06)
                {
                    var sitz = GetSubItem<ZweigniederlassungSitz>(attributes, dkz);
                    // Branch seats reuse SetSitz, which accepts the branch entry type as a
                    // DKZ06_A_Typ.
                    SetSitz(dkz, sitz);
                }
            }

            if (zwl.isSetZW_DKZ09())
            {
                foreach (var dkz09 in zwl.ZW_DKZ09)
                {
                    var his = GetSubItem<ZweigniederlassungHistorischeDaten>(attributes, dkz09);
                    SetHistorischeDaten(dkz09, his);
                }
            }

            if (zwl.isSetRECHTSTATSACHE())
            {
                foreach (var typ in zwl.RECHTSTATSACHE)
                {
                    if (typ.isSetRTS_DKZ50())
                    {
                        foreach (var dkz in typ.RTS_DKZ50)
                        {
                            var recht = GetSubItem<Rechtstatsache>(attributes, dkz);
                            recht.Urkundennummer = typ.UNR;
                            SetRechtstatsachen(dkz, recht);
                        }
                    }
                }
            }

            return zwls;
        }

        /// <summary>
        /// Mirrors the name handling in SetRechtstatsachen. A designation means a legal entity;
        /// otherwise the natural-person parts are used. Juristisch is left untouched in the second
        /// case.
        /// </summary>
        private static void SetPersonenDaten(PE_DKZ02_A_Typ dkz02, PersonenDaten daten)
        {
            if (dkz02.isSetBEZEICHNUNG())
            {
                daten.Juristisch = true;
                daten.Bezeichnung = string.Join(Environment.NewLine, dkz02.BEZEICHNUNG);
            }
            else if (dkz02.isSetPE_NAME_A_Typ_1())
            {
                var pers_name = dkz02.PE_NAME_A_Typ_1;
                if (pers_name.isSetTITELVOR())
                {
                    daten.TitelVor = pers_name.TITELVOR;
                }

                if (pers_name.isSetTITELNACH())
                {
                    daten.TitelNach = pers_name.TITELNACH;
                }

                if (pers_name.isSetVORNAME())
                {
                    daten.Vorname = pers_name.VORNAME;
                }

                if (pers_name.isSetNACHNAME())
                {
                    daten.Nachname = pers_name.NACHNAME;
                }

                if (pers_name.isSetGEBURTSDATUM())
                {
                    daten.Geburtsdatum = pers_name.GEBURTSDATUM.ParseDate();
                }
            }
        }

        /// <summary>
        /// Foreign register numbers and courts are joined with a comma and a space. The legal form
        /// contributes code and text together, while AUSL_SITZ is copied as a single value without
        /// joining.
        /// </summary>
        private static void SetPersonenAuslaendischeDaten(PE_DKZ06_A_Typ dkz06, PersonenAuslaendischeDaten daten)
        {
            if (dkz06.isSetAUSL_FN())
            {
                daten.Nummer = string.Join(", ", dkz06.AUSL_FN);
            }

            if (dkz06.isSetAUSL_HG())
            {
                daten.Behoerde = string.Join(", ", dkz06.AUSL_HG);
            }

            if (dkz06.isSetAUSL_FORM())
            {
                daten.RechtsformCode = dkz06.AUSL_FORM.CODE;
                daten.RechtsformText = dkz06.AUSL_FORM.TEXT;
            }

            if (dkz06.isSetAUSL_SITZ())
            {
                daten.Sitz = dkz06.AUSL_SITZ;
            }
        }

        /// <summary>
        /// Adds a new person to the answer before filling it, in the same way as functions and
        /// branches.
        /// </summary>
        private static Person GetPerson(AuszugAntwort antwort, PER_Typ per)
        {
            // Each PER element becomes one Person. The person key PNR is optional and is copied
            // only when set.
            Person person = new Person();
            antwort.Personen.Add(person);
            if (per.isSetPNR())
            {
                person.Personenkennung = per.PNR;
            }

            var attribute = person.Attribute;
            if (per.isSetPE_DKZ02())
            {
                foreach (var dkz02 in per.PE_DKZ02)
                {
                    // Each name entry becomes its own PersonenDaten attribute, filled by
                    // SetPersonenDaten.
                    var item = GetSubItem<PersonenDaten>(attribute, dkz02);
                    SetPersonenDaten(dkz02, item);
                }
            }

            if (per.isSetPE_DKZ03())
            {
                foreach (var dkz03 in per.PE_DKZ03)
                {
                    var item = GetSubItem<FirmenAnschrift>(attribute, dkz03);
                    SetAnschrift(dkz03, item);
                }
            }

            if (per.isSetPE_DKZ06())
            {
                foreach (var typ in per.PE_DKZ06)
                {
                    var item = GetSubItem<PersonenAuslaendischeDaten>(attribute, typ);
                    SetPersonenAuslaendischeDaten(typ, item);
                }
            }

            if (per.isSetPE_DKZ09())
            {
                // Only entries with a register number PE_FNR become attributes. The number is
                // stored as Text.
                foreach (var dkz09 in per.PE_DKZ09.Where(a => a.isSetPE_FNR()))
                {
                    var pnr = GetSubItem<PersonenFirmenbuchnummer>(attribute, dkz09);
                    pnr.Text = dkz09.PE_FNR;
                }
            }

            if (per.isSetRECHTSTATSACHE())
            {
                foreach (var typ in per.RECHTSTATSACHE)
                {
                    if (typ.isSetRTS_DKZ50())
                    {
                        foreach (var dkz in typ.RTS_DKZ50)
                        {
                            var recht = GetSubItem<Rechtstatsache>(attribute, dkz);
                            recht.Urkundennummer = typ.UNR;
                            SetRechtstatsachen(dkz, recht);
                        }
                    }
                }
            }

            return person;
        }

        /// <summary>
        /// VNR, VOLLZUGSDATUM and AZ are read without an isSet check, unlike the optional court,
        /// application text and receipt date.
        /// </summary>
        private static Vollzugsuebersicht GetVollzusgsUebersicht(VOLLZ_Typ vollz, AuszugAntwort antwort)
        {
            // The entry is added before its fields are read, so if the unchecked VOLLZUGSDATUM is
            // missing or malformed, ParseDate throws and leaves a partly filled entry in the list.
            Vollzugsuebersicht vu = new Vollzugsuebersicht();
            antwort.Vollzugsuebersichten.Add(vu);
            vu.Vollzugsnummer = vollz.VNR;
            vu.Vollzugsdatum = vollz.VOLLZUGSDATUM.ParseDate();

            if (vollz.isSetHG())
            {
                // The commercial court contributes code and name together, and only when HG is
                // set.
                vu.HandelsgerichtCode = vollz.HG.CODE;
                vu.HandelsgerichtName = vollz.HG.TEXT;
            }

            vu.Aktenzeichen = vollz.AZ;
            if (vollz.isSetANTRAGSTEXT())
            {
                vu.AntragsText = string.Join(Environment.NewLine, vollz.ANTRAGSTEXT);
            }

            if (vollz.isSetEINGELANGTAM())
            {
                vu.EingelangtAm = vollz.EINGELANGTAM.ParseDate();
            }

            return vu;
        }

        /// <summary>
        /// Each IDENT element becomes one Ident, which is added to the answer before its fields are
        /// copied.
        /// </summary>
        private static Ident GetIdent(IDENT_Typ ident, AuszugAntwort antwort)
        {
            Ident id = new Ident();
            antwort.Idente.Add(id);
            if (ident.isSetZNR())
            {
                id.Nummer = ident.ZNR;
            }

            // IDENTNUMMER is copied unconditionally. ZNR is optional.
            id.IdentNummer = ident.IDENTNUMMER;
            return id;
        }

        /// <summary>
        /// Decoding runs on the calling thread; only filling the bound entities runs on the
        /// dispatcher. A decode exception is not caught here and reaches ParseFrom, which records
        /// it as a warning.
        /// </summary>
        private void ParseXML(Stream stream, ExcerptRequestResult result)
        {
            // The stream has already been read by XmlHelper.IsXml, so it is rewound before
            // decoding.
            stream.Position = 0;
            // decodeDocument reads the whole response into the generated object before any entity
            // is touched, so a decoding error leaves the excerpt's answer unchanged.
            AUSZUG_V2_RESPONSE_CC dcumentIn = new AUSZUG_V2_RESPONSE_CC();
            dcumentIn.decodeDocument(new System.Xml.XmlTextReader(stream));
            // The cast gives null for an excerpt that is not an Auszug. That case fails only
            // inside the dispatcher lambda and ends up in its catch.
            var auszug = Excerpt as Auszug;

            InvokeOnDispatcher.Invoke(() =>
            {
                try
                {
                    // Drops any previous answer so that lists from an earlier parse are not
                    // appended to.
                    auszug.Antwort = null;

                    // Every builder below receives this same answer object, and all of them fill
                    // it in place.
                    AuszugAntwort aus = auszug.Antwort.SubObject;
                    AUSZUGRESPONSE_Typ r = dcumentIn.AUSZUG_V2_RESPONSE;

                    if (r.isSetSTICHTAG())
                    {
                        // The reporting date is converted with ParseDate. Extent and register
                        // number are copied as they are.
                        aus.Stichtag = r.STICHTAG.ParseDate();
                    }

                    if (r.isSetUMFANG())
                    {
                        aus.Umfang = r.UMFANG;
                    }

                    if (r.isSetFNR())
                    {
                        aus.Nummer = r.FNR;
                    }

                    // The company is filled first. Functions, branches, persons, filings and
                    // identifiers follow in response order, each appended to its own list.
                    if (r.isSetFIRMA())
                    {
                        // The company is filled directly into aus.Firma.SubObject, so there is one
                        // company per answer however often FIRMA data appears.
                        GetFirma(aus, r.FIRMA);
                    }

                    if (r.isSetFUN())
                    {
                        foreach (FUN_Typ fun in r.FUN)
                        {
                            GetFunktion(aus, fun);
                        }
                    }

                    if (r.isSetZWL())
                    {
                        foreach (ZWL_Typ zwl in r.ZWL)
                        {
                            GetZweigniederlassung(aus, zwl);
                        }
                    }

                    if (r.isSetPER())
                    {
                        foreach (PER_Typ per in r.PER)
                        {
                            GetPerson(aus, per);
                        }
                    }

                    if (r.isSetVOLLZ())
                    {
                        foreach (VOLLZ_Typ vollz in r.VOLLZ)
                        {
                            // A missing or malformed filing date in any entry ends the fill here,
                            // so later filings, identifiers and the fingerprint are skipped.
                            GetVollzusgsUebersicht(vollz, aus);
                        }
                    }

                    if (r.isSetIDENT())
                    {
                        foreach (IDENT_Typ ident in r.IDENT)
                        {
                            GetIdent(ident, aus);
                        }
                    }

                    // The fingerprint hashes "FN " plus the upper-cased excerpt number. For
                    // example, number "123456a" is hashed as "FN 123456A".
                    Excerpt.DataFingerprints.Add(new DataFingerprint
                    {
                        Fingerprint = ("FN " + auszug.Nummer.ToUpperInvariant()).ComputeHash()
                    });
                }
                catch (Exception e)
                {
                    // An exception stops filling at that point, so entities added before it remain
                    // in the answer.
                    result.AddWarning(new DetailedMessage(null, FirmenbuchXmlRes.ParsingFailed, e.ToString()));
                }
            });
        }

        /// <summary>
        /// Reads one of two page layouts. A "druckbereich" div holds insolvency details; otherwise
        /// a table with "gisazahl" cells holds trade-licence entries. A page with neither leaves
        /// the answer unchanged.
        /// </summary>
        private void ParseHTML(Stream stream, ExcerptRequestResult result)
        {
            // The stream has already been read by XmlHelper.IsXml, so it is rewound before
            // loading.
            stream.Position = 0;
            // As in ParseXML, a non-Auszug excerpt gives null here, and the failure is caught
            // inside the lambda.
            var auszug = Excerpt as Auszug;

            InvokeOnDispatcher.Invoke(() =>
            {
                try
                {
                    // Unlike ParseXML, the answer is not reset, so insolvency rows and licence
                    // rows are appended to whatever InsolvenzDaten.Daten and GisaDaten already
                    // hold.
                    AuszugAntwort auszugi = auszug.Antwort.SubObject;
                    InsolvenzDaten insolvenz = auszugi.InsolvenzDaten.SubObject;

                    HtmlDocument html = new HtmlDocument();
                    // The page is always decoded as UTF-8, whatever encoding the page itself
                    // declares.
                    html.Load(stream, Encoding.UTF8);

                    // The first div with id druckbereich anywhere in the page selects the
                    // insolvency layout, and the licence layout is tried only without it.
                    HtmlNode druck = html.DocumentNode.SelectSingleNode("//div[@id='druckbereich']");
                    if (druck != null)
                    {
                        // In HtmlAgilityPack, SelectNodes returns null when nothing matches. A
                        // druckbereich page without title divs, headers or dl elements therefore
                        // throws, and that ends as a warning. Titles are trimmed and joined with
                        // newlines.
                        HtmlNodeCollection titelNode = druck.SelectNodes(".//div[@class='druckedititle zentriert']");
                        insolvenz.Titel = string.Join(Environment.NewLine, titelNode.Select(a => a.InnerText?.Trim()));

                        HtmlNodeCollection headers = druck.SelectNodes(".//div[@class='zeilehead']");
                        // The first header is taken as the upper one and the last as the lower
                        // one. With a single header, both get the same text.
                        insolvenz.ObererHeader = headers.FirstOrDefault()?.InnerText;
                        insolvenz.UntererHeader = headers.LastOrDefault()?.InnerText;

                        HtmlNodeCollection dls = druck.SelectNodes(".//dl");
                        StringBuilder sb = new StringBuilder();
                        // Each dl element becomes one InsolvenzZeile: the first dt is the label,
                        // and the text children of the first dd are the data.
                        foreach (HtmlNode dl in dls)
                        {
                            InsolvenzZeile zeile = new InsolvenzZeile();
                            // One StringBuilder is reused for all rows, so it is cleared first,
                            // otherwise each row would carry the text of the previous ones.
                            sb.Clear();
                            string title = dl.SelectSingleNode(".//dt")?.InnerText;
                            var tex = dl.SelectSingleNode(".//dd").ChildNodes;
                            foreach (var dd in tex)
                            {
                                if (dd.NodeType == HtmlNodeType.Text)
                                {
                                    // Only direct text children of dd are kept, one per line. Text
                                    // inside child elements is ignored.
                                    sb.AppendLineBefore(dd.InnerText?.Trim());
                                }
                            }
                            // Strips colons from the label, so "Schuldner:" becomes "Schuldner".
                            zeile.Titel = title.Replace(":", string.Empty);
                            zeile.Daten = sb.ToString();
                            insolvenz.Daten.Add(zeile);
                        }
                    }
                    else
                    {
                        // Only the first licence-number cell in the page is used to locate the
                        // enclosing pre. The table rows are read afterwards from inside that pre.
                        HtmlNode ta = html.DocumentNode.SelectSingleNode("//td[@class='gisazahl']");

                        if (ta != null)
                        {
                            // The licence table and company name sit inside the nearest enclosing
                            // pre element of the first licence-number cell.
                            HtmlNode pre = GetParentNode(ta, "pre");

                            if (pre != null)
                            {
                                // The strong element marks where the company name starts, and the
                                // loop below walks its following siblings.
                                var strong = pre.SelectSingleNode(".//strong");

                                string text = null;

                                // The company name is the first non-blank text node after the
                                // strong element. At most 11 siblings are inspected.
                                for (int i = 0; text == null && i <= 10; i++)
                                {
                                    // Each pass moves one sibling forward. The loop ends as soon
                                    // as text is found, or after the eleventh sibling.
                                    strong = strong.NextSibling;
                                    if (strong.NodeType == HtmlNodeType.Text && !string.IsNullOrWhiteSpace(strong.InnerText))
                                    {
                                        text = strong.InnerText.Trim();
                                    }
                                }

                                // When no non-blank text was found, GisaFirmenName is left as it
                                // was.
                                if (!string.IsNullOrWhiteSpace(text))
                                {
                                    // InnerText keeps HTML entities, so they are decoded here.
                                    auszugi.GisaFirmenName = HttpUtility.HtmlDecode(text.Trim());
                                }

                                HtmlNode table = pre.SelectSingleNode(".//table");
                                if (table != null)
                                {
                                    // The first row is the header row.
                                    var gisaZeilen = table.SelectNodes(".//tr").Skip(1);

                                    foreach (var gisaZeile in gisaZeilen)
                                    {
                                        GisaZeile gis = new GisaZeile();
                                        // The licence number is the first text node inside the
                                        // row's number cell, trimmed. It is null when that cell
                                        // has no text node.
                                        var gisaZahl = gisaZeile.SelectSingleNode(".//td[@class='gisazahl']");
                                        gis.GisaZahl = gisaZahl.SelectSingleNode(".//text()")?.InnerText?.Trim();

                                        var gisabe = gisaZeile.SelectSingleNode(".//td[@class='gisabezeich']");

                                        // Fragments are trimmed and separated by single spaces.
                                        // For example, "  Handel " and "mit Waren" give "Handel
                                        // mit Waren".
                                        string gisab = String.Empty;

                                        var gisabs = gisabe.SelectNodes(".//text()");
                                        // Non-blank text fragments of the description cell are
                                        // trimmed and joined with single spaces.
                                        foreach (HtmlNode hn in gisabs)
                                        {
                                            if (!string.IsNullOrWhiteSpace(hn.InnerText))
                                            {
                                                if (gisab.Length > 0)
                                                {
                                                    gisab += " ";
                                                }

                                                gisab += hn.InnerText.Trim();
                                            }
                                        }

                                        if (!string.IsNullOrWhiteSpace(gisab))
                                        {
                                            // Entities are decoded after joining, so "A &amp; B"
                                            // is stored as "A & B". A description that stays blank
                                            // leaves GisaBezeichnung unset.
                                            gis.GisaBezeichnung = HttpUtility.HtmlDecode(gisab);
                                        }

                                        // Every anchor in the row's link cell is inspected, and
                                        // each one's href goes either to HistoryLink or to Link.
                                        var gisaLink = gisaZeile.SelectSingleNode(".//td[@class='gisalink']").SelectNodes(".//a");
                                        foreach (HtmlNode arg in gisaLink)
                                        {
                                            string link = arg.Attributes["href"].Value;
                                            // The link caption decides the target. The history
                                            // link is recognised by its German caption, and any
                                            // other link goes to Link, where the last one wins.
                                            if (arg.InnerText.Contains("GISA-Auszug mit historischen Daten"))
                                            {
                                                gis.HistoryLink = link;
                                            }
                                            else
                                            {
                                                gis.Link = link;
                                            }
                                        }

                                        // The row is appended after both links are assigned, so
                                        // each row appears once, even when it has several anchors.
                                        auszugi.GisaDaten.Add(gis);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // As in ParseXML, rows added before the exception stay in the answer.
                    result.AddWarning(new DetailedMessage(null, FirmenbuchXmlRes.ParsingFailed, e.ToString()));
                }
            });
        }

        /// <summary>
        /// Always returns true. Every failure is reported only as a warning on the result.
        /// </summary>
        public override bool ParseFrom(System.IO.Stream stream, ExcerptRequestResult result)
        {
            // Never set to false, so callers cannot tell a failed parse from the return value.
            // They can only tell from the warnings on the result.
            bool parsed = true;

            try
            {
                // IsXml consumes part of the stream, which is why both parse methods reset
                // Position to 0 before reading.
                if (XmlHelper.IsXml(stream))
                {
                    ParseXML(stream, result);
                }
                else
                {
                    ParseHTML(stream, result);
                }
            }
            catch (Exception e)
            {
                // Reached for exceptions thrown outside the dispatcher lambdas, for example by
                // IsXml or by decodeDocument. Failures inside the lambdas are already caught
                // there.
                result.AddWarning(new DetailedMessage(null, FirmenbuchXmlRes.ParsingFailed, e.ToString()));
                return parsed;
            }

            return parsed;
        }

        /// <summary>
        /// Walks upward from the parent and returns the nearest ancestor named name, or null when
        /// the root is reached first. The node itself is never considered.
        /// </summary>
        internal static HtmlNode GetParentNode(HtmlNode node, string name)
        {
            // Reaching the root without a match returns null, which the caller checks before
            // reading the pre element.
            if (node.ParentNode == null)
            {
                return null;
            }

            if (node.ParentNode.Name != name)
            {
                // The search recurses one level per ancestor. For a td whose ancestors are tr,
                // table and then pre, it recurses twice and returns the pre.
                return GetParentNode(node.ParentNode, name);
            }

            // The first matching ancestor wins, so with nested pre elements the innermost one is
            // returned.
            return node.ParentNode;
        }
    }
}
