/*
 * Maps LayoutType objects to the LayoutType table under the print layout type id, with two Guid
 * columns. The first is an indexed Layout reference with a foreign key to Layout; the second is an
 * unindexed TypeInfoId data column.
 */
using System.Data;
using Garnodex.Infrastructure;

namespace Garnodex.Base.Mappers
{
    public class LayoutTypeRefInfo : ReferenceInformation<LayoutType>
    {
        public LayoutTypeRefInfo()
        {
            TableName = "LayoutType";
            ObjectTypeId = Constants.PrintLayoutTypeTypeId;
            
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Reference,
                FieldName = "Layout",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "Layout",
                ForeignKeyTarget = typeof(Garnodex.Infrastructure.Layout),
            });
            // TypeInfoId is plain data, not a reference, so no foreign key target is set.
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Data,
                FieldName = "TypeInfoId",
                FieldType = DbType.Guid,
                MaxLength = 32,
                HasIndex = false,
                ValueScript = "TypeInfoId",
            });
        }
    }
}
