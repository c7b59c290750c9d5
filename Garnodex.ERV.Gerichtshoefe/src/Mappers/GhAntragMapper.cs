/*
 * Describes storage for GhAntrag: the table GhAntrag, a type id from Constants and a single Guid
 * Id column.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class GhAntragMapper : ObjectMapper<GhAntrag>
    {
        public GhAntragMapper()
        {
            this.TableName = "GhAntrag";
            this.ObjectTypeId = Constants.GhAntragTypeId;
            // Only the Id field is declared in this constructor, as a SimpleType Guid column.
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
