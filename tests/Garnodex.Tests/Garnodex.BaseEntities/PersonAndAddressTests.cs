/*
 * Exercises person and address logic against the shared test database of the "BaseEntitiesDb"
 * collection: parsing and formatting of full names, lookup by name, given name and birth date,
 * address validation that depends on the country, and redaction of personal values. Each test gets
 * a new class instance, whose constructor calls Use on the fixture before any object access.
 * Objects that must be stored go through commit, which fails the test when a commit is refused.
 */
using System.Linq;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Validation;
using Xunit;

namespace Garnodex.Tests.BaseEntities
{
    /// <summary>
    /// Every test class in this collection gets the same BaseEntitiesDb instance, and xUnit runs
    /// the collection's tests one after another rather than in parallel.
    /// </summary>
    [Collection("BaseEntitiesDb")]
    public class PersonAndAddressTests
    {
        private readonly BaseEntitiesDb _Db;

        public PersonAndAddressTests(BaseEntitiesDb db)
        {
            _Db = db;
            _Db.Use();
        }

        /// <summary>
        /// The validator is chosen by the runtime type, so a Person passed as object is checked
        /// with the Person rules.
        /// </summary>
        private static LxValidationResult validate(object obj) => LxValidator.Get(obj.GetType()).Validate(obj);

        /// <summary>
        /// Returns its argument so creation and commit can be written as one expression, as in
        /// commit(NewCountry(...)).
        /// </summary>
        private static T commit<T>(T obj) where T : LxObject
        {
            Assert.True(LxApp.Instance.ObjectAccess.Commit(obj));
            return obj;
        }

        [Fact]
        public void ValidPersonPassesAndOneWithoutNameIsRefused()
        {
            var person = LxApp.Instance.ObjectAccess.NewObject<Person>();
            person.Kind = PersonKind.Female;
            PersonLogic.SetFullName(person, "Dr. Anna Maria Muster, MSc");
            // Here "Dr." becomes the prefixed title, "Anna Maria" the given name and "Muster" the
            // name, and the text after the comma, " MSc", keeps its leading space.
            Assert.Equal(new[] { "Dr.", "Anna Maria", "Muster", " MSc" }, new[] { person.TitlePrefixed, person.GivenName, person.Name, person.TitlePostpositioned });
            // The kept space shows up again: joining with ", " before " MSc" gives two spaces.
            Assert.Equal("Dr. Anna Maria Muster,  MSc", PersonLogic.GetFullName(person));
            Assert.True(validate(person).IsEmpty);

            person.Name = "";
            var error = Assert.Single(validate(person).Errors);
            Assert.Equal(ValidationState.Error, error.Severity);
            Assert.Equal("Name", error.PropertyName);
        }

        [Fact]
        public void FindByNameGivenNameAndBirthDateListsTheMatchingPerson()
        {
            // The random suffix keeps persons left in the shared database by other tests or
            // earlier runs from matching, so Find can be expected to return exactly one.
            var name = "Suche" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            var person = LxApp.Instance.ObjectAccess.NewObject<Person>();
            person.Kind = PersonKind.Female;
            person.Name = name;
            person.GivenName = "Anna";
            person.DateOfBirth = new System.DateTime(1980, 5, 17);
            commit(person);

            // The given name is in lower case and the birth date has a time of day, so the test
            // expects the match to ignore both case and time.
            var found = PersonLogic.Find(name, "anna", new System.DateTime(1980, 5, 17, 14, 30, 0)).ToList();
            Assert.Equal(person.Id, Assert.Single(found).Id);
            Assert.StartsWith(name + ", Anna (geb. ", found[0].Name);
        }

        [Fact]
        public void FullNameOfTitlesOnlyLeavesTheNameEmpty()
        {
            var person = new Person { Kind = PersonKind.Male, Name = "Muster" };
            // A text of titles only fills the prefixed title and clears the name that was set
            // before.
            PersonLogic.SetFullName(person, "Dr. Mag.");
            Assert.Equal("Dr. Mag.", person.TitlePrefixed);
            Assert.Null(person.Name);
        }

        [Fact]
        public void DomesticAddressNeedsAKnownPostcodeAndForeignOneAPlace()
        {
            var austria = commit(NewCountry("AUT", "Österreich"));
            var germany = commit(NewCountry("DEU", "Deutschland"));
            var wien = LxApp.Instance.ObjectAccess.NewObject<Postleitzahl>();
            wien.Plz = "1010";
            wien.Bestimmungsort = "Wien";
            commit(wien);

            // GetFromPLZ returns the id of the stored postcode with that number and place, and
            // that id is what the Zip reference holds.
            var address = new Address { Street = "Graben", Number = "1", Country = austria.Id, Zip = PostleitzahlLogic.GetFromPLZ("1010", "Wien") };
            Assert.Equal(wien.Id, address.Zip);
            Assert.True(validate(address).IsEmpty);

            // A postcode nobody has resolves to nothing, and a domestic address without one is refused.
            address.Zip = PostleitzahlLogic.GetFromPLZ("0000", "Nirgendwo");
            Assert.Null(address.Zip);
            Assert.Equal("Zip", Assert.Single(validate(address).Errors).PropertyName);

            // Abroad the postcode reference is not asked for, the free-text place is.
            address.Country = germany.Id;
            Assert.Equal("Location", Assert.Single(validate(address).Errors).PropertyName);
            address.Location = "Berlin";
            Assert.True(validate(address).IsEmpty);
        }

        [Fact]
        public void RedactMasksEveryAddressValueKeepingItsLength()
        {
            var person = new Person { Name = "Muster", GivenName = "Anna" };
            person.Addresses.Add(new Address { Street = "Graben", Number = "12a", PostalCode = "1010", Location = "Wien" });
            PersonLogic.Redact(person);

            var address = person.Addresses.Single();
            // Every value becomes asterisks of its own length: "Graben" gives six, "12a" three,
            // and "1010" and "Wien" four each.
            Assert.Equal(new[] { "******", "***", "****", "****" }, new[] { address.Street, address.Number, address.PostalCode, address.Location });
            Assert.Equal(new[] { "******", "****" }, new[] { person.Name, person.GivenName });
            Assert.Equal(PersonKind.Unknown, person.Kind);
        }

        private static Country NewCountry(string iso3, string name)
        {
            var country = LxApp.Instance.ObjectAccess.NewObject<Country>();
            country.Iso3 = iso3;
            country.Name = name;
            return country;
        }
    }
}
