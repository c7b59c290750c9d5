/*
 * BeneficialOwner describes one owner row as data-contract types. It extends the person fields
 * with an ID, a participation share, an address, a participation level and a comment.
 * BeneficialOwnerCheckAntwort groups the owner and functionary rows of one result into two child
 * collections. Each collection and the address wrapper is created on first read with the owning
 * object as parent, so callers get an empty container rather than null. Scalar setters go through
 * RaiseAndSetIfChanged.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.SubObjects
{
    /// <summary>
    /// Beneficial Owners
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    public class BeneficialOwner : CrifPerson
    {
        private string _CrifID;
        private decimal? _Participation;
        /// <summary>
        /// The address lives in a single-child wrapper rather than a direct reference, and it is
        /// protected so derived types can reach the backing field.
        /// </summary>
        protected LxSingleSubObject<CrifAddress> _Address;
        private int _LevelOfParticipation;
        private string _Comment;

        [DataMember(Order = 0)]
        public string CrifID
        {
            get => _CrifID;
            set => RaiseAndSetIfChanged(ref _CrifID, value);
        }

        [DataMember(Order = 1)]
        public decimal? Participation
        {
            get => _Participation;
            set => RaiseAndSetIfChanged(ref _Participation, value);
        }

        [DataMember(Order = 2, IsRequired = false)]
        public LxSingleSubObject<CrifAddress> Address
        {
            get
            {
                // Reading the property creates an empty wrapper parented to this owner, so the
                // getter does not return null unless null was assigned after the first read.
                if (_Address == null) _Address = new LxSingleSubObject<CrifAddress>(this, null);
                return _Address;
            }

            set
            {
                // Assignment replaces the wrapper directly, without going through
                // RaiseAndSetIfChanged like the other properties.
                _Address =value;
            }
        }

        [DataMember(Order = 3)]
        public int LevelOfParticipation
        {
            get => _LevelOfParticipation;
            set => RaiseAndSetIfChanged(ref _LevelOfParticipation, value);
        }

        [DataMember(Order = 4)]
        public string Comment
        {
            get => _Comment;
            set => RaiseAndSetIfChanged(ref _Comment, value);
        }
    }



    /// <summary>
    /// Liste von wirtschaftlichen Eigentümern
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Crif")]
    public class BeneficialOwnerCheckAntwort : LxSubObject
    {
        private LxCollection<BeneficialOwner> _BeneficialOwners;
        private LxCollection<Functionary> _Functionaries;

        [DataMember(IsRequired = false, Order = 0)]
        public LxCollection<BeneficialOwner> BeneficialOwners
        {
            get
            {
                // Created on first read with this object as parent, so callers can add rows
                // straight away; there is no setter.
                if (_BeneficialOwners == null) _BeneficialOwners = new LxCollection<BeneficialOwner>(this, null);
                return _BeneficialOwners;
            }
        }

        [DataMember(IsRequired = false, Order = 1)]
        public LxCollection<Functionary> Functionaries
        {
            get
            {
                if (_Functionaries == null) _Functionaries = new LxCollection<Functionary>(this, null);
                return _Functionaries;
            }
        }
    }
}
