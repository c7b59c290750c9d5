/*
 * Defines the CRIF collection check, exported to MEF as an IAdoptionDefinition. CreateExcerpt
 * first builds a CrifCollectionCheck through CreatePersonExcerpt and then adds the invoice
 * figures. No other adoption here reads those figures, so Amount and AmountOpen are set only in
 * this file.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Entities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    [Export(typeof(IAdoptionDefinition))]
    public class CollectionAdoption : BaseAdoption
    {
        public override int Score => 70;

        public override Guid TypeId => Constants.CrifCollectionCheckTypeInfoId;

        public override bool SameAdoptionTypeAllowed => true;

        public override Excerpt CreateExcerpt(AdoptionTarget target)
        {
            var adoption = CreateAdoptionExcerpt.CreatePersonExcerpt<CrifCollectionCheck>(target);

            // A set of the parameter keys lets each optional invoice field be tested for presence
            // before it is read.
            var allKeys = new HashSet<string>(target.Parameters.AllKeys);
            if (allKeys.Contains("InvoiceAmount"))
            {
                // decimal.Parse uses the invariant culture and throws FormatException on an empty or
                // malformed value, failing the whole excerpt.
                adoption.Amount = decimal.Parse(target.Parameters["InvoiceAmount"], CultureInfo.InvariantCulture);
            }
            else
            {
                adoption.Amount = 0m;
            }

            if (allKeys.Contains("InvoiceOpen"))
            {
                adoption.AmountOpen = decimal.Parse(target.Parameters["InvoiceOpen"], CultureInfo.InvariantCulture);
            }
            else
            {
                // Without InvoiceOpen the open amount equals the full amount, so this step must
                // follow the Amount step. Example: InvoiceAmount "250.00" alone yields Amount
                // 250.00 and AmountOpen 250.00. With neither key present, both values are 0.
                adoption.AmountOpen = adoption.Amount;
            }

            return adoption;
        }

        public CollectionAdoption()
        {
            CreateInputDefinition("PersonName", "WebID");
            CreateInputDefinition("PersonName", "ArchiveID");
            CreateInputDefinition("PersonName", "CRIFID");
            CreateInputDefinition("PersonName", "PersonDateOfBirth");
            CreateInputDefinition("PersonName", "AddressCity");
            CreateInputDefinition("PersonName", "AddressZIP");

            CreateOutputDefinition("PersonName", "WebID");
            CreateOutputDefinition("PersonName", "CRIFID");
        }
    }
}
