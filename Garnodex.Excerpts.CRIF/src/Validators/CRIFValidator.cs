/*
 * CrifValidator is the generic base for validators of CRIF excerpt requests. It also hosts a
 * factory that picks the concrete validator from the request's runtime type. It offers
 * reflection-based helpers that treat a property as set when it is non-null and, for strings, not
 * blank. CheckAtLeastOneOther requires at least one search criterion beyond the name: postal code,
 * city, and either the registration number (company search) or the birth date (private search). It
 * runs only once per validator instance because of the CheckOneOtherDone flag.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;
using Garnodex.Excerpts.Validators;
using Garnodex.Infrastructure.Validators;
using System;
using System.Linq;

namespace Garnodex.Excerpts.CRIF.Validators
{
    public class CrifValidator<T> : ExcerptRequestValidator<T> where T: Crif
    {
        protected bool CheckOneOtherDone;
        protected bool HasCrifId;

        public CrifValidator(T obj) : base(obj)
        {
        }

        /// <summary>
        /// Each supported request type maps to its own validator, and any other Crif subtype yields
        /// null, which callers must handle.
        /// </summary>
        public static LxValidator CreateValidator(Crif excerpt)
        {
            switch (excerpt)
            {
                case CrifCollectionCheck crif:
                    return new CollectionCheckValidator(crif);

                case CrifRiskCheck risk:
                    return new CrifRiskCheckValidator(risk);

                case CrifCreditCheck credit:
                    return new CrifCreditCheckValidator(credit);

                case CrifCompanyStructureCheck comp:
                    return new CrifCompanyStructureCheckValidator(comp);

                case CrifBirthdayCheck birth:
                    return new CrifBirthdayCheckValidator(birth);

                case CrifBeneficialOwnerCheck beneficial:
                    return new CrifBeneficialOwnerCheckValidator(beneficial);

                case CrifAML aml:
                    return new CrifAMLValidator(aml);

                case CrifAddressCheck address:
                    return new CrifAddressCheckValidator(address);

                default:
                    return null;
            }
        }

        protected bool IsPropertySet(string propName)
        {
            // An unknown property name makes GetProperty return null, and the chained GetValue
            // then throws.
            var obj = Object.GetType().GetProperty(propName).GetValue(Object);
            if (obj == null) return false;
            if (obj is string)
            {
                // A string counts as set only if it has a non-whitespace character; any other
                // non-null value, including 0 or false, counts as set.
                return !string.IsNullOrWhiteSpace(obj as string);
            }
            return true;
        }


        /// <summary>
        /// The helper counts how many of the named properties are set. For example, City "Bern" and
        /// PostalCode "  " give 1, so ArePropertiesSet(2, "City", "PostalCode") returns false.
        /// </summary>
        protected bool ArePropertiesSet(int minSetCount, params string[] propNames)
        {
            int setCount = 0;
            foreach (string prop in propNames)
            {
                if (IsPropertySet(prop)) setCount++;
            }
            return setCount >= minSetCount;
        }

        protected void CheckAtLeastOneOther()
        {

            // The flag stops the check from running twice on the same instance and reporting a
            // second time.
            if (CheckOneOtherDone) return;

            CheckOneOtherDone = true;

            string[] cCommon = new[] { nameof(Crif.PostalCode), nameof(Crif.City) };
            string[] cOnlyCompany = new[] { nameof(Crif.RegistrationNumber) };
            string[] cOnlyPrivate = new[] { nameof(Crif.BirthDate) };
            // BirthDate is tested for non-null rather than as a string. Casting a non-string value
            // with `as string` would give null and so would always count as empty.
            string[] cExcluded = new[] { nameof(Crif.BirthDate) };

            bool forCompany = Object.SearchType == CrifType.Company;

            Type type = Object.GetType();

            if (type == typeof(CrifBirthdayCheck))
            {
                // For a birthday check the birth date does not count as the extra criterion, so
                // only postal code and city remain.
                cOnlyPrivate = new string[0];
            }

            // Union removes duplicates. A company search checks PostalCode, City and
            // RegistrationNumber; a private search checks PostalCode, City and BirthDate.
            var cMerged = cCommon.Union(forCompany ? cOnlyCompany : cOnlyPrivate);

            bool firstFound = false;
            foreach (string s in cMerged)
            {
                // The loop stops at the first filled candidate. For example, a private search with
                // empty PostalCode and City but a BirthDate set passes through the second branch.
                if (!cExcluded.Contains(s) && !string.IsNullOrWhiteSpace(type.GetProperty(s).GetValue(Object) as string)
                    || cExcluded.Contains(s) && type.GetProperty(s).GetValue(Object) != null)
                {
                    firstFound = true;
                    break;
                }
            }

            string message = " " + CrifResUI.ZipCaption  + ", " + CrifResUI.CityCaption + ", " + (forCompany ? CrifResUI.CompanyRegistrationNumberCaption : CrifResUI.PrivateBirthDateCaption);

            if (type == typeof(CrifBirthdayCheck))
            {
                message = " " + CrifResUI.ZipCaption + ", " + CrifResUI.CityCaption;
            }

            // For an address check the message lists only the birth date caption, although the
            // candidate list above is not changed for this type.
            if (type == typeof(CrifAddressCheck))
            {
                message = " " + CrifResUI.PrivateBirthDateCaption;
            }

            // The outcome goes to the base Check together with the caption and the text "at least
            // one more" followed by the listed field captions.
            Check(firstFound, CrifResUI.AtLeastOneMoreCaption, CrifResUI.AtLeastOneMore + message);
        }
    }
}
