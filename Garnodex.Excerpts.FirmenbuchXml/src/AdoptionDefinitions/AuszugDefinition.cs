/*
 * Turns an adoption target that carries a company register number into a new Auszug excerpt, and
 * turns a filled Auszug back into a list of adoption sources that other adoptions can pick up.
 * AuszugDefinition declares which parameter keys it reads and which it yields, and
 * CreateAuszugAdoptionSources fills SourceValues with those same keys. Sources are built in a
 * fixed order: a self entry for the same company, then GISA rows, then participating persons and
 * companies, then Vollzugsuebersichten. One StringBuilder is reused for every display text, and
 * one running entryCounter supplies the indices.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;

namespace Garnodex.Excerpts.FirmenbuchXml.AdoptionDefinitions
{
    /// <summary>
    /// Adoption Auszug
    /// </summary>
    [Export(typeof(IAdoptionDefinition))]
    public class AuszugDefinition : BaseAdoption
    {
        public AuszugDefinition()
        {
            // LegalPersonRegisterNumber is the key CreateExcerpt acts on. LegalPersonRegisterType
            // is inspected only when present, which matches how CreateExcerpt treats it as
            // optional.
            this.CreateInputDefinition(new string[] { "LegalPersonRegisterNumber" }, new string[] { "LegalPersonRegisterType" });

            // The two output definitions mirror what CreateAdoptionSources emits:
            // Vollzugsuebersicht rows carry only Aktenzeichen, while company entries carry the
            // register number together with name, type and address keys.
            this.CreateOutputDefinition(new string[] { "Aktenzeichen" });
            this.CreateOutputDefinition(new string[] { "LegalPersonRegisterNumber" },
                new string[] { "LegalPersonName", "LegalPersonRegisterType", "AddressStreet", "AddressNumber", "AddressZIP", "AddressCity", "AddressCountry" });
        }

        public override bool SameAdoptionTypeAllowed => false;

        public override Guid TypeId => Constants.AuszugTypeInfoId;

        public override int Score => 90;

        /// <summary>
        /// Always returns a new Auszug, but Nummer is copied only when the register type is
        /// missing, FN or FB. A target with any other register type yields an Auszug whose Nummer
        /// is left unset.
        /// </summary>
        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            var excerpt = LxApp.Instance.ObjectAccess.NewObject<Entities.Auszug>();
            var parameters = new HashSet<string>(target.Parameters.AllKeys);

            if (parameters.Contains("LegalPersonRegisterNumber"))
            {
                if (!parameters.Contains("LegalPersonRegisterType") || target.Parameters["LegalPersonRegisterType"] == "FN" || target.Parameters["LegalPersonRegisterType"] == "FB")
                {
                    excerpt.Nummer = target.Parameters["LegalPersonRegisterNumber"];
                }
            }
            return excerpt;
        }
    }

    /// <summary>
    /// EXPORT AdoptionSources from an Auszug excerpt
    /// </summary>
    [Export("Garnodex.Excerpts.FirmenbuchXml.Entities.Auszug", typeof(ICreateAdoptionSources))]
    public class CreateAuszugAdoptionSources : ICreateAdoptionSources
    {
        /// <summary>
        /// Splits a combined street and house number into two regex groups, with the greedy first
        /// group backtracking just far enough to leave one space before the second. "Am Ring 5a"
        /// gives ["Am Ring", "5a"], and "Hauptstraße 12/3" gives ["Hauptstraße", "12"] because the
        /// slash stops the second group. A null argument makes Regex.Match throw
        /// ArgumentNullException.
        /// </summary>
        private string[] GetStreetNumber(string s)
        {
            var re = new System.Text.RegularExpressions.Regex("([\\p{L}| ]+) ([\\d|\\p{L}]+)");
            // Slot 0 receives the street and slot 1 the number, and callers index both slots
            // directly.
            var result = new string[2];

            if (re.Match(s) != null)
            {
                var groups = re.Match(s).Groups;
                for (int i = 1; i < 3; i++)
                {
                    if (groups.Count > i)
                    {
                        result[i - 1] = groups[i].Value;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Expects an Auszug whose Antwort is loaded, because both are dereferenced without checks.
        /// The export is keyed by the Auszug entity's full type name.
        /// </summary>
        public void CreateAdoptionSources(Excerpt excerpt, List<IAdoptionItem> adoptionSources)
        {
            var firmenAuszug = excerpt as Entities.Auszug;
            var antwort = firmenAuszug.Antwort.SubObject;
            var entryCounter = 0;
            var builder = new System.Text.StringBuilder();

            // The self entry is offered only when the excerpt has a non-blank Nummer. It always
            // uses index 0 under FirmSelfAdoptionId, independent of entryCounter.
            if (!string.IsNullOrWhiteSpace(firmenAuszug.Nummer))
            {
                builder.AppendLine("Folgeabfrage zur selben Firma");
                builder.AppendFormat("Firmenbuchnummer {0}", firmenAuszug.Nummer);

                // The display text has two lines. For example, Nummer "123456a" gives
                // "Folgeabfrage zur selben Firma" followed by "Firmenbuchnummer 123456a". The
                // display shows the raw Nummer, while the stored value below goes through
                // NormalizeFnr.
                var firmSelfAdoption = new AdoptionSource(Constants.FirmSelfAdoptionId, 0, builder.ToString());

                firmSelfAdoption.SourceValues["LegalPersonRegisterNumber"] = ObjectLogic.NormalizeFnr(firmenAuszug.Nummer);
                firmSelfAdoption.SourceValues["LegalPersonRegisterType"] = "FN";
                // Only the first FirmaNameAuslandInfo and the first FirmenAnschrift among the
                // company attributes are used. If either is absent, its keys are simply not set.
                var fnAuslandInfo = antwort.Firma.SubObject.Attribute.Where(f => f is SubObjects.FirmaNameAuslandInfo).Cast<SubObjects.FirmaNameAuslandInfo>().FirstOrDefault();
                if (fnAuslandInfo != null)
                {
                    firmSelfAdoption.SourceValues["LegalPersonName"] = fnAuslandInfo.Name;
                }

                var anschrift = antwort.Firma.SubObject.Attribute.Where(f => f is SubObjects.FirmenAnschrift).Cast<SubObjects.FirmenAnschrift>().FirstOrDefault();
                if (anschrift != null)
                {
                    var streetNumber = GetStreetNumber(anschrift.StrasseHausnummer);
                    firmSelfAdoption.SourceValues["AddressStreet"] = streetNumber[0];
                    firmSelfAdoption.SourceValues["AddressNumber"] = streetNumber[1];
                    firmSelfAdoption.SourceValues["AddressZIP"] = anschrift.PLZ;
                    firmSelfAdoption.SourceValues["AddressCity"] = anschrift.Ort;
                }
                adoptionSources.Add(firmSelfAdoption);
            }

            // GISA rows are emitted only when the answer carries a non-blank GISA company name.
            // Each row gets a two-line display, with its links and GISA number stored as values.
            if (!string.IsNullOrWhiteSpace(antwort.GisaFirmenName))
            {
                // Auszug GISA Zeilen
                foreach (var row in antwort.GisaDaten)
                {
                    builder.Clear();
                    builder.AppendFormat("GISA-Zahl {0}", row.GisaZahl);
                    builder.AppendLine();
                    builder.AppendFormat("Bezeichnung {0}", row.GisaBezeichnung);

                    var display = builder.ToString();

                    // The first GISA row also gets index 0, like the self entry, but under
                    // GisaEintragAdoptionId.
                    var adoptionSource = new AdoptionSource(Constants.GisaEintragAdoptionId, entryCounter, display);

                    adoptionSource.SourceValues["GisaLink"] = row.Link;
                    adoptionSource.SourceValues["GisaLinkHistoric"] = row.HistoryLink;
                    adoptionSource.SourceValues["GisaZahl"] = row.GisaZahl;

                    adoptionSources.Add(adoptionSource);
                    entryCounter++;
                }
            }

            // Auszug FIRMENDATEN Attribute
            foreach (var attribute in antwort.Firma.SubObject.Attribute)
            {
                builder.Clear();
                entryCounter++;
            }

            // Personen/Firmen Beteiligte
            foreach (var person in antwort.Personen)
            {
                // Beteiligte mit einer FN Nummer
                var registerDictionary = new Dictionary<string, string>();

                // Maps each Vollzugsnummer to its register number text, so that PersonenDaten
                // entries can be paired with the FN of the same Vollzugsnummer. A repeated
                // Vollzugsnummer makes Dictionary.Add throw ArgumentException.
                foreach (SubObjects.PersonenFirmenbuchnummer attribute in person.Attribute.Where(a => a is SubObjects.PersonenFirmenbuchnummer))
                {
                    registerDictionary.Add(attribute.Vollzugsnummer, attribute.Text);
                }

                // Every PersonenDaten attribute consumes one entryCounter value at the end of the
                // loop, even when it produces no source, so indices can have gaps.
                foreach (var fbAttribute in person.Attribute.Where(a => a is SubObjects.PersonenDaten))
                {
                    builder.Clear();

                    // A juristic entry with a matching FN becomes a company source and a
                    // non-juristic entry becomes a person source. A juristic entry without an FN
                    // produces nothing.
                    if ((fbAttribute as SubObjects.PersonenDaten).Juristisch && registerDictionary.ContainsKey((fbAttribute as SubObjects.PersonenDaten).Vollzugsnummer))
                    {
                        builder.AppendLine((fbAttribute as SubObjects.PersonenDaten).Bezeichnung);
                        if (registerDictionary.ContainsKey((fbAttribute as SubObjects.PersonenDaten).Vollzugsnummer))
                        {
                            builder.AppendLine("FN: " + ObjectLogic.NormalizeFnr(registerDictionary[(fbAttribute as SubObjects.PersonenDaten).Vollzugsnummer]));
                        }

                        var display = builder.ToString();

                        var adoptionSource = new AdoptionSource(Constants.FirmenEintragAdoptionId, entryCounter, display);
                        adoptionSource.SourceValues["LegalPersonRegisterNumber"] = ObjectLogic.NormalizeFnr(registerDictionary[(fbAttribute as SubObjects.PersonenDaten).Vollzugsnummer]);
                        adoptionSource.SourceValues["LegalPersonRegisterType"] = "FN";
                        adoptionSource.SourceValues["LegalPersonName"] = (fbAttribute as SubObjects.PersonenDaten).Bezeichnung;

                        // The address is the first FirmenAnschrift of the whole person, so every
                        // PersonenDaten entry of that person shares it.
                        var anschrift = person.Attribute.Where(fa => fa is SubObjects.FirmenAnschrift).Cast<SubObjects.FirmenAnschrift>().FirstOrDefault();
                        if (anschrift != null)
                        {
                            var streetNumber = GetStreetNumber(anschrift.StrasseHausnummer);
                            adoptionSource.SourceValues["AddressStreet"] = streetNumber[0];
                            adoptionSource.SourceValues["AddressNumber"] = streetNumber[1];
                            adoptionSource.SourceValues["AddressZIP"] = anschrift.PLZ;
                            adoptionSource.SourceValues["AddressCity"] = anschrift.Ort;
                        }
                        adoptionSources.Add(adoptionSource);
                    }
                    else if (!(fbAttribute as SubObjects.PersonenDaten).Juristisch)
                    {
                        builder.AppendLine((fbAttribute as SubObjects.PersonenDaten).Nachname);
                        if ((fbAttribute as SubObjects.PersonenDaten).Geburtsdatum.HasValue)
                        {
                            // The display shows the birth date as dd.MM.yyyy, while the stored
                            // PersonDateOfBirth value is formatted by BaseAdoption.ToString.
                            builder.AppendLine("Geb.: " + (fbAttribute as SubObjects.PersonenDaten).Geburtsdatum.Value.ToString("dd.MM.yyyy"));
                        }

                        var display = builder.ToString();
                        var adoptionSource = new AdoptionSource(Constants.FirmenEintragAdoptionId, entryCounter, display);

                        var name = (fbAttribute as SubObjects.PersonenDaten).Nachname;
                        //Problem dass die GetNames-Funktion den Vornamen fälschlicherweise der Personenname hinzufügt, Abhilfe: Vorname wird aus dem Nachnamen entfernt, wenn die Angabe nicht leer ist
                        if (!string.IsNullOrWhiteSpace(name))
                        {
                            if (!string.IsNullOrWhiteSpace((fbAttribute as SubObjects.PersonenDaten).Vorname))
                            {
                                // string.Replace removes every occurrence of the given name
                                // anywhere in the surname, and Trim then drops the leftover
                                // spaces. For example, Nachname "Ab Cd" with Vorname "Cd" becomes
                                // "Ab".
                                name = name.Replace((fbAttribute as SubObjects.PersonenDaten).Vorname, string.Empty);
                            }
                            name = name.Trim();
                        }
                        adoptionSource.SourceValues["PersonName"] = name;
                        // PersonGivenName and PersonDateOfBirth are set only when present, so
                        // consumers must expect either key to be missing.
                        if (!string.IsNullOrWhiteSpace((fbAttribute as SubObjects.PersonenDaten).Vorname))
                        {
                            adoptionSource.SourceValues["PersonGivenName"] = (fbAttribute as SubObjects.PersonenDaten).Vorname;
                        }
                        if ((fbAttribute as SubObjects.PersonenDaten).Geburtsdatum.HasValue)
                        {
                            adoptionSource.SourceValues["PersonDateOfBirth"] = BaseAdoption.ToString((fbAttribute as SubObjects.PersonenDaten).Geburtsdatum);
                        }
                        var anschrift = person.Attribute.Where(fa => fa is SubObjects.FirmenAnschrift).Cast<SubObjects.FirmenAnschrift>().FirstOrDefault();
                        if (anschrift != null)
                        {
                            var streetNumber = GetStreetNumber(anschrift.StrasseHausnummer);
                            adoptionSource.SourceValues["AddressStreet"] = streetNumber[0];
                            adoptionSource.SourceValues["AddressNumber"] = streetNumber[1];
                            adoptionSource.SourceValues["AddressZIP"] = anschrift.PLZ;
                            adoptionSource.SourceValues["AddressCity"] = anschrift.Ort;
                        }

                        adoptionSources.Add(adoptionSource);
                    }

                    entryCounter++;
                }
            }

            // Each row takes the next entryCounter index.
            foreach (var uebersicht in antwort.Vollzugsuebersichten)
            {
                // Each Vollzugsuebersicht becomes an entry whose only value is its Aktenzeichen,
                // matching the Aktenzeichen-only output definition declared by AuszugDefinition.
                builder.Clear();
                builder.AppendLine("Urkunde: " + uebersicht.Aktenzeichen);
                builder.AppendLine();
                builder.AppendLine(uebersicht.AntragsText);
                builder.AppendLine(string.Format("Vollzugsdatum: {0:dd.MM.yyyy}", uebersicht.Vollzugsdatum));
                var display = builder.ToString();
                var adoptionSource = new AdoptionSource(Constants.FirmenEintragAdoptionId, entryCounter, display);
                adoptionSource.SourceValues["Aktenzeichen"] = uebersicht.Aktenzeichen;
                adoptionSources.Add(adoptionSource);
                entryCounter++;
            }
        }
    }
}
