/*
 * Maps GhAktenzeichenrueckmeldung, the base of the Bvwg, Vfgh and Vwgh variants, to its own table
 * with a Guid Id column.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class GhAktenzeichenrueckmeldungMapper : ObjectMapper<GhAktenzeichenrueckmeldung>
    {
        public GhAktenzeichenrueckmeldungMapper()
        {
            this.TableName = "GhAktenzeichenrueckmeldung";
            this.ObjectTypeId = Constants.GhAktenzeichenrueckmeldungTypeId;
            // The column name and the value script are both Id, and the column is typed as
            // DbType.Guid.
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
