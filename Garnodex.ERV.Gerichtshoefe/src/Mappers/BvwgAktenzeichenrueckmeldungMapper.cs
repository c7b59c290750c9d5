/*
 * Describes how BvwgAktenzeichenrueckmeldung objects are stored: a table name, an object type id
 * taken from Constants, and one Guid column named Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class BvwgAktenzeichenrueckmeldungMapper : ObjectMapper<BvwgAktenzeichenrueckmeldung>
    {
        public BvwgAktenzeichenrueckmeldungMapper()
        {
            this.TableName = "BvwgAktenzeichenrueckmeldung";
            this.ObjectTypeId = Constants.BvwgAktenzeichenrueckmeldungTypeId;
            // FieldName and ValueScript are both Id, so the column and the model member it reads
            // share one name.
            this.Fields.Add(new FieldInformation()
                            {
                                Mapper = this,
                                FieldKind = FieldInformation.Kind.SimpleType,
                                FieldName = "Id",
                                FieldType = System.Data.DbType.Guid,
                                ValueScript = "Id",
                            });
        }
    }
}
