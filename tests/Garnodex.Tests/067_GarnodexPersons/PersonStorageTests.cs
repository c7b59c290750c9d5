using System.Linq;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Tests.BaseEntities;
using Xunit;

namespace Garnodex.Tests.Persons
{
    [Collection("BaseEntitiesDb")]
    public class PersonStorageTests
    {
        public PersonStorageTests(BaseEntitiesDb db)
        {
            db.Use();
        }

        /// <summary>
        /// A person made as the person list makes one ("New person" with the typed name), given an
        /// address, is committed, listed among the persons and read back whole; deleted, it leaves the list.
        /// </summary>
        [Fact]
        public void PersonWithAddressIsStoredListedReadBackAndDeleted()
        {
            var oa = LxApp.Instance.ObjectAccess;
            var vienna = oa.NewObject<Postleitzahl>();
            vienna.Plz = "1010";
            vienna.Bestimmungsort = "Wien";
            Assert.True(oa.Commit(vienna));

            var person = oa.NewObject<Person>();
            person.Kind = PersonKind.Male;
            PersonLogic.SetFullName(person, "Mag. Franz Huber");
            person.Addresses.Add(new Address { Street = "Graben", Number = "1", Zip = vienna.Id, Location = "Wien" });
            person.TelephoneNumbers.Add(new TelephoneNumber { Number = "+43 1 234" });
            person.UpdateObjectName();
            Assert.True(oa.Commit(person));

            var listed = oa.GetInfoList<Person>("Name", p => p.ObjectState != ObjectStates.System && p.ObjectState != LxObjectState.Deleted && p.Name == "Huber");
            Assert.Equal(person.Id, Assert.Single(listed).Id);

            var back = oa.GetObject<Person>(person.Id, CachingOption.IgnoreCache);
            Assert.NotSame(person, back);
            Assert.Equal(new[] { "Mag.", "Franz", "Huber" }, new[] { back.TitlePrefixed, back.GivenName, back.Name });
            var address = Assert.Single(back.Addresses);
            Assert.Equal(("Graben", "1", vienna.Id), (address.Street, address.Number, address.Zip));
            Assert.Equal("1010 Wien (" + BaseLogic.GetDescriptionValue(Postleitzahl.PlzType.None) + ")", PostleitzahlLogic.GetPlzName(address.Zip));
            Assert.Equal("+43 1 234", Assert.Single(back.TelephoneNumbers).Number);

            Assert.True(oa.DeleteObject(person.Id, DependentObjects.Copy));
            Assert.Empty(oa.GetInfoList<Person>("Name", p => p.ObjectState != LxObjectState.Deleted && p.Name == "Huber"));
        }
    }
}
