/*
 * Exposes the current DbTransaction plus begin, commit and rollback; BeginTransaction also reports
 * an ownership flag.
 */
using System.Data.Common;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ITransactionAccess
    {
        DbTransaction GetTransaction();
        void BeginTransaction(out bool transactionOwner);
        void CommitTransaction();
        void RollbackTransaction();
    }
}
