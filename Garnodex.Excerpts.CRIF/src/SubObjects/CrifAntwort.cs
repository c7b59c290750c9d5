/*
 * CrifAntwort is the top-level answer container. Its Persons list is typed to the common base
 * class, so it can hold any sub-object kind, and it is created lazily with this object as parent.
 */
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    /// <summary>
    /// Total Antwort an Crif
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    public class CrifAntwort : LxSubObject
    {
        private LxCollection<LxSubObject> _Persons;

        [DataMember(IsRequired = false, Order = 0)]
        public LxCollection<LxSubObject> Persons
        {
            get
            {
                // Created on first read, so callers can always add to it.
                if (_Persons == null) _Persons = new LxCollection<LxSubObject>(this, null);
                return _Persons;
            }
        }
    }
}
