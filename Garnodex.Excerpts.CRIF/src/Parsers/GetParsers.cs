/*
 * Chooses a response parser by testing the excerpt's runtime type against five check types in a
 * fixed order. The first cast that succeeds returns a new parser built around that same excerpt
 * instance; if nothing matches, the caller gets null.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;

namespace Garnodex.Excerpts.CRIF.Parsers
{
    /// <summary>
    /// Picks the parser by the excerpt's runtime type; each block scopes its own cast variable.
    /// </summary>
    public class GetParsers : IGetParser
    {
        /// <summary>
        /// Each call builds a new parser, so no parser is cached or shared between calls.
        /// </summary>
        public IResponseParser GetParser(Excerpt excerpt)
        {
            {
                // A failed `as` cast gives null instead of throwing, so a mismatch falls through
                // to the next block.
                CrifBeneficialOwnerCheck boc = excerpt as CrifBeneficialOwnerCheck;
                if (boc != null)
                {
                    return new CrifBeneficialOwnerCheckParser(boc);
                }
            }
            {
                CrifCreditCheck cc = excerpt as CrifCreditCheck;
                if (cc != null)
                {
                    return new CrifCreditCheckParser(cc);
                }
            }
            {
                CrifRiskCheck rp = excerpt as CrifRiskCheck;
                if (rp != null)
                {
                    return new CrifRiskCheckParser(rp);
                }
            }
            {
                CrifCollectionCheck cb = excerpt as CrifCollectionCheck;
                if (cb != null)
                {
                    return new CrifCollectionCheckParser(cb);
                }
            }
            {
                // A new check type needs another block like these before the final return.
                CrifImmoCheck ic = excerpt as CrifImmoCheck;
                if (ic != null)
                {
                    return new CrifImmoCheckParser(ic);
                }
            }
            // Other excerpt types, and null, get no parser.
            return null;
        }
    }
}
