/*
 * Tests for the infrastructure services: the commit path through ObjectLogic.AfterCommit,
 * registering and finding mappers in the shared Model, and delivering notifications per object.
 * Model.Instance and NotificationManager are static, so the test classes run in a collection with
 * parallel execution turned off, and subscriptions are removed after use. TestObjectMapper
 * registers a test type id with an Id primary key and a unique Title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.Infrastructure.Resources;
using Xunit;

namespace Garnodex.Tests.Infrastructure
{
    /// <summary>
    /// Classes in this collection run one after another because they share the static Model and
    /// NotificationManager.
    /// </summary>
    [CollectionDefinition("LxApp", DisableParallelization = true)]
    public class LxAppCollection { }

    public class TestObjectMapper : ObjectMapper<TestObject>
    {
        public TestObjectMapper()
        {
            TableName = "TestObject";
            ObjectTypeId = 990001;
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.PrimaryKeyUU, FieldName = "Id", ValueScript = "Id" });
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Unique, FieldName = "Title" });
        }
        protected override void ExtendFieldInformationList(List<FieldInformation> list)
        {
            base.ExtendFieldInformationList(list);
            // The test below expects Title before Id in ListFields, so this reordering is what
            // puts Title first.
            Reorder(list, null, "Title");
        }
    }

    [Collection("LxApp")]
    public class ServicesTests
    {
        // LxApp.Instance (IGarnodexApp) names WPF types, which Mono cannot load: the commit is
        // checked from the logic's side, which persistence and LxObject.CommitObject go through.
        class TestLogic : ObjectLogic
        {
            /// <summary>
            /// Exposes the protected AfterCommit and passes "client" as the additional info that
            /// subscribers receive.
            /// </summary>
            public void Committed(LxObject obj, bool success) => AfterCommit(obj, success, "client");
        }

        [Fact]
        public void ASuccessfulCommitClearsTheChangedMarkAndNotifiesTheObjectsSubscribers()
        {
            var obj = new TestObject { Comment = "new" };
            var clients = new List<object>();
            var subscriber = new object();
            // The subscription covers this one object only; finally removes it so that the static
            // manager does not keep it.
            NotificationManager.Subscribe(subscriber, "AfterCommit", obj, (s, e) => clients.Add(e.AdditionalInfo));
            try
            {
                // A failed commit leaves the changed mark set and sends no notification.
                new TestLogic().Committed(obj, false);
                Assert.True(obj.IsChanged);
                Assert.Empty(clients);

                new TestLogic().Committed(obj, true);
                Assert.False(obj.IsChanged);
                Assert.Equal(new object[] { "client" }, clients);
            }
            finally { NotificationManager.Unsubscribe(subscriber, "AfterCommit", null, obj); }
        }

        [Fact]
        public void ATypeIsFoundByTypeIdAndXmlNameAndListsItsBaseFieldsFirst()
        {
            var model = Model.Instance;
            // The base mapper is added only if it is missing, because the Model is shared across
            // tests.
            if (!model.HasMapper(typeof(LxObject)))
                model.AddBaseMapper(new Garnodex.DbPersistence.Mappers.LxObjectMapper()); // the program's own, as the persistence registers it
            model.AddBaseMapper(new TestObjectMapper());

            var mapper = model.GetMapper(990001);
            Assert.Same(mapper, model.GetBaseMapper(typeof(TestObject)));
            // The XML name lookup combines the type name with the infrastructure namespace.
            Assert.Same(mapper, model.GetBaseMapper(System.Xml.Linq.XName.Get("TestObject", "http://garnodex.example/Garnodex/Infrastructure")));
            Assert.Equal("Id", mapper.PrimaryKeyField.FieldName);
            // The type id list for the base type also includes ids of derived types that have
            // mappers.
            Assert.Contains(990001, model.GetTypeIdList(typeof(LxObject)));
            // Registering a second mapper for the same type is refused with false.
            Assert.False(model.AddBaseMapper(new TestObjectMapper()));
            // its own fields first, then those of its base type's mapper (whichever is registered)
            var fields = mapper.ListFields().Select(f => f.FieldName).ToList();
            Assert.Equal(new[] { "Title", "Id" }, fields.Take(2));
            // The base fields are compared as sorted sets, because their order depends on
            // whichever base mapper is registered.
            Assert.Equal(model.GetBaseMapper(typeof(LxObject)).ListFields().Select(f => f.FieldName).OrderBy(f => f), fields.Skip(2).OrderBy(f => f));
            // A type that has no registered mapper throws MissingMapperException.
            Assert.Throws<MissingMapperException>(() => model.GetBaseMapper(typeof(ExtA)));
        }

        [Fact]
        public void NotificationsReachTheSubscribersOfTheirObjectOnly()
        {
            var obj = new TestObject();
            var received = new List<object>();
            var subscriber = new object();
            NotificationManager.Subscribe(subscriber, "AfterCommit", obj, (s, e) => received.Add(e.AdditionalInfo));

            // A broadcast for a different TestObject instance does not reach this subscriber.
            NotificationManager.BroadcastNotification(this, "AfterCommit", new TestObject(), "other");
            NotificationManager.BroadcastNotification(this, "AfterCommit", obj, "mine");
            NotificationManager.Unsubscribe(subscriber, "AfterCommit", null, obj);
            // After unsubscribing, broadcasts for the same object are no longer delivered.
            NotificationManager.BroadcastNotification(this, "AfterCommit", obj, "late");

            Assert.Equal(new object[] { "mine" }, received);
        }
    }
}
