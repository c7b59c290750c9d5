/*
 * Sets up how Layout objects are stored. The constructor fills in a table name, a type id and a
 * list of column descriptions, each giving the column name, its database type and the property
 * read through ValueScript. It also adds one reference entry whose own table points back to Layout
 * through an indexed Guid column.
 */
using System.Data;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.Mappers
{
    /// <summary>
    /// Maps Layout to the "Layout" table: a Guid id, LayoutTypes through LayoutTypeRefInfo, and
    /// four flags that switch the special pages on and off.
    /// </summary>
    public class LayoutMapper : ObjectMapper<Garnodex.Infrastructure.Layout>
    {
        public LayoutMapper()
        {
            TableName = "Layout";
            // The reference table uses a separate id, PrintLayoutTypeTypeId, not this one.
            ObjectTypeId = Constants.PrintLayoutTypeId;
            
            // This is the only field of Kind.Id, and the only one that leaves HasIndex unset.
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Id,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id",
            });
            // LayoutTypes gets no column here. Each of its rows lives in the LayoutType table and
            // holds this layout's Guid in that table's Layout column.
            References.Add(new LayoutTypeRefInfo { Mapper = this, ValueScript = "LayoutTypes" });
            // Each flag column uses the same name for FieldName and ValueScript, so columns and
            // properties match one to one.
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Data,
                FieldName = "IsCoverPageActive",
                FieldType = DbType.Boolean,
                HasIndex = false,
                ValueScript = "IsCoverPageActive",
            });
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Data,
                FieldName = "IsFirstPageActive",
                FieldType = DbType.Boolean,
                HasIndex = false,
                ValueScript = "IsFirstPageActive"
            });
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Data,
                FieldName = "IsLastPageActive",
                FieldType = DbType.Boolean,
                HasIndex = false,
                ValueScript = "IsLastPageActive"
            });
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Data,
                FieldName = "IsBackPageActive",
                FieldType = DbType.Boolean,
                HasIndex = false,
                ValueScript = "IsBackPageActive"
            });
        }
    }
}
