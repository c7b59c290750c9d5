/*
 * Describes how InternetAddress references are stored in the "PersonInternetAddresses" table,
 * which is named differently from the class. It registers an indexed Int32 Kind and an indexed
 * Address string of up to 250 characters. Like AddressesRefInfo, it adds no Id field itself.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Data;

namespace Garnodex.BaseEntities.Mappers
{
    /// <summary>
    /// InternetAddressesRefInfo
    /// </summary>
    public class InternetAddressesRefInfo : ReferenceInformation<InternetAddress>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public InternetAddressesRefInfo()
        {
            TableName = "PersonInternetAddresses";
            ObjectTypeId = Constants.InternetAddressesPersonRefId;
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Kind", FieldKind = FieldInformation.Kind.Basic2Display, FieldType = DbType.Int32, HasIndex = true, ValueScript = "Kind" });
            Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Address", FieldKind = FieldInformation.Kind.Basic2Display, FieldType = DbType.String, MaxLength = 250, HasIndex = true, ValueScript = "Address" });
        }
    }
}
