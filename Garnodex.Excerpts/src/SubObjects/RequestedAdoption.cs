/*
 * Serializable sub-object describing one requested adoption as a category Guid, an integer index,
 * an excerpt type id and an LxId reference to an excerpt. All four members are required
 * DataMembers serialized in order 0 to 3, so data missing any of them fails to deserialize.
 */
using System;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Excerpts.SubObjects
{
    [DataContract(Namespace = "http://schemas.example/Garnodex/Excerpts")]
    public class RequestedAdoption: LxSubObject
    {
        #region [ -- Members -- ]
        private Guid _Category;
        private int _Index;
        private Guid _ExcerptTypeId;
        private LxId _Excerpt;
        #endregion

        #region [ -- Properties -- ]
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Category
        {
            get
            {
                return _Category;
            }
            // Like the other setters here, this one raises change notification on every assignment
            // without comparing against the old value.
            set
            {
                _Category = value;
                OnPropertyChanged("Category");
            }
        }

        [DataMember(IsRequired =true, Order = 1)]
        public int Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
                OnPropertyChanged("Index");
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public Guid ExcerptTypeId
        {
            get
            {
                return _ExcerptTypeId;
            }
            set
            {
                _ExcerptTypeId = value;
                OnPropertyChanged("ExcerptTypeId");
            }
        }

        /// <summary>
        /// The excerpt is referenced through an LxId value rather than an Excerpt entity.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public LxId Excerpt
        {
            get
            {
                return _Excerpt;
            }
            set
            {
                _Excerpt = value;
                OnPropertyChanged("Excerpt");
            }
        }
        #endregion
    }
}
