/*
 * Maps DataFingerprint objects to the ExcerptDataFingerprint table under object type 101001. It
 * has one indexed Fingerprint field of maximum length 20, filled from the Fingerprint property and
 * hidden from lists.
 */
using System.Data;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.Mappers {
    public class DataFingerprintRefInfo : ReferenceInformation<DataFingerprint> {
        public DataFingerprintRefInfo()
            : base() {
            this.TableName = "ExcerptDataFingerprint";
            this.ObjectTypeId = 101001;
            this.Fields.Add(new FieldInformation() { Mapper = this, FieldName = "Fingerprint", FieldKind = FieldInformation.Kind.Text, FieldType = DbType.Byte, MaxLength = 20, HasIndex = true, ValueScript = nameof(DataFingerprint.Fingerprint), HideFromList = true });
        }
    }
}
