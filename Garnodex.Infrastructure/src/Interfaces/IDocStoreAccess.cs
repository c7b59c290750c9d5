/*
 * Document-store access layered on IDatabaseAccess. It adds Initialize overloads that take a
 * fallback store, exposed again as FallbackDocStore, plus existence checks, loading, deletion, id
 * queries and commits for LxDocStoreFile.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDocStoreAccess : IDatabaseAccess
    {
        void Initialize(string connectionString, string providerName, IDocStoreAccess fallbackdocStore);
        void Initialize(string connectionString, string providerName, string caption, IDocStoreAccess fallbackdocStore);

        bool ExistsLxDocStoreFile(LxDocStoreFile baseObject);

        LxDocStoreFile GetLxDocStoreFile(LxId objId);
        LxDocStoreFile GetLxDocStoreFileMeta(LxId objId);

        bool DeleteLxDocStoreFile(LxId objId);
        /// <summary>
        /// Ids are filtered by an expression over LxDocStoreFile and ordered by a string, and they
        /// can be limited by start and end indexes, which both default to null.
        /// </summary>
        IEnumerable<LxId> GetLxDocStoreFileIdList(string orderby, Expression<Func<LxDocStoreFile, bool>> criteria, int? startIndex = null, int? endIndex = null);

        bool CommitLxDocStoreFile(LxDocStoreFile obj, KindOfCommit kindOfCommit);

        IDocStoreAccess FallbackDocStore { get; }
    }
}
