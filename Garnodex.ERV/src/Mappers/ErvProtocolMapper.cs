/*
 * Describes how ErvProtocol objects are stored: the table name, the type id, a Guid key, and four
 * indexed columns for the start and end times, the responsible user and the session. Each
 * FieldInformation uses the same name for FieldName and ValueScript, and each points back to this
 * mapper through Mapper.
 */
using System.Data;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.BaseEntities;

namespace Garnodex.ERV.Mappers
{
    /// <summary>
    /// Stellt das <see cref="IMapperInformation"/> für eine <see cref="ErvProtocol"/> dar.
    /// </summary>
    /// <seealso cref="ObjectMapper{ErvProtocol}" />
    public class ErvProtocolMapper : ObjectMapper<ErvProtocol>
    {
        /// <summary>
        /// Initialisiert einen neuen Instanz der <see cref="ErvProtocolMapper"/>-Klasse.
        /// </summary>
        public ErvProtocolMapper()
        {
            // Table name and type id together identify this mapping. Changing either affects data
            // that has already been stored.
            TableName = "ErvProtocol";
            ObjectTypeId = Constants.ErvProtocolTypeId;

            // The key column is declared as FieldInformation.Kind.Id, unlike the data columns
            // below, which use Kind.Field.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Id,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });

            // Start and end timestamps are separate DateTime columns, each with its own index.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "StartTimeStamp",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "StartTimeStamp",
                ColumnDescription = Resources.ErvRes.ErvProtocolFieldDescStartTimeStamp
            });

            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "EndTimeStamp",
                FieldType = DbType.DateTime,
                HasIndex = true,
                ValueScript = "EndTimeStamp",
                ColumnDescription = Resources.ErvRes.ErvProtocolFieldDescEndTimeStamp
            });

            // The responsible user and the session are stored as Guid references, not as names.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "ResponsibleUser",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "ResponsibleUser",
                ColumnDescription = Resources.ErvRes.ErvProtocolFieldDescResponsibleUser
            });

            // SessionId is the last indexed Guid column. All four data columns carry a column
            // description from ErvRes.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "SessionId",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "SessionId",
                ColumnDescription = Resources.ErvRes.ErvProtocolFieldDescSessionId
            });
        }
    }
}
