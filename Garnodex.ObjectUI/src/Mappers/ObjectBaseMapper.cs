/*
 * Maps ObjectBase objects to the ObjectBase table under Constants.ObjectBaseTypeId, registering a
 * single Guid field, Id, whose value script is Id.
 */
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Models;
using System;
using System.Data;

namespace Garnodex.ObjectUI.Mappers
{
    internal class ObjectBaseMapper : ObjectMapper<ObjectBase>
    {       
        public ObjectBaseMapper()   
        {
            TableName = "ObjectBase";
            ObjectTypeId = Constants.ObjectBaseTypeId;
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.ComponentValue, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id" });
        }
    }
}
