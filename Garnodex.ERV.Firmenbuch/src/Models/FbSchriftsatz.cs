/*
 * Adds two owned lists to Schriftsatz, one of FbAnhang and one of FbBeteiligter, each created on
 * first read with this instance passed to its LxCollection and never null afterwards. Neither has
 * a setter, so callers change contents rather than replace lists, and as data members 1 and 2 they
 * are written before members of derived types such as FbRueckverkehr.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Firmenbuch")]
    [Logic(typeof(FbSchriftsatzLogic))]
    public partial class FbSchriftsatz : Schriftsatz
    {
        #region FbAnhaenge (Subobject-Liste)

        private LxCollection<FbAnhang> _FbAnhaenge;

        [DataMember(IsRequired = false, Order = 1)]
        public LxCollection<FbAnhang> FbAnhaenge
        {
            get
            {
                return _FbAnhaenge ?? (_FbAnhaenge = new LxCollection<FbAnhang>(this));
            }
        }

        #endregion
        #region FbBeteiligte (Subobject-Liste)

        private LxCollection<FbBeteiligter> _FbBeteiligte;

        [DataMember(IsRequired = false, Order = 2)]
        public LxCollection<FbBeteiligter> FbBeteiligte
        {
            get
            {
                return _FbBeteiligte ?? (_FbBeteiligte = new LxCollection<FbBeteiligter>(this));
            }
        }

        #endregion
        
    }
}
