using System;
using System.Data;
using System.Linq;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.Services.UVSt.RENROTRO.Entities
{
    /// <summary>
    /// eIKa usage protocol entry
    /// </summary>
    [SimpleMapper(ObjectTypeId = 32000, TableName = "UsewareBacklog")]
    public class UsewareBacklogEntry : LxSimpleObject
    {
        #region Fields
        private string _Application;
        private string _Request;
        private string _Parameters;
        /// <summary>
        /// Until it is assigned, this stays Guid.Empty, so an unset entry is tied to no user.
        /// </summary>
        private Guid _UserId;
        /// <summary>
        /// A new entry starts at 0, which reads as a free request rather than "no cost
        /// information"; set -1 explicitly when the cost is unknown.
        /// </summary>
        private decimal _Cost;
        /// <summary>
        /// Until it is assigned, this stays DateTime.MinValue.
        /// </summary>
        private DateTime _Date;
        #endregion

        #region Properties
        /// <summary>
        /// Application which was used to request the service
        /// </summary>
        [FieldInformationAttribte(FieldKind = FieldInformation.Kind.All, ColumnDescription = "Application", FieldType = DbType.String, HasIndex = true, HideFromList = true, MaxLength = 50)]
        public String Application
        {
            get { return _Application; }
            // The setter goes through RaiseAndSetIfChanged, so a change notice is raised only when
            // the value differs.
            set { RaiseAndSetIfChanged(ref _Application, value); }
        }

        /// <summary>
        /// Name of the eIKa request
        /// </summary>
        [FieldInformationAttribte(FieldKind = FieldInformation.Kind.All, ColumnDescription = "Request", FieldType = DbType.String, HasIndex = true, HideFromList = true, MaxLength = 50)]
        public String Request
        {
            // Application and Request are indexed columns with a MaxLength of 50.
            get { return _Request; }
            set { RaiseAndSetIfChanged(ref _Request, value); }
        }

        /// <summary>
        /// Serial list of parameters sent
        /// </summary>
        [FieldInformationAttribte(FieldKind = FieldInformation.Kind.All, ColumnDescription = "Parameters", FieldType = DbType.String, HasIndex = false, HideFromList = true, MaxLength = 256)]
        public String Parameters
        {
            // The column is declared with MaxLength 256, so a longer serialized parameter list
            // must be shortened before it is stored.
            get { return _Parameters; }
            set { RaiseAndSetIfChanged(ref _Parameters, value); }
        }

        /// <summary>
        /// Id if the user which has sent the request
        /// </summary>
        [FieldInformationAttribte(FieldKind = FieldInformation.Kind.All, ColumnDescription = "UserId", FieldType = DbType.Guid, HasIndex = true, HideFromList = true)]
        public Guid UserId
        {
            get { return _UserId; }
            set { RaiseAndSetIfChanged(ref _UserId, value); }
        }

        /// <summary>
        /// Cost of the request (-1  = no cost infomation available)
        /// </summary>
        [FieldInformationAttribte(FieldKind = FieldInformation.Kind.All, ColumnDescription = "Cost", FieldType = DbType.Decimal, HasIndex = false, HideFromList = true)]
        public decimal Cost
        {
            get { return _Cost; }
            set { RaiseAndSetIfChanged(ref _Cost, value); }
        }

        /// <summary>
        /// Date and time of the request
        /// </summary>
        [FieldInformationAttribte(FieldKind = FieldInformation.Kind.All, ColumnDescription = "Date", FieldType = DbType.DateTime, HasIndex = true, HideFromList = true)]
        public DateTime Date
        {
            get { return _Date; }
            set { RaiseAndSetIfChanged(ref _Date, value); }
        }
        #endregion
    }
}
