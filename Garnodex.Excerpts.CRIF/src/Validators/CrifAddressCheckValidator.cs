/*
 * Validates a CrifAddressCheck whenever one of its properties is reported by name. After the base
 * checks, a switch on the entity's path constants selects the rule. Records without a CRIFID are
 * checked for enough search details. Records with a CRIFID are checked for a numeric identifier.
 * Properties not listed fall through without extra checks.
 */
using System;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;

namespace Garnodex.Excerpts.CRIF.Validators {
  public class CrifAddressCheckValidator : CrifValidator<CrifAddressCheck> {
    public CrifAddressCheckValidator(CrifAddressCheck obj) : base(obj) { }

    protected override void checkValidity(string propertyName) {
      base.checkValidity(propertyName);

      // Validation ends here when no property name or no entity is given.
      if (string.IsNullOrWhiteSpace(propertyName) || Object == null) {
        return;
      }

      switch (propertyName) {
        case CrifAddressCheck.SearchTypePath:
        case CrifAddressCheck.CRIFIDPath:
          // A CRIFID of only whitespace counts as absent, just like null.
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // Unrecognised SearchType values pass this branch unchecked.
            switch (Object.SearchType) {
              case CrifType.Person:
                Check(ArePropertiesSet(1, new[] { "PostalCode", "City", "BirthDate" }), Resources.CrifRes.ValidatorNotEnoughFieldsLocation,
                      Resources.CrifRes.ValidatorNotEnoughFieldsPersonMessage);
                break;
              case CrifType.Company:
                Check(ArePropertiesSet(1, new[] { "RegistrationNumber", "PostalCode", "City", "BirthDate" }), Resources.CrifRes.ValidatorNotEnoughFieldsLocation,
                      Resources.CrifRes.ValidatorNotEnoughFieldsCompanyMessage);
                break;
            }
          } else {
            ulong temp;
            // For example, "4711" is accepted, while "4711-2" or a negative value is rejected by
            // ulong.TryParse.
            Check(ulong.TryParse(Object.CRIFID, out temp), Resources.CrifRes.ValidatorCrifIdInvalidLocation,
                  Resources.CrifRes.ValidatorCrifIdInvalidMessage);
          }
          break;
        case CrifAddressCheck.LastNamePath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // The last-name rule applies to both search types, but only while CRIFID is blank.
            Check(!string.IsNullOrEmpty(Object.LastName), Resources.CrifRes.ValidatorNameLocation,
                  Resources.CrifRes.ValidatorNameMessage);
          }
          break;
        case CrifAddressCheck.FirstNamePath:
          // Both conditions must hold: the CRIFID is blank and the SearchType is Person.
          if (string.IsNullOrWhiteSpace(Object.CRIFID) && Object.SearchType == CrifType.Person) {
            Check(!string.IsNullOrEmpty(Object.FirstName), Resources.CrifRes.ValidatorFirstnameLocation,
                  Resources.CrifRes.ValidatorFirstnameMessage);
          }
          break;
      }
    }
  }
}
