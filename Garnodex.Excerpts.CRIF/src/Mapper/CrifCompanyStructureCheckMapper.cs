/*
 * Maps CrifCompanyStructureCheck to its same-named table with object type id 304130; it declares
 * only the inherited Id key.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifCompanyStructureCheckMapper : CrifGenericMapper<CrifCompanyStructureCheck>
    {
        public CrifCompanyStructureCheckMapper() : base(nameof(CrifCompanyStructureCheck), 304130)
        {
        }
    }
}
