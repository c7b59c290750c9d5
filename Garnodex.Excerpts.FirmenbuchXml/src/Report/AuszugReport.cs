/*
 * Converts a Firmenbuch excerpt object into an XmlDocument and pairs it with the path of a XAML
 * template in a ReportResult; no rendering happens here. GetExcerptReport walks the response in a
 * fixed order: insolvency and trade-register blocks, the company's attributes, persons, functions,
 * branches, the list of executed entries, and the ident numbers. Flags and summary values go
 * straight onto one root element. Each repeated item becomes a TableRow from GetRow inside a Table
 * that GetTableElement finds or creates per runtime type name and parent, so rows of the same
 * class collect in one table. Local variables link the passes: the person loop fills the name maps
 * that the function loop reads, and the legal-form code taken from the company attributes chooses
 * the capital headings and decides whether capital totals are written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.Excerpts.FirmenbuchXml.Report
{
    /// <summary>
    /// Exported through MEF as IExcerptReport under two contract names that differ only in the
    /// text/xml or application/xml suffix after the Auszug entity's full name, so a lookup under
    /// either name finds this class.
    /// </summary>
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.Auszug_text/xml", typeof(IExcerptReport))]
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.Auszug_application/xml", typeof(IExcerptReport))]
    public class AuszugReport : IExcerptReport
    {




        /// <summary>
        /// Returns true for every object and file without inspecting them, so the only type check
        /// is the cast inside GetExcerptReport.
        /// </summary>
        public bool CanGenerateReport(LxObject obj, LxFile item)
        {
            return true;
        }

     
        /// <summary>
        /// Builds the legal-form validity sentence from the Von and Bis dates, then appends the
        /// free text on a new line. Example: Von 01.03.2010, Bis null, Text "X" gives "Rechtsform
        /// besteht seit 01.03.2010" followed by a line "X". Both FirmenRechtsdaten and
        /// ZweigniederlassungRechtsdaten are passed in here as FirmenText.
        /// </summary>
        private static string GetTextFromRechtsDaten(FirmenText rd)
        {
            string text = null;
            
            // Three cases: only Von set gives "besteht seit", both set give "bestand von … bis",
            // and every other case, including Von null, gives "bestand bis". When both dates are
            // null, that last sentence ends with no date, because the null-conditional ToString
            // yields null and the interpolation inserts nothing.
            if (rd.Von!=null && rd.Bis==null)
                text = $"Rechtsform besteht seit {rd.Von?.ToString("dd.MM.yyyy")}";
            else if (rd.Von != null && rd.Bis != null)
                text = $"Rechtsform bestand von {rd.Von?.ToString("dd.MM.yyyy")} bis {rd.Bis?.ToString("dd.MM.yyyy")}";
            else
                text = $"Rechtsform bestand bis {rd.Bis?.ToString("dd.MM.yyyy")}";

            // The free text is appended only when it has visible characters, and it is separated
            // from the date sentence by Environment.NewLine.
            if (!string.IsNullOrWhiteSpace(rd.Text))
            {
                if(!string.IsNullOrWhiteSpace(text))
                    text += Environment.NewLine;
                text += rd.Text;
            }

            return text;
        }

        /// <summary>
        /// Formats an address as lines: street, an optional country prefix with postcode and town,
        /// then the Zustellbar line. Blank parts are skipped, so an address with only a town yields
        /// just that town after the leading line breaks. The same helper serves company, person and
        /// branch addresses.
        /// </summary>
        private static string GetTextFromAnschrift(FirmenAnschrift anschrift)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine();
            if (!string.IsNullOrWhiteSpace(anschrift.StrasseHausnummer))
                sb.AppendLine(anschrift.StrasseHausnummer);
            // The country code is written with AppendFormat, not AppendLine, so it becomes a
            // prefix on the postcode line. A Staat of "DEU" with PLZ "10115" and Ort "Berlin"
            // gives "DEU-10115 Berlin". Addresses whose Staat is "AUT" get no prefix. If neither
            // PLZ nor Ort is set, the prefix runs straight into the Zustellbar line or ends the
            // text.
            if (!string.IsNullOrWhiteSpace(anschrift.Staat) && anschrift.Staat != "AUT")
                sb.AppendFormat("{0}-",anschrift.Staat);

            // Postcode and town share one line, separated by a space when both are present;
            // otherwise whichever one exists stands alone.
            if (!string.IsNullOrWhiteSpace(anschrift.PLZ) && !string.IsNullOrWhiteSpace(anschrift.Ort))
                sb.AppendLine(anschrift.PLZ + " " + anschrift.Ort);
            else if (!string.IsNullOrWhiteSpace(anschrift.PLZ))
                sb.AppendLine(anschrift.PLZ);
            else if (!string.IsNullOrWhiteSpace(anschrift.Ort))
                sb.AppendLine(anschrift.Ort);

            if (!string.IsNullOrWhiteSpace(anschrift.Zustellbar))
                sb.AppendLine(anschrift.Zustellbar);
            // The two empty lines added first and any trailing line break from the last AppendLine
            // go through TrimLineBreaks before the address is returned.
            return sb.ToString().TrimLineBreaks();
        }
        /// <summary>
        /// Generate a report for an arbitrary LxObject
        /// </summary>
        /// <param name="obj">An LxObject</param>
        /// <returns>A Report - IO Streams and the like</returns>
        public ReportResult GetExcerptReport(LxObject obj, LxFile item)
        {
            // Options tell the caller to use the XML data. The template path is
            // ProgramDir/Template/ followed by the Auszug entity's full type name and ".xaml", so
            // renaming or moving that class changes the file that must exist.
            ReportResult result = new ReportResult
            {
                Options = ReportOptions.UseXmlData,
                Template = Path.Combine(LxApp.Instance.ProgramDir, "Template", $"{typeof(Entities.Auszug).FullName}.xaml"),
                XmlDocument = new XmlDocument()
            };
            // obj must be an Auszug. For any other type or for null, the as-cast yields null and
            // the next line throws NullReferenceException before anything is built.
            Entities.Auszug excerp = obj as Entities.Auszug;
            AuszugAntwort antwort = excerp.Antwort.SubObject;
           
            // The template check comes before any XML is filled, so a missing file aborts with
            // FileNotFoundException carrying the full path.
            if (!File.Exists(result.Template)) throw new FileNotFoundException("Template " + result.Template + " not found", result.Template);

            string serviceName = null;
            // The service name is looked up only for a non-empty requester Guid. It stays null
            // when there is no requester or when GetServiceByRequester returns null, thanks to the
            // null-conditional Name access.
            if (excerp.UsedRequesterId != null && excerp.UsedRequesterId != Guid.Empty)
            {
                serviceName = ExcerptRequester.GetServiceByRequester((Guid)excerp.UsedRequesterId)?.Name;
            }

            // Only the root element carries this namespace. Tables from GetTableElement are
            // created with an empty namespace, and rows from GetRow with the single-argument
            // CreateElement.
            XmlElement root = result.XmlDocument.CreateElement("root", "http://garnodex.example/Garnodex/Excerpts/Entities/FirmenbuchXml");
            result.XmlDocument.AppendChild(root);
            root.SetXmlElementWithValueIfNotNull("VST", serviceName);
            // Show_Ins is 1 when the requested scope includes the insolvency flag or when an
            // insolvency title came back anyway, so data is shown even if it was not asked for.
            // The insolvency sub-object is dereferenced here unconditionally, so it must not be
            // null.
            root.SetXmlElementWithValueIfNotNull("Show_Ins", excerp.Umfang.HasFlag(AuszugUmfang.InsolvenzDaten) || !string.IsNullOrWhiteSpace(antwort.InsolvenzDaten.SubObject.Titel) ? 1 : 0);


            // A blank title counts as "no insolvency data". In that case only No_Ins = 1 is
            // written, and the Ins_* fields and rows are omitted.
            if (!string.IsNullOrWhiteSpace(antwort.InsolvenzDaten.SubObject.Titel))
            {
                InsolvenzDaten insolvenzdaten = antwort.InsolvenzDaten.SubObject;
                root.SetXmlElementWithValueIfNotNull("Ins_Title", insolvenzdaten.Titel);
                root.SetXmlElementWithValueIfNotNull("Ins_UpperHeader", insolvenzdaten.ObererHeader);
                root.SetXmlElementWithValueIfNotNull("Ins_LowerHeader", insolvenzdaten.UntererHeader);
                foreach (var dr in insolvenzdaten.Daten)
                {
                    // Each insolvency entry becomes one Label/Data row in the table named after
                    // the entry's runtime type.
                    XmlElement row = GetRow(GetTableElement(dr.GetType().Name, root));
                    row.SetXmlElementWithValueIfNotNull("Label", dr.Titel);
                    row.SetXmlElementWithValueIfNotNull("Data", dr.Daten);
                }
            }else
                root.SetXmlElementWithValueIfNotNull("No_Ins", 1);

            // Same rule as Show_Ins: Show_Gisa is 1 when the trade-register scope flag is set or a
            // Gisa company name is present.
            root.SetXmlElementWithValueIfNotNull("Show_Gisa", excerp.Umfang.HasFlag(AuszugUmfang.GewerberegisterDaten)  || !string.IsNullOrWhiteSpace(antwort.GisaFirmenName) ? 1 : 0);


            // The Gisa company name decides whether Gisa rows are written; GisaExists is always
            // written, as "1" or "0", so the template can branch on it.
            if (!string.IsNullOrWhiteSpace(antwort.GisaFirmenName))
            {
                root.SetXmlElementWithValueIfNotNull("GisaExists", "1");
                root.SetXmlElementWithValueIfNotNull("GisaCompanyName", antwort.GisaFirmenName);
                foreach (var dr in antwort.GisaDaten)
                {
                    XmlElement row = GetRow(GetTableElement(dr.GetType().Name, root));
                    row.SetXmlElementWithValueIfNotNull("GisaZahl", dr.GisaZahl);
                    row.SetXmlElementWithValueIfNotNull("GisaBezeichnung", dr.GisaBezeichnung);
                }
            }
            else
                root.SetXmlElementWithValueIfNotNull("GisaExists", "0");

            // Without a StichTag the null-conditional yields null, so the value passed is null.
            root.SetXmlElementWithValueIfNotNull("Stichtag", excerp.StichTag?.ToString("dd.MM.yyyy"));  

            string title = "Auszug";
            // The scope is compared with ==, not HasFlag, so only an Umfang exactly equal to
            // HistorischerAuszug gets the historic title; combined with other flags it stays
            // "Auszug".
            if (excerp.Umfang == AuszugUmfang.HistorischerAuszug)
                title = "Auszug mit historischen Daten";
            root.SetXmlElementWithValueIfNotNull("Title", title);
            root.SetXmlElementWithValueIfNotNull("Nummer", ObjectLogic.NormalizeFnr(excerp.Nummer));

            // Receives the Rechtsform code of the company; when several Rechtsform attributes
            // occur, the last one in list order wins. It is read after this loop for the function
            // capital headings and the totals, so the company loop must run before the function
            // loop.
            string kapitalHeaderL = null;
            Firma firma = antwort.Firma.SubObject;
            // Urkundennummern already given a header row. Only the first Rechtstatsache per number
            // is split into Header and Text.
            HashSet<string> existingRechtstatsache = new HashSet<string>();

            // Despite the name, this keeps the first non-blank firm-deletion Vollzugsnummer in
            // attribute order: once it holds a value, the blank check stops later assignments. fa
            // and ho collect the current foreign name and seat that are written with it at the
            // end.
            string lastVnrDeleted = null;
            string fa = null, ho=null;
            // Each attribute gets a row with the common Aufrecht/VNR fields first, then an as-cast
            // chain picks the type-specific fields. The first matching cast wins, so a class
            // deriving from a type tested earlier is handled by that earlier branch. A type
            // matching none of them throws NotImplementedException and aborts the whole report.
            foreach (var attr in firma.Attribute)
            {
                // The table is chosen by the attribute's runtime type name, so each attribute
                // class gets its own table under root, and the template addresses it by that name.
                XmlElement attrRow = GetRow(GetTableElement(attr.GetType().Name, root));
                attrRow.SetXmlElementWithValueIfNotNull("Aufrecht", attr.Aufrecht ? "1" : "0");
                attrRow.SetXmlElementWithValueIfNotNull("VNR", attr.Vollzugsnummer);
                attrRow.SetXmlElementWithValueIfNotNull("VNR_FL", attr.Vollzugsnummer_FirmenLoeschung);
                if (string.IsNullOrWhiteSpace(lastVnrDeleted))
                    lastVnrDeleted = attr.Vollzugsnummer_FirmenLoeschung;
                attrRow.SetXmlElementWithValueIfNotNull("VNR_ZL", attr.Vollzugsnummer_ZweigniederlassungLoeschung);

                FirmaNameAuslandInfo nai = attr as FirmaNameAuslandInfo;
                if (nai != null)
                {
                    attrRow.SetXmlElementWithValueIfNotNull("Text", nai.AuslandInfoText);
                    attrRow.SetXmlElementWithValueIfNotNull("Name", nai.Name);
                    // Only a current (Aufrecht) foreign name is remembered. With several current
                    // ones, the last in list order is kept for LastName.
                    if(attr.Aufrecht) fa = nai.Name;
                    continue;
                }

                FirmenAnschrift firmenanschrift = attr as FirmenAnschrift;
                if (firmenanschrift != null)
                {
                    attrRow.SetXmlElementWithValueIfNotNull("Text", GetTextFromAnschrift(firmenanschrift));
                    continue;
                }

                FirmenAktien firmenAktien = attr as FirmenAktien;
                if (firmenAktien != null)
                {
                    // Share counts are passed with the composite format {0:N0}, which renders a
                    // whole number with group separators.
                    attrRow.SetXmlElementWithValueIfNotNull("Anzahl", firmenAktien.Anzahl, null, "{0:N0}");
                    attrRow.SetXmlElementWithValueIfNotNull("Art", firmenAktien.Art);
                    continue;
                }

                FirmenAuslaendischeFirmenDaten firmenAuslaendischeFirmenDaten = attr as FirmenAuslaendischeFirmenDaten;
                if (firmenAuslaendischeFirmenDaten != null)
                {
                    attrRow.SetXmlElementWithValueIfNotNull("Sitz", firmenAuslaendischeFirmenDaten.Sitz);
                    attrRow.SetXmlElementWithValueIfNotNull("Nummer", firmenAuslaendischeFirmenDaten.Nummer);
                    continue;
                }
                FirmenHistorischeDaten firmenHistorischeDaten = attr as FirmenHistorischeDaten;
                if (firmenHistorischeDaten != null)
                {
                    attrRow.SetXmlElementWithValueIfNotNull("HRAHRB", firmenHistorischeDaten.HRAHRB);
                    attrRow.SetXmlElementWithValueIfNotNull("HGC", firmenHistorischeDaten.HandelsgerichtCode);
                    attrRow.SetXmlElementWithValueIfNotNull("HGN", firmenHistorischeDaten.HandelsgerichtName);
                    attrRow.SetXmlElementWithValueIfNotNull("BGC", firmenHistorischeDaten.BezirksgerichtCode);
                    attrRow.SetXmlElementWithValueIfNotNull("BGN", firmenHistorischeDaten.BezirksgerichtName);
                    // Ersteintragung is written only when present; the Von/Bis/Eingereicht blocks
                    // below follow the same rule.
                    if (firmenHistorischeDaten.Ersteintragung != null)
                        attrRow.SetXmlElementWithValue("ErstEintragung", firmenHistorischeDaten.Ersteintragung?.ToString("dd.MM.yyyy"));
                    continue;
                }

                FirmenJahresabschluss firmenJahresabschluss = attr as FirmenJahresabschluss;
                if (firmenJahresabschluss != null)
                {
                    if (firmenJahresabschluss.Eingereicht != null)
                        attrRow.SetXmlElementWithValue("Eingereicht", firmenJahresabschluss.Eingereicht?.ToString("dd.MM.yyyy"));
                    // Unlike Eingereicht, Stichtag is written unconditionally, so a missing date
                    // is passed through as a null value.
                    attrRow.SetXmlElementWithValue("Stichtag", firmenJahresabschluss.Stichtag?.ToString("dd.MM.yyyy"));
                    continue;
                }

                FirmenKapital firmenKapital = attr as FirmenKapital;
                if (firmenKapital != null)
                {
                    attrRow.SetXmlElementWithValueIfNotNull("WHR", firmenKapital.Waehrung);
                    attrRow.SetXmlElementWithValueIfNotNull("Kapital", firmenKapital.Kapital, null, "{0:N0}");
                    // An explicit privilege text takes precedence. Otherwise the boolean yields
                    // either the fixed word "gründungspriviligiert" or an empty string.
                    if (!string.IsNullOrEmpty(firmenKapital.Gruendungsprivilegierung))
                        attrRow.SetXmlElementWithValueIfNotNull("Privileg", firmenKapital.Gruendungsprivilegierung);
                    else
                        attrRow.SetXmlElementWithValueIfNotNull("Privileg", firmenKapital.GruendungsprivilegierungBool ? "gründungspriviligiert":string.Empty);
                    attrRow.SetXmlElementWithValueIfNotNull("Zahlbar", firmenKapital.Zahlbar);
                    attrRow.SetXmlElementWithValueIfNotNull("Text", firmenKapital.Text);
                    continue;
                }

                FirmenKonzernabschluss firmenKonzernabschluss = attr as FirmenKonzernabschluss;
                if (firmenKonzernabschluss != null)
                {
                    if (firmenKonzernabschluss.Eingereicht != null)
                        attrRow.SetXmlElementWithValue("Eingereicht", firmenKonzernabschluss.Eingereicht?.ToString("dd.MM.yyyy"));
                    attrRow.SetXmlElementWithValue("Stichtag", firmenKonzernabschluss.Stichtag?.ToString("dd.MM.yyyy"));
                    continue;
                }

                FirmenPersonalStatut firmenPersonalStatut = attr as FirmenPersonalStatut;
                if (firmenPersonalStatut != null)
                {
                    attrRow.SetXmlElementWithValueIfNotNull("Staat", firmenPersonalStatut.Staat);
                    attrRow.SetXmlElementWithValueIfNotNull("Text", firmenPersonalStatut.Text);
                    continue;
                }

                FirmenRechtsdaten firmenRechtsdaten = attr as FirmenRechtsdaten;
                if (firmenRechtsdaten != null)
                {
                    attrRow.SetXmlElementWithValueIfNotNull("Text", GetTextFromRechtsDaten(firmenRechtsdaten));
                    continue;
                }

                FirmenRechtsform firmenRechtsform = attr as FirmenRechtsform;
                if (firmenRechtsform != null)
                {
                    // Stores the legal-form code for later use. The function loop checks it
                    // against "GES" and "KG", and the totals block checks "GES".
                    kapitalHeaderL = firmenRechtsform.Code;
                    attrRow.SetXmlElementWithValueIfNotNull("Code", firmenRechtsform.Code);
                    attrRow.SetXmlElementWithValueIfNotNull("Name", firmenRechtsform.Name);
                    continue;
                }

                FirmenRevision firmenRevision = attr as FirmenRevision;
                if (firmenRevision != null)
                {
                    if (firmenRevision.Von!=null)
                        attrRow.SetXmlElementWithValue("Von", firmenRevision.Von?.ToString("dd.MM.yyyy"));
                    if (firmenRevision.Bis != null)
                        attrRow.SetXmlElementWithValue("Bis", firmenRevision.Bis?.ToString("dd.MM.yyyy"));
                    attrRow.SetXmlElementWithValueIfNotNull("Jahr", firmenRevision.Jahr);
                    continue;
                }

              
                FirmenSitz firmenSitz = attr as FirmenSitz;
                if (firmenSitz != null)
                {

                    // Prefers the municipality name with its number appended in parentheses and no
                    // space, e.g. GemeindeName "Graz" and GemeindeNummer "60101" give "politischer
                    // Gemeinde Graz(60101)". Only when no name exists is the raw Sitz text used.
                    string sitzText = null;
                    if (!string.IsNullOrWhiteSpace(firmenSitz.GemeindeName))
                    {
                        sitzText = $"politischer Gemeinde {firmenSitz.GemeindeName}";
                        if(!string.IsNullOrWhiteSpace(firmenSitz.GemeindeNummer))
                            sitzText = $"{sitzText}({firmenSitz.GemeindeNummer})";
                    }
                    else
                        sitzText = firmenSitz.Sitz;
                    attrRow.SetXmlElementWithValueIfNotNull("SitzText",sitzText);
                    // Remembers the municipality name of the last current seat for LastSitzText. A
                    // seat given only as Sitz text leaves this value as null.
                    if(attr.Aufrecht) ho = firmenSitz.GemeindeName;
                    continue;
                }

                Rechtstatsache ra = attr as Rechtstatsache;
                if (ra != null)
                {
                    // First occurrence of an Urkundennummer: the text is split into a header line
                    // and the rest. Later attributes with the same number show the full text
                    // without a header, so a deed spanning several attributes gets its heading
                    // once.
                    if (!existingRechtstatsache.Contains(ra.Urkundennummer))
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("UNR", ra.Urkundennummer);
                        // Splitting on Environment.NewLine drops empty entries, so blank lines
                        // vanish. For example, "Eintragung\r\nA\r\n\r\nB" on Windows gives Header
                        // "Eintragung" and Text "A" and "B" on two lines. The text must contain at
                        // least one non-empty line, or texts[0] throws IndexOutOfRangeException.
                        var texts = ra.Text.Split(new[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries);
                        attrRow.SetXmlElementWithValueIfNotNull("Header", texts[0]);
                        attrRow.SetXmlElementWithValueIfNotNull("Text", string.Join(Environment.NewLine,texts.Skip(1)));
                        existingRechtstatsache.Add(ra.Urkundennummer);
                    }
                    else
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("Text", ra.Text);
                    }
                    continue;
                }

                FirmenStichtagJahresabschluss firmenStichtagJahresabschluss = attr as FirmenStichtagJahresabschluss;
                if (firmenStichtagJahresabschluss != null)
                {
                    // The balance-sheet date is stored as month and day, "MMdd", parsed with the
                    // invariant culture, so "1231" becomes 31 December. Any other shape throws
                    // FormatException. The output pattern "dd. MMMM" uses the current culture for
                    // the month name.
                    DateTime dateTime = DateTime.ParseExact(firmenStichtagJahresabschluss.Text, "MMdd", CultureInfo.InvariantCulture);
                    attrRow.SetXmlElementWithValueIfNotNull("Text", dateTime.ToString("dd. MMMM"));
                    continue;
                }

                FirmenStichtagKonzernabschluss firmenStichtagKonzernabschluss = attr as FirmenStichtagKonzernabschluss;
                if (firmenStichtagKonzernabschluss != null)
                {
                    DateTime dateTime = DateTime.ParseExact(firmenStichtagKonzernabschluss.Text, "MMdd", CultureInfo.InvariantCulture);
                    attrRow.SetXmlElementWithValueIfNotNull("Text", dateTime.ToString("dd. MMMM"));
                    continue;
                }

                FirmenSimpleText firmenSimpleText = attr as FirmenSimpleText;
                if (firmenSimpleText != null)
                {
                    attrRow.SetXmlElementWithValueIfNotNull("Text", firmenSimpleText.Text);
                    continue;
                }

               // Reached only when no cast above matched; the report is not produced at all rather
               // than silently skipping the attribute.
               throw new  NotImplementedException("Unknown Type in Attribute");
            }

            // Both maps go from Personenkennung to display name. Current names must be unique per
            // key, because Dictionary.Add throws ArgumentException on a duplicate; historic names
            // use the indexer, so the last one wins. The function loop reads both maps.
            Dictionary<string, string> personenKennungNamesMap = new Dictionary<string, string>();
            Dictionary<string, string> personenKennungHistoricNamesMap = new Dictionary<string, string>();
            foreach (var person in antwort.Personen)
            {
                      
                // One row per person. Person attributes get their own per-type tables nested
                // inside this row, not under root.
                XmlElement personRow = GetRow(GetTableElement(person.GetType().Name, root));
                // Makes sure the Person key is written only on the first PersonenDaten row of this
                // person, so later name rows (e.g. historic names) do not repeat it.
                bool personAdded = false;
                foreach (var attr in person.Attribute)
                {
                    XmlElement attrRow = GetRow(GetTableElement(attr.GetType().Name, personRow));
                    attrRow.SetXmlElementWithValueIfNotNull("Aufrecht", attr.Aufrecht ? "1" : "0");
                    attrRow.SetXmlElementWithValueIfNotNull("VNR", attr.Vollzugsnummer);
                    attrRow.SetXmlElementWithValueIfNotNull("VNR_FL", attr.Vollzugsnummer_FirmenLoeschung);
                    attrRow.SetXmlElementWithValueIfNotNull("VNR_ZL", attr.Vollzugsnummer_ZweigniederlassungLoeschung);

                   

                    PersonenDaten personenDaten = attr as PersonenDaten;
                    if (personenDaten != null)
                    {
                        string name = null;
                        // Legal persons show their Bezeichnung. Natural persons show the surname,
                        // followed by ", geb. " and the birth date when known, e.g. "<Nachname>,
                        // geb. 05.04.1970".
                        if (personenDaten.Juristisch)
                        {
                            name = personenDaten.Bezeichnung;
                        }
                        else
                        {
                            name = personenDaten.Nachname;
                            if (personenDaten.Geburtsdatum != null)
                                name = $"{name}, geb. {personenDaten.Geburtsdatum?.ToString("dd.MM.yyyy")}";
                        }

                        attrRow.SetXmlElementWithValueIfNotNull("Name", name);
                        // Current names go into the primary map and historic names into the
                        // fallback map. The function loop prefers the current name as described
                        // there.
                        if(attr.Aufrecht)
                            personenKennungNamesMap.Add(person.Personenkennung, name);
                        else
                            personenKennungHistoricNamesMap[person.Personenkennung] = name;
                        if (!personAdded)
                        {
                            attrRow.SetXmlElementWithValueIfNotNull("Person", person.Personenkennung);
                            personAdded = true;
                        }
                        continue;
                    }

                    FirmenAnschrift firmenAnschrift = attr as FirmenAnschrift;
                    if (firmenAnschrift != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("Text", GetTextFromAnschrift(firmenAnschrift));
                        continue;
                    }

                    PersonenAuslaendischeDaten personenAuslaendischeDaten = attr as PersonenAuslaendischeDaten;
                    if (personenAuslaendischeDaten != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("Nummer", personenAuslaendischeDaten.Nummer);
                        attrRow.SetXmlElementWithValueIfNotNull("Behoerde", personenAuslaendischeDaten.Behoerde);
                        attrRow.SetXmlElementWithValueIfNotNull("Sitz", personenAuslaendischeDaten.Sitz);
                        attrRow.SetXmlElementWithValueIfNotNull("RechtsformCode", personenAuslaendischeDaten.RechtsformCode);
                        attrRow.SetXmlElementWithValueIfNotNull("RechtsformText", personenAuslaendischeDaten.RechtsformText);
                        continue;
                    }

                    PersonenFirmenbuchnummer personenFirmenbuchnummer = attr as PersonenFirmenbuchnummer;
                    if (personenFirmenbuchnummer != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("Text", personenFirmenbuchnummer.Text);
                        continue;
                    }

                    Rechtstatsache rechtstatsache = attr as Rechtstatsache;
                    if (rechtstatsache != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("UNR", rechtstatsache.Urkundennummer);
                        attrRow.SetXmlElementWithValueIfNotNull("Text", rechtstatsache.Text);
                        continue;
                    }


                    throw new NotImplementedException("Unknown Type in Attribute");
                }
            }

            // Running totals of current capital, paid-in amounts and privileged contributions
            // across all functions. They are written to root only for a GES company after the
            // loop.
            decimal kapitalSum = 0;
            decimal einbezahltSum = 0;
            decimal privStammeinlageSum = 0;
            string currentFunctionKeyword = null;
            foreach (var funktion in antwort.Funktionen)
            {

                XmlElement funktionRow = GetRow(GetTableElement(funktion.GetType().Name, root));
                funktionRow.SetXmlElementWithValueIfNotNull("Person", funktion.PersonenKennung);
                // FunktionLang is written only when the function key differs from the previous
                // function's key, so consecutive functions with the same key share one heading.
                // For example, keys GF, GF, PR put headings on the first and third rows. Grouping
                // therefore depends on the input already being ordered by key.
                if (funktion.Funktionskennung != currentFunctionKeyword)
                {
                    funktionRow.SetXmlElementWithValueIfNotNull("FunktionLang", funktion.FunktionskennungLang);
                    currentFunctionKeyword = funktion.Funktionskennung;
                }
                // The current (Aufrecht) name is preferred. If a person has only historic names,
                // the last historic name is used instead. An unknown person key writes no name.
                // The person loop must therefore run before this loop.
                string personName;
                if (!personenKennungNamesMap.TryGetValue(funktion.PersonenKennung, out personName))
                    personenKennungHistoricNamesMap.TryGetValue(funktion.PersonenKennung, out personName);
                funktionRow.SetXmlElementWithValueIfNotNull("Name", personName);

                bool kapitalExists = false;
                bool einbezahltExists = false;
                bool privStammEinlageExists = false;

                // The capital column heading comes from the company's legal form: GES gives
                // STAMMEINLAGE, KG gives HAFTSUMME, and any other or missing code writes no
                // heading.
                switch (kapitalHeaderL)
                {
                    case "GES":
                        funktionRow.SetXmlElementWithValueIfNotNull("KapitalHeader", "STAMMEINLAGE");
                        break;
                    case "KG":
                        funktionRow.SetXmlElementWithValueIfNotNull("KapitalHeader", "HAFTSUMME");
                        break;
                }
                foreach (var attr in funktion.Attribute)
                {
                    XmlElement attrRow = GetRow(GetTableElement(attr.GetType().Name, funktionRow));
                    attrRow.SetXmlElementWithValueIfNotNull("Aufrecht", attr.Aufrecht ? "1" : "0");
                    attrRow.SetXmlElementWithValueIfNotNull("VNR", attr.Vollzugsnummer);
                    attrRow.SetXmlElementWithValueIfNotNull("VNR_FL", attr.Vollzugsnummer_FirmenLoeschung);
                    attrRow.SetXmlElementWithValueIfNotNull("VNR_ZL", attr.Vollzugsnummer_ZweigniederlassungLoeschung);


                    FunktionAllgemein funktionAllgemein = attr as FunktionAllgemein;
                    if (funktionAllgemein != null)
                    {
                        // Position, text and any limit of representation are joined line by line,
                        // skipping blanks; if all three are blank, Text is an empty string.
                        List<string> joinList = new List<string>();
                        if(!string.IsNullOrWhiteSpace(funktionAllgemein.Stellung))
                            joinList.Add(funktionAllgemein.Stellung);
                        if(!string.IsNullOrWhiteSpace(funktionAllgemein.Text))
                            joinList.Add(funktionAllgemein.Text);
                        if(!string.IsNullOrWhiteSpace(funktionAllgemein.VertretunsbefugtNurFuer))
                            joinList.Add(funktionAllgemein.VertretunsbefugtNurFuer);
                        attrRow.SetXmlElementWithValueIfNotNull("Text", string.Join(Environment.NewLine,joinList));
                        if (funktionAllgemein.Von!=null)
                            attrRow.SetXmlElementWithValue("Von", funktionAllgemein.Von?.ToString("dd.MM.yyyy"));
                        if (funktionAllgemein.Bis!=null)
                            attrRow.SetXmlElementWithValue("Bis", funktionAllgemein.Bis?.ToString("dd.MM.yyyy"));
                        attrRow.SetXmlElementWithValueIfNotNull("WHR", funktionAllgemein.Waehrung);
                        attrRow.SetXmlElementWithValueIfNotNull("Kapital", funktionAllgemein.Kapital, null, "{0:N0}");
                        // Only current entries count towards the total. For example, two current
                        // contributions of 17,500 and a historic 10,000 sum to 35,000.
                        if (funktionAllgemein.Kapital.HasValue && attr.Aufrecht)
                            kapitalSum += funktionAllgemein.Kapital.Value;
                        // KapitalExists is written once per function as soon as any attribute
                        // carries a capital value, current or historic, so the template can show
                        // the column for that function.
                        if (funktionAllgemein.Kapital.HasValue && !kapitalExists)
                        {
                            kapitalExists = true;
                            funktionRow.SetXmlElementWithValueIfNotNull("KapitalExists", 1);
                        }
                        continue;
                    }

                    FunktionGeschaeftsfuehrerEinbezahlt firmenGeschaeftsfuehrerEinbezahlt = attr as FunktionGeschaeftsfuehrerEinbezahlt;
                    if (firmenGeschaeftsfuehrerEinbezahlt != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("WHR", firmenGeschaeftsfuehrerEinbezahlt.Waehrung);
                        attrRow.SetXmlElementWithValueIfNotNull("Einbezahlt", firmenGeschaeftsfuehrerEinbezahlt.Einbezahlt, null, "{0:N0}");
                        if (firmenGeschaeftsfuehrerEinbezahlt.Einbezahlt.HasValue && attr.Aufrecht)
                            einbezahltSum += firmenGeschaeftsfuehrerEinbezahlt.Einbezahlt.Value;
                        attrRow.SetXmlElementWithValueIfNotNull("Text", firmenGeschaeftsfuehrerEinbezahlt.Text);
                        // Unlike KapitalExists, this flag is set for any paid-in attribute, even
                        // one whose amount is null; the privileged-contribution flag below behaves
                        // the same way.
                        if (!einbezahltExists)
                        {
                            einbezahltExists = true;
                            funktionRow.SetXmlElementWithValueIfNotNull("EinbezahltExists", 1);
                        }
                        continue;
                    }

                    FunktionGeschaeftsfuehrerPrivileg funktionGeschaeftsfuehrerPrivileg = attr as FunktionGeschaeftsfuehrerPrivileg;
                    if (funktionGeschaeftsfuehrerPrivileg != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("WHR", funktionGeschaeftsfuehrerPrivileg.Waehrung);
                        attrRow.SetXmlElementWithValueIfNotNull("Privileg_Kapital", funktionGeschaeftsfuehrerPrivileg.Einbezahlt, null, "{0:N0}");
                        if (funktionGeschaeftsfuehrerPrivileg.Einbezahlt.HasValue && attr.Aufrecht)
                            privStammeinlageSum += funktionGeschaeftsfuehrerPrivileg.Einbezahlt.Value;
                        attrRow.SetXmlElementWithValueIfNotNull("Text", funktionGeschaeftsfuehrerPrivileg.Text);
                        if (!privStammEinlageExists)
                        {
                            privStammEinlageExists = true;
                            funktionRow.SetXmlElementWithValueIfNotNull("PrivStammEinlageExists", 1);
                        }
                        continue;
                    }

                    Rechtstatsache rechtstatsache = attr as Rechtstatsache;
                    if (rechtstatsache != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("UNR", rechtstatsache.Urkundennummer);
                        attrRow.SetXmlElementWithValueIfNotNull("Text", rechtstatsache.Text);
                        continue;
                    }

                    throw new NotImplementedException("Unknown Type in Attribute");
                }
            }

            // Totals are emitted only for GES companies, and each only when positive, so a zero or
            // negative sum writes no element. SummeExists marks that at least one total was
            // written.
            if (kapitalHeaderL == "GES")
            {
                if (kapitalSum > 0)
                    root.SetXmlElementWithValueIfNotNull("KapitalSumme", kapitalSum, null, "{0:N0}");
                if (einbezahltSum > 0)
                    root.SetXmlElementWithValueIfNotNull("EinbezahltSumme", einbezahltSum, null, "{0:N0}");
                if (privStammeinlageSum > 0)
                    root.SetXmlElementWithValueIfNotNull("PrivStammeinlageSumme", privStammeinlageSum, null, "{0:N0}");
                if(einbezahltSum>0 || kapitalSum>0 || privStammeinlageSum>0)
                    root.SetXmlElementWithValueIfNotNull("SummeExists", 1);
            }

            // Branches are handled like persons: one row per branch with its number, and the
            // branch's attributes in per-type tables nested inside that row. An unknown attribute
            // type again aborts the report.
            foreach (var zweignied in antwort.Zweigniederlassungen)
            {
                XmlElement zwROW = GetRow(GetTableElement(zweignied.GetType().Name, root));

                zwROW.SetXmlElementWithValueIfNotNull("Nummer", zweignied.Nummer);

                foreach (var attr in zweignied.Attribute)
                {
                    XmlElement attrRow = GetRow(GetTableElement(attr.GetType().Name, zwROW));
                    attrRow.SetXmlElementWithValueIfNotNull("Aufrecht", attr.Aufrecht ? "1" : "0");
                    attrRow.SetXmlElementWithValueIfNotNull("VNR", attr.Vollzugsnummer);
                    attrRow.SetXmlElementWithValueIfNotNull("VNR_FL", attr.Vollzugsnummer_FirmenLoeschung);
                    attrRow.SetXmlElementWithValueIfNotNull("VNR_ZL", attr.Vollzugsnummer_ZweigniederlassungLoeschung);

                    FirmenAnschrift firmenAnschrift = attr as FirmenAnschrift;
                    if (firmenAnschrift != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("Text", GetTextFromAnschrift(firmenAnschrift));
                        continue;
                    }

                    ZweigniederlassungRechtsdaten firmenRechtsdaten = attr as ZweigniederlassungRechtsdaten;
                    if (firmenRechtsdaten != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("Text", GetTextFromRechtsDaten(firmenRechtsdaten));
                        continue;
                    }

                    ZweigniederlassungSitz firmenSitz = attr as ZweigniederlassungSitz;
                    if (firmenSitz != null)
                    {

                        // Same seat wording as the company seat, but a branch seat does not feed
                        // LastSitzText.
                        string sitzText = null;
                        if (!string.IsNullOrWhiteSpace(firmenSitz.GemeindeName))
                        {
                            sitzText = $"politischer Gemeinde {firmenSitz.GemeindeName}";
                            if (!string.IsNullOrWhiteSpace(firmenSitz.GemeindeNummer))
                                sitzText = $"{sitzText}({firmenSitz.GemeindeNummer})";
                        } else
                            sitzText = firmenSitz.Sitz;
                        attrRow.SetXmlElementWithValueIfNotNull("SitzText", sitzText);
                        continue;
                    }
                    ZweigniederlassungHistorischeDaten firmenHistorischeDaten = attr as ZweigniederlassungHistorischeDaten;
                    if (firmenHistorischeDaten != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("HRAHRB", firmenHistorischeDaten.HRAHRB);
                        attrRow.SetXmlElementWithValueIfNotNull("HGC", firmenHistorischeDaten.HandelsgerichtCode);
                        attrRow.SetXmlElementWithValueIfNotNull("HGN", firmenHistorischeDaten.HandelsgerichtName);
                        attrRow.SetXmlElementWithValueIfNotNull("BGC", firmenHistorischeDaten.BezirksgerichtCode);
                        attrRow.SetXmlElementWithValueIfNotNull("BGN", firmenHistorischeDaten.BezirksgerichtName);
                        if (firmenHistorischeDaten.Ersteintragung != null)
                            attrRow.SetXmlElementWithValue("ErstEintragung", firmenHistorischeDaten.Ersteintragung?.ToString("dd.MM.yyyy"));
                        continue;
                    }


                    Rechtstatsache rechtstatsache = attr as Rechtstatsache;
                    if (rechtstatsache != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("UNR", rechtstatsache.Urkundennummer);
                        attrRow.SetXmlElementWithValueIfNotNull("Text", rechtstatsache.Text);
                        continue;
                    }

                    FirmenSimpleText simpleText = attr as FirmenSimpleText;
                    if (simpleText != null)
                    {
                        attrRow.SetXmlElementWithValueIfNotNull("Text", simpleText.Text);
                        continue;
                    }

                    throw new NotImplementedException("Unknown Type in Attribute");
                }
            }


            // lastVU ends up as the entry with the highest numeric Vollzugsnummer, which is not
            // necessarily the last in the list; lastHGC tracks the court code of the previous row.
            Vollzugsuebersicht lastVU = null;
            string lastHGC = null;
            foreach (var vu in antwort.Vollzugsuebersichten)
            {
                // Vollzugsnummern are compared as integers, so they must be numeric or int.Parse
                // throws. The comparison is strictly less-than, so on equal numbers the earlier
                // entry is kept.
                if (lastVU==null || int.Parse(lastVU.Vollzugsnummer) < int.Parse(vu.Vollzugsnummer))
                {
                    lastVU = vu;
                }
                XmlElement vgRow = GetRow(GetTableElement(vu.GetType().Name, root));
                vgRow.SetXmlElementWithValueIfNotNull("VNR", vu.Vollzugsnummer);
                vgRow.SetXmlElementWithValueIfNotNull("VNDatum", vu.Vollzugsdatum.ToString("dd.MM.yyyy"));
                // The court code and name are written only when they differ from the previous
                // row's. Codes A, A, B put the court on rows one and three, so the template shows
                // it as a group heading in list order.
                if (lastHGC != vu.HandelsgerichtCode)
                {
                    lastHGC = vu.HandelsgerichtCode;
                    vgRow.SetXmlElementWithValueIfNotNull("HGC", vu.HandelsgerichtCode);
                    vgRow.SetXmlElementWithValueIfNotNull("HGN", vu.HandelsgerichtName);
                }

                vgRow.SetXmlElementWithValueIfNotNull("Aktenzeichen", vu.Aktenzeichen);
                vgRow.SetXmlElementWithValueIfNotNull("Text", vu.AntragsText);
                if (vu.EingelangtAm != null)
                    vgRow.SetXmlElementWithValue("EingelangtAm", vu.EingelangtAm?.ToString("dd.MM.yyyy"));
            }

            // The "last change" fields come from the highest-numbered entry and are omitted
            // entirely when there are no entries.
            if (lastVU != null)
            {
                root.SetXmlElementWithValueIfNotNull("LastChangeDate", lastVU.Vollzugsdatum.ToString("dd.MM.yyyy"));
                root.SetXmlElementWithValueIfNotNull("LastChangeNumber", lastVU.Vollzugsnummer);
                root.SetXmlElementWithValueIfNotNull("LastChangeHG", lastVU.HandelsgerichtName);
            }

            // Ident rows are written for every number except "000". Of the idents numbered "000",
            // only the first in list order is kept and its IdentNummer goes to LastIdentNummer
            // instead of a row.
            Ident lastValdiIdent = null;
            foreach (var ident in antwort.Idente)
            {
                if (ident.Nummer != "000")
                {
                    XmlElement identRow = GetRow(GetTableElement(ident.GetType().Name, root));
                    identRow.SetXmlElementWithValue("Nummer", ident.Nummer);
                    identRow.SetXmlElementWithValueIfNotNull("IdentNummer", ident.IdentNummer);
                }
                else if(lastValdiIdent==null && ident.Nummer == "000")
                {
                    lastValdiIdent = ident;
                }
            }

            if (lastValdiIdent!=null)
            {
                root.SetXmlElementWithValueIfNotNull("LastIdentNummer", lastValdiIdent.IdentNummer);
            }

            // The deletion block is written only when some company attribute carried a
            // firm-deletion number. LastName and LastSitzText come from the current foreign name
            // and seat found in the company loop and may be null.
            if (!string.IsNullOrWhiteSpace(lastVnrDeleted))
            {
                root.SetXmlElementWithValueIfNotNull("DeleteVNR", lastVnrDeleted);
                root.SetXmlElementWithValueIfNotNull("LastName", fa);
                root.SetXmlElementWithValueIfNotNull("LastSitzText", ho);
            }
            return result;
        }


        /// <summary>
        /// Returns the next available row in the XmlDocument
        /// </summary>
        public static XmlElement GetRow(XmlElement table)
        {
            // Each call appends a new TableRow at the end of the table, so callers call it once
            // per item, and row order in the template follows input order.
            XmlElement row = table.OwnerDocument.CreateElement("TableRow");
            table.AppendChild(row);
            return row;
        }

        /// <summary>
        /// Allows to have separate variables in the Template
        /// </summary>
        public static XmlElement GetTableElement(string typeName, XmlElement parent)
        {
            // Tables are searched only among the parent's direct children, so the same type name
            // under different parents (root, a person row, a branch row) gives separate tables.
            // The foreach casts each child to XmlElement, so the parent must hold only element
            // children. Children without a TableName attribute, like the value and Exists
            // elements, are skipped.
            foreach (XmlElement element in parent.ChildNodes)
            {
                if (element.Attributes.GetNamedItem("TableName") != null && element.Attributes["TableName"].Value == typeName)
                {
                    return element;
                }
            }

            // No table exists yet for this type under this parent, so one is created and tagged
            // with the type name for later lookups.
            XmlElement newElement = parent.OwnerDocument.CreateElement("Table", string.Empty);
            parent.AppendChild(newElement);
            newElement.SetAttribute("TableName", typeName);
            // A marker named after the type plus "Exists", e.g. "FirmenSitzExists", is written on
            // the parent once, when the table is first created, so the template can test whether
            // any rows of that type exist.
            parent.SetXmlElementWithValue(typeName + "Exists", "1");
            return newElement;
        }

    }
}
