using System;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Models;
using Garnodex.Tests.DbPersistence;
using Xunit;

namespace Garnodex.Tests.BaseEntities
{
    /// <summary>
    /// A Firebird database (FirebirdServer of the Garnodex.DbPersistence tests) created with the mappers that
    /// ObjectUIModule and BaseEntitiesModule register, as the program does before it checks and updates the database
    /// (the test host's RegisterMappers does nothing, so they go to the Model here).
    /// </summary>
    public sealed class BaseEntitiesDb : IDisposable
    {
        public readonly FirebirdServer Server;

        public BaseEntitiesDb()
        {
            // ObjectUIModule's mapper of ObjectBase (Folder's base) is internal to Garnodex.ObjectUI.
            var objectBaseMapper = typeof(ObjectBase).Assembly.GetType("Garnodex.ObjectUI.Mappers.ObjectBaseMapper");
            Model.Instance.AddBaseMapper((BaseObjectMapper)Activator.CreateInstance(objectBaseMapper, true));
            foreach (var mapper in BaseEntitiesModule.CreateMappers())
                Model.Instance.AddBaseMapper(mapper);
            Server = new FirebirdServer();
        }

        /// <summary>
        /// Makes this database's session the program's object access again.
        /// </summary>
        public void Use() => Server.Current = Server.Op;

        public void Dispose() => Server.Dispose();
    }

    [CollectionDefinition("BaseEntitiesDb")]
    public class BaseEntitiesDbCollection : ICollectionFixture<BaseEntitiesDb>
    {
    }
}
