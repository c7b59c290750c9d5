/*
 * Firebird migration exception whose only constructor takes a message together with the underlying
 * inner exception.
 */
namespace Garnodex.DbPersistence.Firebird.Migrations
{
    using System;

    public class FirebirdMigrationException : Exception
    {
        public FirebirdMigrationException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }

}
