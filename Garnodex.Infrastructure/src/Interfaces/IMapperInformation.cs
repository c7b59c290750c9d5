/*
 * Declares mapping metadata from an object type to a table: the type and a numeric id, the table
 * name, field lists, the primary key field and compatible types.
 */
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{

    public interface IMapperInformation
    {
        System.Type ObjectType { get; set; }
        int ObjectTypeId { get; set; }
        string TableName { get; set; }

        IList<FieldInformation> Fields { get; }

        /// <summary>
        /// AllFields is a separate list from Fields. GetFieldInformationRecursively is a second
        /// lookup that sits beside GetFieldInformation.
        /// </summary>
        IList<FieldInformation> AllFields { get; }

        FieldInformation GetFieldInformation(string fieldName);

        FieldInformation GetFieldInformationRecursively(string fieldName);

        FieldInformation PrimaryKeyField { get; }

        bool TableNeeded { get; }

        IList<System.Type> CompatibilityTypes { get; }
    }
}
