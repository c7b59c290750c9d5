/*
 * Serializable sub-object holding a byte-array fingerprint. The string constructor stores the
 * ComputeHash result of its argument, and the parameterless one leaves the array null.
 */
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.SubObjects
{
    [DataContract(Namespace = "http://schemas.example/Garnodex/Excerpts")]
    public class DataFingerprint : LxSubObject
    {
        private byte[] _Fingerprint;

        #region [ -- Constructor -- ]

        public DataFingerprint()
        {

        }

        public DataFingerprint(string fingerprint)
        {
            Fingerprint = fingerprint.ComputeHash();
        }

        #endregion

        #region [ -- Properties -- ]

        [DataMember(IsRequired = false, Order = 4)]
        public byte[] Fingerprint
        {
            get
            {
                return _Fingerprint;
            }
            set
            {
                // Arrays compare by reference here, so a new array with equal content is still
                // assigned, and no change notification is raised.
                if (_Fingerprint != value)
                {
                    _Fingerprint = value;
                }
            }
        }

        #endregion
    }
}
