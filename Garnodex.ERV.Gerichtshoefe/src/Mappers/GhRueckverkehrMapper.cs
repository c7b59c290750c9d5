/*
 * Describes storage for GhRueckverkehr: the table GhRueckverkehr, a type id from Constants and one
 * Guid column Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class GhRueckverkehrMapper : ObjectMapper<GhRueckverkehr>
    {
        public GhRueckverkehrMapper()
        {
            this.TableName = "GhRueckverkehr";
            this.ObjectTypeId = Constants.GhRueckverkehrTypeId;
            // No references are added here, unlike the GhHinverkehr and GhZustellstueckdaten
            // mappers.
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
