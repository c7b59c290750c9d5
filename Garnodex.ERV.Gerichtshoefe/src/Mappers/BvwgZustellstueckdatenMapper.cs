/*
 * Describes storage for BvwgZustellstueckdaten: the table BvwgZustellstueckdaten, a type id from
 * Constants and one Guid column Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class BvwgZustellstueckdatenMapper : ObjectMapper<BvwgZustellstueckdaten>
    {
        public BvwgZustellstueckdatenMapper()
        {
            this.TableName = "BvwgZustellstueckdaten";
            this.ObjectTypeId = Constants.BvwgZustellstueckdatenTypeId;
            // Unlike GhZustellstueckdatenMapper, this mapper adds no Empfaenger reference; it
            // declares only the Id column.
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
