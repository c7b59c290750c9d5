/*
 * Maps VwghAntrag to the table VwghAntrag, with its type id from Constants and a single Guid
 * column Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class VwghAntragMapper : ObjectMapper<VwghAntrag>
    {
        public VwghAntragMapper()
        {
            this.TableName = "VwghAntrag";
            this.ObjectTypeId = Constants.VwghAntragTypeId;
            // Only Id is declared in this constructor, as a Guid SimpleType column.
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
