/*
 * Maps CrifAddressCheck to its same-named table with object type id 304120, using the generic
 * mapper.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifAddressCheckMapper : CrifGenericMapper<CrifAddressCheck>
    {
        public CrifAddressCheckMapper() : base(nameof(CrifAddressCheck), 304120)
        {
        }
    }
}
