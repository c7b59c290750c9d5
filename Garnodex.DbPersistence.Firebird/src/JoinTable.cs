using System;
using Garnodex.Infrastructure;

namespace Garnodex.DbPersistence.Firebird
{
    /// <summary>
    /// One table of a list query, under the alias (TableIdentifier) the SQL text uses for it.
    /// FirebirdQueryTranslator joins it on JoinColumn of BaseTable, on the ObjectId of OwnerTable
    /// (sub-object tables reached through Any), or, with neither, on the user table of TableMapper.
    /// A constant met while resolving an expression is carried as ConstantValue instead.
    /// </summary>
    public class JoinTable
    {
        public JoinTable()
        {
        }

        public JoinTable(object constantValue)
        {
            ConstantValue = constantValue;
        }

        /// <summary>
        /// A sub-object table joined to the rows of its owner table.
        /// </summary>
        public JoinTable(BaseObjectMapper tableMapper, string tableIdentifier, string ownerTable)
        {
            TableMapper = tableMapper;
            TableIdentifier = tableIdentifier;
            OwnerTable = ownerTable;
        }

        public JoinTable(BaseObjectMapper tableMapper, string tableIdentifier, string baseTable, string joinColumn)
        {
            TableMapper = tableMapper;
            TableIdentifier = tableIdentifier;
            BaseTable = baseTable;
            JoinColumn = joinColumn;
        }

        public string TableIdentifier { get; set; }

        public BaseObjectMapper TableMapper { get; set; }

        public string BaseTable { get; set; }

        public string JoinColumn { get; set; }

        public string OwnerTable { get; set; }

        public object ConstantValue { get; set; }

        public Type ObjectType => TableMapper?.ObjectType;
    }
}
