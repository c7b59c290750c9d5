/*
 * Maps the Crif entity to table Crif with object type id 304000. It declares two fields: a Guid
 * primary key Id and an ArchiveID string column, both hidden from lists.
 */
using System;
using System.Data;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifMapper : ObjectMapper<Crif>
    {
        public CrifMapper()
        {
            this.TableName = "Crif";
            this.ObjectTypeId = 304000;

            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.PrimaryKey, FieldName = "Id", FieldType = System.Data.DbType.Guid, ValueScript = "Id", HideFromList = true });

            // ArchiveID is limited to 30 characters and indexed, and its FieldKind Archive sets it
            // apart from the primary key.
            this.Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Archive, FieldName = "ArchiveID", FieldType = System.Data.DbType.String, MaxLength = 30, HasIndex = true, ValueScript = "ArchiveID", HideFromList = true });
        }
    }
}
