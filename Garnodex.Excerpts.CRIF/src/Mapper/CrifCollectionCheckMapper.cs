/*
 * Maps CrifCollectionCheck to its same-named table with object type id 304050, using the generic
 * mapper.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifCollectionCheckMapper : CrifGenericMapper<CrifCollectionCheck>
    {
        public CrifCollectionCheckMapper() : base(nameof(CrifCollectionCheck), 304050)
        {
        }
    }
}
