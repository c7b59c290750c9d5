/*
 * Maps CrifAML to its same-named table with object type id 304020, using the generic mapper.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifAMLMapper : CrifGenericMapper<CrifAML>
    {
        public CrifAMLMapper() : base(nameof(CrifAML), 304020)
        {
        }
    }
}
