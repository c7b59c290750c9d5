/*
 * Maps LxDocStoreFile objects onto a table named Document, which is not the class name. Unlike the
 * other mappers here, its key is a 32-character fixed-length ANSI string instead of a Guid, and
 * Owner uses the same format. The file content sits in the Binary Data column, next to its file
 * name and checksum.
 */
using Garnodex.Infrastructure;
using System.Data;

namespace Garnodex.DbPersistence.Mappers
{
    public class LxDocStoreFileMapper : SimpleObjectMapper<LxDocStoreFile>
    {
        public LxDocStoreFileMapper()
        {
            TableName = "Document";
            ObjectTypeId = Constants.LxDocStoreFileTypeId;
            // PrimaryKeyUU is paired with AnsiStringFixedLength here, so a key value is a
            // 32-character string and not a Guid value.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.PrimaryKeyUU,
                FieldName = "Id",
                FieldType = DbType.AnsiStringFixedLength,
                MaxLength = 32,
                ValueScript = "Id"
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Checksum",
                FieldType = DbType.String,
                MaxLength = 128,
                HasIndex = false,
                ValueScript = "Checksum",
                HideFromList = true,
            });
            // Filename is an ANSI column with room for 255 characters, while Checksum is a String
            // column limited to 128.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Filename",
                FieldType = DbType.AnsiString,
                MaxLength = 255,
                HasIndex = false,
                HideFromList = true,
                ValueScript = "Filename"
            });
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Data",
                FieldType = DbType.Binary,
                HasIndex = false,
                ValueScript = "Data",
                HideFromList = true,
            });
            // Owner uses the same 32-character fixed format as Id. It is the only column besides
            // the key that carries an index flag, so it is the one an index can serve for lookups.
            Fields.Add(new FieldInformation
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Other,
                FieldName = "Owner",
                FieldType = DbType.AnsiStringFixedLength,
                MaxLength = 32,
                HasIndex = true,
                HideFromList = true,
                ValueScript = "Owner"
            });
        }
    }
}
