/*
 * Maps CrifCSCOrganigramm to its same-named table with object type id 304150, using the generic
 * mapper.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifCSCOrganigrammMapper : CrifGenericMapper<CrifCSCOrganigramm>
    {
        public CrifCSCOrganigrammMapper() : base(nameof(CrifCSCOrganigramm), 304150)
        {
        }
    }
}
