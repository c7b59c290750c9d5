/*
 * Serializable sub-object that records automatic adoption settings for one excerpt type: whether
 * all should be requested, the excerpt type id and an adoption id. The matching adoption
 * definition is not stored but is looked up from AdoptionRegistry each time Definition is read.
 */
using System;
using System.Linq;
using Garnodex.Excerpts.Adoption;
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.SubObjects
{
    [DataContract(Namespace="http://schemas.example/Garnodex/Excerpts")]
    public class AutoAdoption: LxSubObject
    {
        #region [ -- Members -- ]
        private bool _RequestAll;
        private Guid _ExcerptTypeId;
        private Guid _AutoAdoptionId;
        #endregion

        #region [ -- Properties -- ]

        /// <summary>
        /// RequestAll and ExcerptTypeId are required DataMembers, so deserializing data that lacks
        /// either fails. Their setters raise change notification on every assignment, even of the
        /// same value.
        /// </summary>
        [DataMember(IsRequired=true, Order=1)]
        public bool RequestAll
        {
            get
            {
                return _RequestAll;
            }
            set
            {
                _RequestAll = value;
                OnPropertyChanged("RequestAll");
            }
        }

        public IAdoptionDefinition Definition
        {
            get
            {
                // Guid.Empty means no type is set, so no lookup is made and null is returned.
                // Otherwise the result is the first definition with a matching TypeId, or null.
                if (ExcerptTypeId != Guid.Empty)
                {
                    return AdoptionRegistry.Instance.AdoptionDefinitions
                                        .Where(a => a.TypeId == ExcerptTypeId)
                                        .FirstOrDefault();
                }

                return null;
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


        [DataMember(Order=3)]
        public Guid AutoAdoptionId
        {
            get { return _AutoAdoptionId; }
            set { RaiseAndSetIfChanged(ref _AutoAdoptionId, value); }
        }

        #endregion
    }
}
