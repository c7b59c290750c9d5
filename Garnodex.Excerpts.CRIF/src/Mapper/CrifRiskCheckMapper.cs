/*
 * Maps CrifRiskCheck to its same-named table with object type id 304080, using the generic mapper.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifRiskCheckMapper : CrifGenericMapper<CrifRiskCheck>
    {
        public CrifRiskCheckMapper() : base(nameof(CrifRiskCheck), 304080)
        {
        }
    }
}
