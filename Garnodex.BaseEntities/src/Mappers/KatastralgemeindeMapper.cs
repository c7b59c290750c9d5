/*
 * Maps Katastralgemeinde objects to the "Katastralgemeinde" table under
 * Constants.KatastralgemeindeTypeId. Apart from the Guid key, it registers six Int32 fields of
 * kind Dummy, all unindexed: Blattnummer, Meridian, and minimum and maximum values for y and x.
 * None of them is of kind Basic2Display or LinkedObject.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// KatastralgemeindeMapper
    /// </summary>
    public class KatastralgemeindeMapper : ObjectMapper<Katastralgemeinde>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public KatastralgemeindeMapper()
        {
            TableName = "Katastralgemeinde";
            ObjectTypeId = Constants.KatastralgemeindeTypeId;
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Id, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Blattnummer", FieldType = DbType.Int32, HasIndex = false, ValueScript = "Blattnummer" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "Meridian", FieldType = DbType.Int32, HasIndex = false, ValueScript = "Meridian" });
            // The y and x bounds are registered as separate min/max Int32 pairs. Each value script
            // matches its field name exactly, including the lowercase first letter.
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "yMinimum", FieldType = DbType.Int32, HasIndex = false, ValueScript = "yMinimum" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "yMaximum", FieldType = DbType.Int32, HasIndex = false, ValueScript = "yMaximum" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "xMinimum", FieldType = DbType.Int32, HasIndex = false, ValueScript = "xMinimum" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldKind = FieldInformation.Kind.Dummy, FieldName = "xMaximum", FieldType = DbType.Int32, HasIndex = false, ValueScript = "xMaximum" });
        }
    }
}
