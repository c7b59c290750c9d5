/*
 * Maps CrifBirthdayCheck to its same-named table with object type id 304110, using the generic
 * mapper.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Mapper
{
    public class CrifBirthdayCheckMapper : CrifGenericMapper<CrifBirthdayCheck>
    {
        public CrifBirthdayCheckMapper() : base(nameof(CrifBirthdayCheck), 304110)
        {
        }
    }
}
