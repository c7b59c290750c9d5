/*
 * Defines the birthday check as a person search with excerpt code BC, with no response property or
 * adoption logic of its own.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Infrastructure;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.CRIF.Entities
{
    [KnownType(typeof(CrifPerson))]
    [Export("http://garnodex.at/Garnodex/Excerpts/Crif")]
    public class CrifBirthdayCheck : Crif
    {
        //--------------------------------------------------------------------------------Fields

        //--------------------------------------------------------------------------Properties

        public override string CrifProductCode => "BirthdateCheck"; // attention: Company is also set to person since only person is supported

        /// <summary>
        /// The caption, BirthdayCheck, differs from the product code, BirthdateCheck.
        /// </summary>
        public override string ProductCaption => "BirthdayCheck";

        protected override string getExcerptCode()
        {
            return "BC";
        }

        //-------------------------------------------------------------------------Constructors

        public CrifBirthdayCheck() : base()
        {
            // This is set after the base constructor has run, so each new instance starts as a
            // person search regardless of the base default.
            SearchType = CrifType.Person; // CrifBirthday does not support SEARCH_FINDPERSONS!
        }
        //------------------------------------------------------------------------------Methods
    }
}
