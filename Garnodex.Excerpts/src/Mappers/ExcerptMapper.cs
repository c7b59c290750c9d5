/*
 * Describes how Excerpt objects map to the "Excerpt" table. The constructor sets the table name
 * and object type id. It then adds one FieldInformation per column, each naming its database type
 * and, through ValueScript, the Excerpt property it reads. Finally it adds a reference entry for
 * the data fingerprints.
 */
using System;
using System.Data;
using System.Windows;
using Garnodex.Base.Users;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;

namespace Garnodex.Excerpts.Mappers
{
    /// <summary>
    /// Mapping class for <see cref="Excerpt"/> type.
    /// </summary>
    public class ExcerptMapper : ObjectMapper<Excerpt>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcerptMapper"/> class.
        /// </summary>
        public ExcerptMapper()
        {
            TableName = "Excerpt";
            ObjectTypeId = 101000;

            // Id is the Guid primary key and is hidden from lists. The foreign keys below point at
            // this kind of id.
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.PrimaryKey, FieldName = "Id", FieldType = DbType.Guid, ValueScript = "Id", HideFromList = true });
            // State and Date are indexed and carry resource descriptions, and they are not hidden,
            // so they appear as list columns.
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "State", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.Int32, HasIndex = true, ValueScript = "State", ColumnDescription = ExcerptsRes.FieldDescState });
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "Date", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.DateTime, HasIndex = true, ValueScript = "Date", ColumnDescription = ExcerptsRes.FieldDescDate });
            // The four cost parts are hidden decimals. They are the same properties that the
            // excerpt cost recalculation rounds and adds into the totals.
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "Charge", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.Decimal, ValueScript = "Charge", HideFromList = true });
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "Surcharge", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.Decimal, ValueScript = "Surcharge", HideFromList = true });
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "Fee", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.Decimal, ValueScript = "Fee", HideFromList = true });
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "UsewareCosts", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.Decimal, ValueScript = "UsewareCosts", HideFromList = true });
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "VAT", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.Decimal, ValueScript = "VAT", HideFromList = true });
            // This is the only cost column without HideFromList. TotalCostsExcludingVAT has a
            // description but stays hidden.
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "TotalCostsIncludingVAT", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.Decimal, ValueScript = "TotalCostsIncludingVAT", ColumnDescription = ExcerptsRes.FieldDescTotalCostsIncludingVAT });
            Fields.Add(new FieldInformation { Mapper = this, FieldName = "TotalCostsExcludingVAT", FieldKind = FieldInformation.Kind.Value, FieldType = DbType.Decimal, ValueScript = "TotalCostsExcludingVAT", ColumnDescription = ExcerptsRes.FieldDescTotalCostsExcludingVAT, HideFromList = true });
            // BaseExcerpt and PreviousVersion are indexed self-references to Excerpt. The
            // sub-excerpt lookup queries BaseExcerpt, so its index serves that query.
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.ForeignKey, FieldName = "BaseExcerpt", FieldType = DbType.Guid, HasIndex = true, ValueScript = "BaseExcerpt", ForeignKeyTarget = typeof(Excerpt), HideFromList = true });
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.ForeignKey, FieldName = "PreviousVersion", FieldType = DbType.Guid, HasIndex = true, ValueScript = "PreviousVersion", ForeignKeyTarget = typeof(Excerpt), HideFromList = true });
            // TransactionId is stored as a string of at most 100 characters.
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Value, FieldName = "TransactionId", FieldType = DbType.String, MaxLength = 100, ValueScript = "TransactionId", HideFromList = true });

            // RequestingUser is an indexed foreign key to User. RequestCredentials, also limited
            // to 100 characters, stays visible with a description.
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.ForeignKey, FieldName = "RequestingUser", FieldType = DbType.Guid, HasIndex = true, ValueScript = "RequestingUser", ForeignKeyTarget = typeof(User), HideFromList = true });
            Fields.Add(new FieldInformation { Mapper = this, FieldKind = FieldInformation.Kind.Value, FieldName = "RequestCredentials", FieldType = DbType.String, MaxLength = 100, ValueScript = "RequestCredentials", ColumnDescription = ExcerptsRes.FieldDescRequestCredentials });

            // DataFingerprints is registered as a reference rather than as a column field.
            this.References.Add(new DataFingerprintRefInfo { Mapper = this, ValueScript = "DataFingerprints" });
        }

        #endregion

    }
}
