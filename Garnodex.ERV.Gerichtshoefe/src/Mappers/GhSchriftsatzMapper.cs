/*
 * Maps GhSchriftsatz, the base of GhHinverkehr and GhRueckverkehr, to its own table with a Guid Id
 * column.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class GhSchriftsatzMapper : ObjectMapper<GhSchriftsatz>
    {
        public GhSchriftsatzMapper()
        {
            this.TableName = "GhSchriftsatz";
            this.ObjectTypeId = Constants.GhSchriftsatzTypeId;
            // Column name and value script are both Id, typed as DbType.Guid.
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
