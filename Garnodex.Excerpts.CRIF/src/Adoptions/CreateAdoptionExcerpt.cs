/*
 * Fills any Crif-derived excerpt from an adoption target's parameters and is shared by every
 * adoption's CreateExcerpt. Each known key is copied or converted into the matching excerpt
 * property only when it is present, so absent keys leave the new object's values untouched. The
 * search type starts as Person and is decided last, because the legal-person keys both change it
 * and overwrite LastName.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Helpers;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;

namespace Garnodex.Excerpts.CRIF.Adoptions
{
    internal static class CreateAdoptionExcerpt
    {
        internal static EntityType CreatePersonExcerpt<EntityType>(AdoptionTarget target)
            where EntityType : Crif
        {
            var excerpt = LxApp.Instance.ObjectAccess.NewObject<EntityType>();
            // Turning AllKeys into a set makes each presence check a hash lookup, and duplicate
            // keys collapse to one entry.
            var keys = new HashSet<string>(target.Parameters.AllKeys);

            // This is the default for targets that have neither a SearchType key nor any
            // legal-person key.
            excerpt.SearchType = CrifType.Person;
            if (keys.Contains("PersonName"))
            {
                excerpt.LastName = target.Parameters["PersonName"];
            }

            if (keys.Contains("PersonGivenName"))
            {
                excerpt.FirstName = target.Parameters["PersonGivenName"];
            }

            if (keys.Contains("PersonMaidenName"))
            {
                excerpt.MaidenName = target.Parameters["PersonMaidenName"];
            }

            if (keys.Contains("PersonDateOfBirth"))
            {
                excerpt.BirthDate = BaseAdoption.ToDateTime(target.Parameters["PersonDateOfBirth"]);
            }
            if (keys.Contains("PersonNationality"))
            {
                excerpt.Nationality = StaatenHelper.ParseStaat(target.Parameters["PersonNationality"]);
            }
            if (keys.Contains("PersonGender"))
            {
                // Enum.Parse is case-sensitive here and throws ArgumentException for a name not in
                // CrifGender, which aborts the whole excerpt.
                excerpt.Gender = (CrifGender)Enum.Parse(typeof(CrifGender), target.Parameters["PersonGender"]);
            }

            if (keys.Contains("AddressStreet"))
            {
                excerpt.Streetname = target.Parameters["AddressStreet"];
            }
            if (keys.Contains("AddressNumber"))
            {
                excerpt.Number = target.Parameters["AddressNumber"];
            }
            if (keys.Contains("AddressZIP"))
            {
                excerpt.PostalCode = target.Parameters["AddressZIP"];
            }
            if (keys.Contains("AddressCity"))
            {
                excerpt.City = target.Parameters["AddressCity"];
            }
            if (keys.Contains("AddressCountry"))
            {
                excerpt.Country = StaatenHelper.ParseStaat(target.Parameters["AddressCountry"]);
            }

            if (keys.Contains("CRIFID"))
            {
                excerpt.CRIFID = target.Parameters["CRIFID"];
            }
            if (keys.Contains("WebID"))
            {
                excerpt.WebId = target.Parameters["WebID"];
            }
            if (keys.Contains("ArchiveID"))
            {
                excerpt.ArchiveID = target.Parameters["ArchiveID"];
            }
            // Without an explicit SearchType, the excerpt becomes a company search only when a
            // legal-person key is present. Example: PersonName "A" with LegalPersonName "B" gives
            // SearchType Company and LastName "B". PersonName "A" alone keeps Person and LastName
            // "A".
            if (!keys.Contains("SearchType"))
            {
                if (keys.Contains("LegalPersonRegisterNumber") || keys.Contains("LegalPersonName"))
                {
                    excerpt.SearchType = CrifType.Company;

                    if (keys.Contains("LegalPersonRegisterNumber"))
                    {
                        excerpt.RegistrationNumber = target.Parameters["LegalPersonRegisterNumber"];
                    }
                    if (keys.Contains("LegalPersonName"))
                    {
                        excerpt.LastName = target.Parameters["LegalPersonName"];
                    }
                }
            }
            else
            {
                // An explicit SearchType wins, yet the legal-person keys are still copied whatever
                // type it names. So SearchType Person together with LegalPersonName still
                // overwrites LastName. An unknown type name throws ArgumentException.
                excerpt.SearchType = (CrifType)Enum.Parse(typeof(CrifType), target.Parameters["SearchType"]);
                if (keys.Contains("LegalPersonRegisterNumber"))
                {
                    excerpt.RegistrationNumber = target.Parameters["LegalPersonRegisterNumber"];
                }
                if (keys.Contains("LegalPersonName"))
                {
                    excerpt.LastName = target.Parameters["LegalPersonName"];
                }
            }

            return excerpt;
        }
    }
}
