/*
 * Maps UserGroup objects to the UserGroup table, with a Guid primary key from Id and an indexed
 * Name column of at most 50 characters.
 */
using System;
using System.Data;
using System.Linq;
using Garnodex.Infrastructure;

namespace Garnodex.Base.Users
{
    public class UserGroupMapper : ObjectMapper<UserGroup>
    {
        public UserGroupMapper()
        {
            TableName = "UserGroup";
            ObjectTypeId = GarnodexBaseConsts.UserGroupTypeId;

            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Primary,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });

            // HasIndex asks for an index on the name column, and the Index kind marks it as an
            // index field rather than a plain value.
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Index,
                FieldName = "Name",
                FieldType = DbType.String,
                MaxLength = 50,
                HasIndex = true,
                ValueScript = "Name"
            });
        }
    }
}
