/*
 * Describes GhBeteiligter entries stored as a reference in the table GhBeteiligter with two
 * indexed columns, Name1 and Person. GhHinverkehrMapper and GhZustellstueckdatenMapper each create
 * their own instance and point it at one of their collection members.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class GhBeteiligterRefInfo : ReferenceInformation<GhBeteiligter>
    {
        public GhBeteiligterRefInfo()
        {
            // Inside these field initialisers this is the reference info itself; the caller's
            // object initializer sets the owning mapper only after this constructor has finished.
            this.TableName = "GhBeteiligter";
            this.ObjectTypeId = Constants.GhBeteiligterRefId;
            // Name1 is a string column capped at 50 characters.
            this.Fields.Add(new FieldInformation()
                            {
                                Mapper = this,
                                FieldName = "Name1",
                                FieldKind = FieldInformation.Kind.ReferenceAsString,
                                FieldType = System.Data.DbType.String,
                                MaxLength = 50,
                                HasIndex = true,
                                ValueScript = "Name1"
                            });
            // Person uses the same ReferenceAsString kind, but with a Guid column type and no
            // MaxLength.
            this.Fields.Add(new FieldInformation()
                            {
                                Mapper = this,
                                FieldName = "Person",
                                FieldKind = FieldInformation.Kind.ReferenceAsString,
                                FieldType = System.Data.DbType.Guid,
                                HasIndex = true,
                                ValueScript = "Person"
                            });
        }
    }
}
