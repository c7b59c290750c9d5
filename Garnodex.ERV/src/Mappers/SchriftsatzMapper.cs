/*
 * Defines how Schriftsatz objects are persisted: the table, the type id, a Guid key and six data
 * columns. These columns are the state, the sender and receiver codes, the Foreign flag, the
 * responsible user and the message id. After the base mapper has extended the field list,
 * ExtendFieldInformationList passes it to BaseObjectMapper.Reorder together with ObjectName.
 */
using System.Collections.Generic;
using System.Data;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;

namespace Garnodex.ERV.Mappers
{
    /// <summary>
    /// Stellt das <see cref="IMapperInformation"/> für eine <see cref="Schriftsatz"/> dar.
    /// </summary>
    /// <seealso cref="ObjectMapper{Schriftsatz}" />
    public class SchriftsatzMapper : ObjectMapper<Schriftsatz>
	{
        /// <summary>
        /// Initialisiert einen neuen Instanz der <see cref="SchriftsatzMapper"/>-Klasse.
        /// </summary>
        public SchriftsatzMapper()
        {
            // The table name and type id identify stored Schriftsatz rows. Changing them affects
            // data that already exists.
            TableName = "Schriftsatz";
            ObjectTypeId = Constants.SchriftsatzTypeId;
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Id,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });
            // State is stored as Int32 and indexed, so renumbering the State values would change
            // how stored rows are read back.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "State",
                FieldType = DbType.Int32,
                HasIndex = true,
                ValueScript = "State",
                ColumnDescription = ErvRes.FieldDescState
            });
            // SenderCode is limited to 20 characters and is not indexed. ReceiverCode below uses
            // the same limits.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "SenderCode",
                FieldType = DbType.String,
                MaxLength = 20,
                HasIndex = false,
                ValueScript = "SenderCode",
                ColumnDescription = ErvRes.FieldDescSenderCode
            });

            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "ReceiverCode",
                FieldType = DbType.String,
                MaxLength = 20,
                HasIndex = false,
                ValueScript = "ReceiverCode",
                ColumnDescription = ErvRes.FieldDescReceiverCode
            });
			
			// The Foreign flag is indexed but hidden from list views.
			Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "Foreign",
                FieldType = DbType.Boolean,
                HasIndex = true,
                ValueScript = "Foreign",
                HideFromList = true,
                ColumnDescription = ErvRes.FieldDescForeign
            });
			
			// ResponsibleUser is stored as a Guid, indexed and hidden from list views.
			Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "ResponsibleUser",
                FieldType = DbType.Guid,
                HasIndex = true,
                ValueScript = "ResponsibleUser",
                HideFromList = true,
                ColumnDescription = ErvRes.FieldDescResponsibleUser
            });
			
			// MessageId allows up to 200 characters and has no index.
			Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Field,
                FieldName = "MessageId",
                FieldType = DbType.String,
                MaxLength = 200,
                HasIndex = false,
                ValueScript = "MessageId",
                ColumnDescription = ErvRes.FieldDescMessageId
            });
        }

        /// <summary>
        /// The base call runs first, so the fields it adds are already in the list when Reorder is
        /// applied with ObjectName.
        /// </summary>
        protected override void ExtendFieldInformationList(List<FieldInformation> list)
        {
            base.ExtendFieldInformationList(list);
            BaseObjectMapper.Reorder(list, null, new[] { "ObjectName" });
        }
    }
}
