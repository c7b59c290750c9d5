/*
 * Checks the object model: owners holding sub-object collections, change tracking and the
 * forwarding of PropertyChanged, lookup of extensions by type, one LxId instance per Guid, and the
 * guard on objects loaded from a revision. It also covers a binary data-contract round trip that
 * relinks sub-objects to their owner, German noun phrases, the table prefix in dataset
 * serialization, CopyTo and CloneSubObject. The small test classes at the top are the minimal
 * subclasses these checks need.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Xunit;

namespace Garnodex.Tests.Infrastructure
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
    public class TestItem : LxSubObject
    {
        string _Text;
        /// <summary>
        /// The owner notices the change only because the setter goes through RaiseAndSetIfChanged.
        /// </summary>
        [DataMember] public string Text { get => _Text; set => RaiseAndSetIfChanged(ref _Text, value); }
        public override void SetFromString(string str) { Text = str; }
        /// <summary>
        /// Through ToString the collection's text reads "c; b" in the order test.
        /// </summary>
        public override string ToString() => Text;
    }

    [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
    public class TestObject : LxObject
    {
        LxCollection<TestItem> _Items;
        /// <summary>
        /// The getter creates the collection on first use with this object as its owner; the setter
        /// stores whatever collection it is given.
        /// </summary>
        [DataMember] public LxCollection<TestItem> Items { get => _Items ?? (_Items = new LxCollection<TestItem>(this)); set => _Items = value; }
    }

    public class TestTagged : LxSubObject
    {
        /// <summary>
        /// A plain list of strings with no data contract, used for the CloneSubObject test.
        /// </summary>
        public System.Collections.Generic.List<string> Tags { get; set; }
    }

    public class ExtA : LxExtension { }
    public class ExtB : LxExtension { }

    /// <summary>
    /// xUnit runs the test classes of one collection one after another, so tests that touch shared
    /// application state do not overlap.
    /// </summary>
    [Collection("LxApp")]
    public class ObjectModelTests
    {
        [Fact]
        public void ChangesMarkTheOwnerAndReachItsListenersWithTheSubObjectAsSender()
        {
            var obj = new TestObject();
            var item = new TestItem();
            obj.Items.Add(item);
            // Clears IsChanged so that the assertion below shows the item's change alone set it.
            obj.AcceptChanges();
            object sender = null; string name = null;
            obj.PropertyChanged += (s, e) => { sender = s; name = e.PropertyName; };

            item.Text = "x";

            Assert.True(obj.IsChanged);
            // The listener on the owner sees the sub-object, not the owner, as sender.
            Assert.Same(item, sender);
            Assert.Equal(nameof(TestItem.Text), name);

            obj.AcceptChanges();
            // Removing an item also marks the owner changed.
            obj.Items.Remove(item);
            Assert.True(obj.IsChanged);
        }

        [Fact]
        public void CollectionsKeepOrderAndBuildFromText()
        {
            var obj = new TestObject();
            // Both ";" and "," separate items, and the spaces are trimmed.
            obj.Items.BuildFromString("a; b, c");
            Assert.Equal(new[] { "a", "b", "c" }, obj.Items.Select(i => i.Text));

            // Move(2, 0) gives c, a, b; RemoveAt(1) then drops a, leaving "c; b".
            obj.Items.Move(2, 0);
            obj.Items.RemoveAt(1);
            Assert.Equal("c; b", obj.Items.ToString());
            // Every item still points at obj after the move and the removal.
            Assert.All(obj.Items, i => Assert.Same(obj, i.BaseObject));
        }

        [Fact]
        public void ExtensionIsFoundByType()
        {
            var obj = new TestObject();
            var b = new ExtB();
            obj.Extensions = new ObservableCollection<LxExtension> { new ExtA(), b };

            // Of the two extensions, only the one of the requested type is returned.
            Assert.Same(b, obj.Extension<ExtB>());
        }

        [Fact]
        public void LxIdIsOneInstancePerGuidAndConverts()
        {
            var guid = Guid.NewGuid();
            // The implicit conversion from Guid gives the shared instance for that Guid.
            LxId id = guid;

            // Looking up by string or by Guid returns the very same object, so reference equality
            // holds.
            Assert.Same(id, LxId.GetInstance(guid.ToString()));
            Assert.True(id.Equals((object)LxId.GetInstance(guid)));
            Assert.Equal(0, ((IComparable)id).CompareTo(LxId.GetInstance(guid)));
            // Guid.Empty maps to null and null maps back to Guid.Empty; an empty string gives
            // null.
            Assert.Null((LxId)Guid.Empty);
            Assert.Equal(Guid.Empty, (Guid)(LxId)null);
            Assert.Null(LxId.FromString(""));
            var obj = new TestObject();
            // Converting an object gives its own Id instance.
            Assert.Same(obj.Id, (LxId)obj);
        }

        [Fact]
        public void ObjectsLoadedFromARevisionMustNotBeChanged()
        {
            var obj = new TestObject();
            // An object with no revision passes without throwing.
            BaseLogic.ThrowIfRevision(obj);

            // persistence sets the revision by reflection on loaded revisions
            var revision = new Fake<IRevision>().On("get_Id", a => LxId.NewInstance()).Object;
            typeof(LxBaseObject).GetProperty("Revision").SetValue(obj, revision, null);

            var ex = Assert.Throws<RevisionException>(() => BaseLogic.ThrowIfRevision(obj));
            // The exception carries the object that was refused.
            Assert.Same(obj, ex.LxBaseObject);
        }

        [Fact]
        public void StoredDataRoundTripsAndSubObjectsFindTheirOwnerAgain()
        {
            // ObjectState is set to Valid here so the read copy's state can be compared against
            // it.
            var obj = new TestObject { ObjectName = "Akt", Owner = LxId.NewInstance(), Rights = Rights.Full, ObjectState = LxObjectState.Valid };
            obj.Items.Add(new TestItem { Text = "x" });
            obj.LxFiles.Add(new LxFile("Brief", "application/pdf", "brief.pdf") { DocStoreId = LxId.NewInstance() });

            // the way persistence stores objects: binary XML of the data contract
            var ds = new DataContractSerializer(typeof(TestObject));
            var ms = new MemoryStream();
            // The writer is disposed before ms.ToArray, so all the written bytes are in the stream
            // when they are read.
            using (var w = XmlDictionaryWriter.CreateBinaryWriter(ms)) ds.WriteObject(w, obj);
            TestObject copy;
            // Max quotas keep the reader's size limits from rejecting the data.
            using (var r = XmlDictionaryReader.CreateBinaryReader(ms.ToArray(), XmlDictionaryReaderQuotas.Max))
                copy = (TestObject)ds.ReadObject(r);
            // Sets BaseObject on the copy's sub-objects and files, which the Same assertions below
            // check.
            copy.SetBaseObjectInSubStructures();

            // Same rather than Equal: the read Id is the shared instance of the original Guid.
            Assert.Same(obj.Id, copy.Id);
            // The state written as Valid comes back as Persistent.
            Assert.Equal(new object[] { "Akt", obj.Owner, Rights.Full, LxObjectState.Persistent },
                         new object[] { copy.ObjectName, copy.Owner, copy.Rights, copy.ObjectState });
            Assert.Same(copy, copy.Items.Single().BaseObject);
            Assert.Same(copy, copy.LxFiles.Single().BaseObject);
            Assert.Equal(obj.LxFiles[0].DocStoreId, copy.LxFiles[0].DocStoreId);
            // A freshly read copy is not marked changed.
            Assert.False(copy.IsChanged);
        }

        [Fact]
        public void NounsTakeTheirGenitiveAndDativeFormsAndAnEmptyGenderGivesNoForm()
        {
            // Case 2 of "Kunde/Kunden/m" gives the genitive "des Kunden"; case 3 with false gives
            // the dative "den Autos"; an empty gender part gives "".
            Assert.Equal("des Kunden", NameInfo.MakeFreeNP("Kunde/Kunden/m", "d", 2));
            Assert.Equal("den Autos", NameInfo.MakeFreeNP("Auto/Autos/n", "d", 3, false));
            Assert.Equal("", NameInfo.MakeFreeNP("Auto/Autos/", "d", 1));
        }

        [Fact]
        public void ASerializedDatasetTableNameRoundTripsWithATablePrefix()
        {
            var serializer = new DataContractSerializer(typeof(Garnodex.Infrastructure.DatasetUpdates.UpdateTableInfo));
            // TablePrefix is static, so it is saved here and restored in finally for the other
            // tests.
            var prefix = Model.TablePrefix;
            try
            {
                Model.TablePrefix = "T_";
                using (var stream = new MemoryStream())
                {
                    serializer.WriteObject(stream, new Garnodex.Infrastructure.DatasetUpdates.UpdateTableInfo { TableName = "Orders" });
                    stream.Position = 0;
                    // Reading puts the prefix before the written name: "Orders" becomes
                    // "T_Orders".
                    Assert.Equal("T_Orders", ((Garnodex.Infrastructure.DatasetUpdates.UpdateTableInfo)serializer.ReadObject(stream)).TableName);
                }
            }
            finally
            {
                Model.TablePrefix = prefix;
            }
        }

        [Fact]
        public void CopyToTakesEverythingIntoNewSubObjectsOfTheTarget()
        {
            var obj = new TestObject { ObjectName = "A", Comment = "c" };
            obj.Items.Add(new TestItem { Text = "x" });
            var target = new TestObject();
            // Kept to show that CopyTo fills the target's existing collection rather than
            // replacing it.
            var targetItems = target.Items;

            obj.CopyTo(target);

            Assert.Equal(new object[] { obj.Id, "A", "c" }, new object[] { target.Id, target.ObjectName, target.Comment });
            Assert.Same(targetItems, target.Items);
            // The target gets new items of its own, owned by the target and carrying the same
            // text.
            Assert.NotSame(obj.Items[0], target.Items[0]);
            Assert.Same(target, target.Items[0].BaseObject);
            Assert.Equal("x", target.Items[0].Text);
        }

        [Fact]
        public void CloneSubObjectKeepsTheStringsOfAListProperty()
        {
            var clone = (TestTagged)SubObjectLogic.CloneSubObject(new TestTagged { Tags = new System.Collections.Generic.List<string> { "a", "b" } });

            // The clone's list holds the same strings in the same order.
            Assert.Equal(new[] { "a", "b" }, clone.Tags);
        }
    }
}
