/*
 * Describes storage for VfghZustellstueckdaten: the table VfghZustellstueckdaten, a type id from
 * Constants and one Guid column Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class VfghZustellstueckdatenMapper : ObjectMapper<VfghZustellstueckdaten>
    {
        public VfghZustellstueckdatenMapper()
        {
            this.TableName = "VfghZustellstueckdaten";
            this.ObjectTypeId = Constants.VfghZustellstueckdatenTypeId;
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
