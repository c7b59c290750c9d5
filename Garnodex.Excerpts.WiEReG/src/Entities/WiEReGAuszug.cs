/*
 * Defines the WiEReGAuszug excerpt: its query fields, its lazily created answer sub-object, and
 * the overrides the excerpt base uses to describe the request and offer adoptable data. Each query
 * property goes through RaiseAndSetIfChanged. Both getParameters and generateInputString render
 * Stammzahl through WiEReGLogic.NormalizeStammzahl. doGetAdoptionSources walks the Personen of
 * Antwort and yields one adoption source per natural or legal person, keyed by AdoptionFieldNames
 * names, one of which, LegalPersonRegisterNumber, is also the input AuszugDefinition declares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.WiEReG.Logic;
using Garnodex.Excerpts.WiEReG.SubObjects;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using static Garnodex.Excerpts.WiEReG.Adoption.AdoptionFieldNames;

namespace Garnodex.Excerpts.WiEReG.Entities
{
    /// <summary>
    /// The Order values on the members below fix the serialized order. The KnownType method lets
    /// the serializer accept AuszugAntwort subtypes held in Antwort.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Excerpts/Entities/WR")]
    [KnownType("GetKnownTypes")]
    [Mapper(ObjectTypeId = 125200, TableName = "WiEReGAuszg")]
    public class WiEReGAuszug : WiEReG
    {
        /// <summary>
        /// The data contract serializer finds this method by the name given in the KnownType
        /// attribute, so renaming it breaks reading of derived answer types.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes()
        {
            return AuszugAntwort.GetKnownSubTypes();
        }

        #region Fields

        /// <summary>
        /// Set these only through their properties so that RaiseAndSetIfChanged runs.
        /// </summary>
        private string _Stammzahl;
        private string _AbfrageVorname;
        private string _AbfrageNachname;
        private bool _Erweitert;
        private bool _Historisch;
        private DateTime? _AbfrageGerburtsdatum;
        private string _AbfrageBenutzerId;

        #endregion

        #region AbfrageAttributee

        /// <summary>
        /// AuszugDefinition fills this from the LegalPersonRegisterNumber parameter, and it is the
        /// only query field that getParameters and generateInputString format, both after
        /// normalization.
        /// </summary>
        [DataMember(Order = 0)]
        [NameInfoField("SZ", typeof(Resources.WiEReGRes), nameof(Resources.WiEReGRes.NamefieldSZ))]
        public string Stammzahl
        {
            get => _Stammzahl;
            set => RaiseAndSetIfChanged(ref _Stammzahl, value);
        }

        [DataMember(Order = 1)]
        public string AbfrageVorname
        {
            get => _AbfrageVorname;
            set => RaiseAndSetIfChanged(ref _AbfrageVorname, value);
        }

        [DataMember(Order = 2)]
        public string AbfrageNachname
        {
            get => _AbfrageNachname;
            set => RaiseAndSetIfChanged(ref _AbfrageNachname, value);
        }

        /// <summary>
        /// AuszugDefinition sets this from the optional Extended parameter, and getParameters lists
        /// it as "Erweitert".
        /// </summary>
        [DataMember(Order = 3)]
        public bool Erweitert
        {
            get => _Erweitert;
            set => RaiseAndSetIfChanged(ref _Erweitert, value);
        }

        [DataMember(Order = 4)]
        public bool Historisch
        {
            get => _Historisch;
            set => RaiseAndSetIfChanged(ref _Historisch, value);
        }

        [DataMember(Order = 5)]
        public DateTime? AbfrageGerburtsdatum
        {
            get => _AbfrageGerburtsdatum;
            set => RaiseAndSetIfChanged(ref _AbfrageGerburtsdatum, value);
        }

        [DataMember (Order = 6)]
        public string AbfrageBenutzerId
        {
            get => _AbfrageBenutzerId;
            set => RaiseAndSetIfChanged(ref _AbfrageBenutzerId, value);
        }

        #endregion

        #region Antwort

        /// <summary>
        /// Reading this never returns null, because a missing instance is created on first access
        /// with this excerpt passed in. Assigning null only makes the next read create a fresh one.
        /// </summary>
        [ClearAntwort]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 7)]
        public LxSingleSubObject<AuszugAntwort> Antwort
        {
            get
            {
                if (_Antwort == null)
                {
                    _Antwort = new LxSingleSubObject<AuszugAntwort>(this);
                }

                return _Antwort;
            }
            set => _Antwort = value;
        }

        private LxSingleSubObject<AuszugAntwort> _Antwort;
        #endregion
    
        #region Base

        /// <summary>
        /// Builds a comma-separated summary and leaves out empty parts. For example, Stammzahl set,
        /// Erweitert true and Historisch false gives "ST: " plus the normalized number plus ",
        /// Erweitert". No Stammzahl with both flags gives "Erweitert, Historisch".
        /// </summary>
        protected override string getParameters()
        {
            var b = new StringBuilder();

            if (!string.IsNullOrEmpty(Stammzahl))
            {
                b.AppendFormat("ST: {0}", WiEReGLogic.NormalizeStammzahl(Stammzahl));
            }

            if (Erweitert)
            {
                b.Append(b.Length > 0 ? ", Erweitert" : "Erweitert");
            }

            if (Historisch)
            {
                b.Append(b.Length > 0 ? ", Historisch" : "Historisch");
            }

            return b.ToString();
        }

        /// <summary>
        /// Adds one AdoptionSource per NatuerlichePerson or JuristischePerson in the answer, in
        /// list order, and reports true in every case.
        /// </summary>
        protected override bool doGetAdoptionSources(List<IAdoptionItem> adoptionSources)
        {
            // index counts every entry of Personen, including entries of neither type, so it stays
            // the list position. For [natural, other, legal], the two sources get 0 and 2.
            var index = 0;

            var b = new StringBuilder();

            foreach (var person in Antwort.SubObject.Personen)
            {
                // b is shared across persons, so it must be emptied before each person's text is
                // built.
                b.Clear();

                if (person is NatuerlichePerson nat)
                {
                    b.AppendLineBefore(nat.Vorname + " " + nat.Nachname);

                    if (nat.Geburtsdatum != null)
                    {
                        // The text uses a fixed dd.MM.yyyy format, while the PersonDateOfBirth
                        // value below goes through BaseAdoption.ToString.
                        b.AppendLineBefore("Geb: " + nat.Geburtsdatum.Value.ToString("dd.MM.yyyy"));
                    }

                    // Only the first address is offered. A null or empty Adressen leaves every
                    // address key out of the source values.
                    var adr = nat.Adressen?.FirstOrDefault();

                    var source = new AdoptionSource(Constants.AuszugPersonAdoptionId, index, b.ToString());

                    if (adr != null)
                    {
                        b.AppendLineBefore("{0} {1}", adr.Strassenname, adr.Hausnummer);
                        b.AppendLineBefore("{0} {1}", adr.Postleitzahl, adr.Ortschaft);

                        if (adr.Staatscode != "AUT")
                        {
                            b.AppendLineBefore(adr.Staatscode);
                        }

                        // Address keys exist only when an address was found, so readers of
                        // SourceValues must treat them as optional.
                        source.SourceValues[nameof(AddressStreet)] = adr.Strassenname;
                        source.SourceValues[nameof(AddressNumber)] = adr.Hausnummer;
                        source.SourceValues[nameof(AddressZIP)] = adr.Postleitzahl;
                        source.SourceValues[nameof(AddressCountry)] = adr.Staatscode;
                        source.SourceValues[nameof(AddressCity)] = adr.Ortschaft;
                    }

                    source.SourceValues[nameof(PersonGivenName)] = nat.Vorname;
                    source.SourceValues[nameof(PersonName)] = nat.Nachname;

                    // PersonDateOfBirth is written only for a known birth date, unlike the name
                    // keys, which are always set.
                    if (nat.Geburtsdatum != null)
                    {
                        source.SourceValues[nameof(PersonDateOfBirth)] = BaseAdoption.ToString(nat.Geburtsdatum);
                    }

                    adoptionSources.Add(source);
                }
                else if (person is JuristischePerson prs)
                {
                    b.AppendLineBefore(prs.Bezeichnung);

                    // A blank Nummer adds no number line. A number whose NummernTyp is None is
                    // labeled "Id" rather than with the enum's description.
                    if (!string.IsNullOrWhiteSpace(prs.Nummer))
                    {
                        if (prs.NummernTyp != JuristischeNummerTyp.None)
                        {
                            b.AppendLineBefore(DescriptionFetcher.FetchEnum(prs.NummernTyp) + ": " + prs.Nummer);
                        }
                        else
                        {
                            b.AppendLineBefore("Id: " + prs.Nummer);
                        }
                    }

                    var source = new AdoptionSource(Constants.AuszugPersonAdoptionId, index, b.ToString());

                    var adr = prs.Adressen?.FirstOrDefault();

                    if (adr != null)
                    {
                        b.AppendLineBefore("{0} {1}", adr.Strassenname, adr.Hausnummer);
                        b.AppendLineBefore("{0} {1}", adr.Postleitzahl, adr.Ortschaft);

                        if (adr.Staatscode != "AUT")
                        {
                            b.AppendLineBefore(adr.Staatscode);
                        }

                        source.SourceValues[nameof(AddressStreet)] = adr.Strassenname;
                        source.SourceValues[nameof(AddressNumber)] = adr.Hausnummer;
                        source.SourceValues[nameof(AddressZIP)] = adr.Postleitzahl;
                        source.SourceValues[nameof(AddressCountry)] = adr.Staatscode;
                        source.SourceValues[nameof(AddressCity)] = adr.Ortschaft;
                    }

                    source.SourceValues[nameof(LegalPersonName)] = prs.Bezeichnung;
                    source.SourceValues[nameof(LegalPersonRegisterNumber)] = prs.Nummer;

                    // Only FBN and ZVR set LegalPersonRegisterType, with FBN written as "FN". For
                    // ERJ, KUR and None the type key stays unset, while LegalPersonRegisterNumber
                    // still holds prs.Nummer from above.
                    switch (prs.NummernTyp)
                    {
                        case JuristischeNummerTyp.FBN:
                            source.SourceValues[nameof(LegalPersonRegisterType)] = "FN";
                            source.SourceValues[nameof(LegalPersonRegisterNumber)] = prs.Nummer;
                            break;
                        case JuristischeNummerTyp.ZVR:
                            source.SourceValues[nameof(LegalPersonRegisterType)] = "ZVR";
                            source.SourceValues[nameof(LegalPersonRegisterNumber)] = prs.Nummer;
                            break;
                    }

                    adoptionSources.Add(source);
                }

                index++;
            }

            return true;
        }

        /// <summary>
        /// This yields one line, "ST " followed by the normalized Stammzahl; unlike getParameters,
        /// it ignores Erweitert and Historisch.
        /// </summary>
        protected override IEnumerable<string> generateInputString()
        {
            return new[] { $"ST {WiEReGLogic.NormalizeStammzahl(Stammzahl)}" };
        }

        /// <summary>
        /// Every instance returns the same constant code.
        /// </summary>
        protected override string getExcerptCode()
        {
            return "WRA";
        }
        #endregion
    }
}
