/*
 * Maps User objects to the User table. It defines a Guid primary key from Id and indexed columns
 * for Name, WindowsSid, JxPersonNr and JxLoginName, and it stores the Groups collection through
 * UserGroupCompoundRefInfo. Only these members get columns in this mapping; the other serialized
 * members of User have none here.
 */
using System;
using System.Data;
using System.Linq;
using Garnodex.Infrastructure;

namespace Garnodex.Base.Users
{
    public class UserMapper : ObjectMapper<User>
    {
        public UserMapper()
        {
            TableName = "User";
            ObjectTypeId = GarnodexBaseConsts.UserTypeId;

            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Primary,
                FieldName = "Id",
                FieldType = DbType.Guid,
                ValueScript = "Id"
            });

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


            // Lengths differ per column: 50 for Name, 150 for the SID and 30 for JxLoginName.
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Index,
                FieldName = "WindowsSid",
                FieldType = DbType.String,
                MaxLength = 150,
                HasIndex = true,
                ValueScript = "WindowsSid"
            });

            // This column has no MaxLength because it holds an Int32.
            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Index,
                FieldName = "JxPersonNr",
                FieldType = DbType.Int32,
                HasIndex = true,
                ValueScript = "JxPersonNr"
            });

            Fields.Add(new FieldInformation()
            {
                Mapper = this,
                FieldKind = FieldInformation.Kind.Index,
                FieldName = "JxLoginName",
                FieldType = DbType.String,
                MaxLength = 30,
                HasIndex = true,
                ValueScript = "JxLoginName"
            });

            // Each entry of User.Groups goes into the UserGroupCompounds table described by
            // UserGroupCompoundRefInfo, with this mapper set on it.
            References.Add(new UserGroupCompoundRefInfo()
            {
                Mapper = this,
                ValueScript = "Groups"
                });
        }
    }
}
