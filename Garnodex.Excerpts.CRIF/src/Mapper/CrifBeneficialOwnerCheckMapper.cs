/*
 * Maps CrifBeneficialOwnerCheck to its same-named table with object type id 304140; it declares
 * only the inherited Id key field.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifBeneficialOwnerCheckMapper : CrifGenericMapper<CrifBeneficialOwnerCheck>
    {
        public CrifBeneficialOwnerCheckMapper() : base(nameof(CrifBeneficialOwnerCheck), 304140)
        {
        }
    }
}
