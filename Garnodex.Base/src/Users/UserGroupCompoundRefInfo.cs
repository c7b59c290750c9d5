/*
 * Describes how UserGroupCompound entries are stored in their own table: one Guid value column
 * taken from UserGroupId, marked as a foreign key to UserGroup.
 */
using System;
using System.Data;
using Garnodex.Infrastructure;

namespace Garnodex.Base.Users
{
    public class UserGroupCompoundRefInfo : ReferenceInformation<UserGroupCompound>
    {
        public UserGroupCompoundRefInfo()
        {
            TableName = "UserGroupCompounds";
            ObjectTypeId = GarnodexBaseConsts.UserGroupCompoundsRefId;

            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Value,
                FieldName = "UserGroupId",
                FieldType = DbType.Guid,
                ValueScript = "UserGroupId",
                ForeignKeyTarget = typeof (UserGroup)
            });
        }
    }
}
