/*
 * Maps BvwgAntrag to its own table with a type id from Constants and a single Guid column Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class BvwgAntragMapper : ObjectMapper<BvwgAntrag>
    {
        public BvwgAntragMapper()
        {
            this.TableName = "BvwgAntrag";
            this.ObjectTypeId = Constants.BvwgAntragTypeId;
            // SimpleType kind with DbType.Guid; the value script Id names the model member behind
            // this column.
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
