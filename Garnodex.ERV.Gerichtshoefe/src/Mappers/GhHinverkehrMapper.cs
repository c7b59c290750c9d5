/*
 * Maps GhHinverkehr to its table with a Guid Id column, and adds one GhBeteiligter reference for
 * its Verfahrensparteien collection.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class GhHinverkehrMapper : ObjectMapper<GhHinverkehr>
    {
        public GhHinverkehrMapper()
        {
            this.TableName = "GhHinverkehr";
            this.ObjectTypeId = Constants.GhHinverkehrTypeId;
            this.Fields.Add(new FieldInformation()
                            {
                                Mapper = this,
                                FieldKind = FieldInformation.Kind.SimpleType,
                                FieldName = "Id",
                                FieldType = System.Data.DbType.Guid,
                                ValueScript = "Id",
                            });
            // The object initializer runs after the GhBeteiligterRefInfo constructor, so Mapper is
            // set to this mapper only once the reference's fields are built; the value script
            // names the GhHinverkehr property.
            this.References.Add(new GhBeteiligterRefInfo() { Mapper = this, ValueScript = "Verfahrensparteien" });
        }
    }
}
