/*
 * CrifAML is a Crif variant exported for MEF under the Crif contract name. It searches persons and
 * reports product code AmlPepCheck with excerpt code AML, and its caption falls back to that
 * product code.
 */
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Services.External.CRIF;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.Entities
{
    [Export("http://garnodex.example/Garnodex/Excerpts/Crif")]
    [KnownType(typeof(CrifCompany))]
    [KnownType(typeof(CrifPerson))]
    public class CrifAML : Crif
    {
        public override string CrifProductCode
        {
            get
            {
                return "AmlPepCheck";
            }
        }
        public CrifAML()
        {
            SearchType = CrifType.Person;
        }
        protected override string getExcerptCode()
        {
            return "AML";
        }
    }
}
