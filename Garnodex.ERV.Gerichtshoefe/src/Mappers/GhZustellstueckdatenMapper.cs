/*
 * Maps GhZustellstueckdaten to its table with a Guid Id column, and links its Empfaenger
 * collection through a GhBeteiligterRefInfo reference.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class GhZustellstueckdatenMapper : ObjectMapper<GhZustellstueckdaten>
    {
        public GhZustellstueckdatenMapper()
        {
            this.TableName = "GhZustellstueckdaten";
            this.ObjectTypeId = Constants.GhZustellstueckdatenTypeId;
            this.Fields.Add(new FieldInformation()
                            {
                                Mapper = this,
                                FieldKind = FieldInformation.Kind.SimpleType,
                                FieldName = "Id",
                                FieldType = System.Data.DbType.Guid,
                                ValueScript = "Id",
                            });
            // Mapper is set by the initializer after the reference's own constructor has run; the
            // value script names the Empfaenger property of GhZustellstueckdaten, so a rename
            // there has to be mirrored here.
            this.References.Add(new GhBeteiligterRefInfo() { Mapper = this, ValueScript = "Empfaenger" });
        }
    }
}
