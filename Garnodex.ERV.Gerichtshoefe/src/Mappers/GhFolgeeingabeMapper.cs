/*
 * Maps GhFolgeeingabe to the table GhFolgeeingabe, with its type id from Constants and a single
 * Guid column Id.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Mappers
{
    public class GhFolgeeingabeMapper : ObjectMapper<GhFolgeeingabe>
    {
        public GhFolgeeingabeMapper()
        {
            this.TableName = "GhFolgeeingabe";
            this.ObjectTypeId = Constants.GhFolgeeingabeTypeId;
            // A SimpleType field whose column name and value script are both Id.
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
