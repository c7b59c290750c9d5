/*
 * Describes storage for VwghZustellstueckdaten: the table VwghZustellstueckdaten, a type id from
 * Constants and one Guid column Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class VwghZustellstueckdatenMapper : ObjectMapper<VwghZustellstueckdaten>
    {
        public VwghZustellstueckdatenMapper()
        {
            this.TableName = "VwghZustellstueckdaten";
            this.ObjectTypeId = Constants.VwghZustellstueckdatenTypeId;
            // Unlike GhZustellstueckdatenMapper, this mapper adds no Empfaenger reference.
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
