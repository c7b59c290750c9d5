/*
 * Maps CrifCreditCheck to its same-named table with object type id 304070, using the generic
 * mapper.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifCreditCheckMapper : CrifGenericMapper<CrifCreditCheck>
    {
        public CrifCreditCheckMapper() : base(nameof(CrifCreditCheck), 304070)
        {
        }
    }
}
