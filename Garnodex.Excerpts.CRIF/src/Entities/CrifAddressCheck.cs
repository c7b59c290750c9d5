/*
 * CrifAddressCheck is a person-only Crif variant exported for MEF under the Crif contract name. It
 * sends product code IdentityVerificationCheck and excerpt code AC, but it shows the separate
 * caption AddressCheck.
 */
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Services.External.CRIF;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.Entities
{
    [Export("http://garnodex.example/Garnodex/Excerpts/Crif")]
    [KnownType(typeof(CrifPerson))]
    public class CrifAddressCheck : Crif
    {
        public CrifAddressCheck()
        {
            SearchType = CrifType.Person;
        }
        public override string CrifProductCode
        {
            get
            {
                return "IdentityVerificationCheck";
            }
        }

        /// <summary>
        /// This overrides the base caption, which would otherwise show the product code
        /// IdentityVerificationCheck.
        /// </summary>
        public override string ProductCaption
        {
            get
            {
                return "AddressCheck";
            }
        }
        protected override string getExcerptCode()
        {
            return "AC";
        }
    }
}
