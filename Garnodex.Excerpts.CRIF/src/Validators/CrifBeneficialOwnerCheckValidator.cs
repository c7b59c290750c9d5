/*
 * Validates a CrifBeneficialOwnerCheck incrementally. The base checkValidity runs first. The
 * entity's path constants then route the changed property to its rule. Whether CRIFID is blank
 * decides between two modes. One requires descriptive search fields and names. The other requires
 * a numeric CRIFID, and the name rules are then skipped.
 */
using System;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;

namespace Garnodex.Excerpts.CRIF.Validators {
  public class CrifBeneficialOwnerCheckValidator : CrifValidator<CrifBeneficialOwnerCheck> {
    public CrifBeneficialOwnerCheckValidator(CrifBeneficialOwnerCheck obj) : base(obj) { }

    protected override void checkValidity(string propertyName) {
      base.checkValidity(propertyName);

      // Without a property name or an entity there is nothing to route, so only the base checks
      // apply.
      if (string.IsNullOrWhiteSpace(propertyName) || Object == null) {
        return;
      }

      switch (propertyName) {
        // Changing either SearchType or CRIFID re-evaluates the same identification rule.
        case CrifBeneficialOwnerCheck.SearchTypePath:
        case CrifBeneficialOwnerCheck.CRIFIDPath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // Search types other than the two below produce no check.
            switch (Object.SearchType) {
              case CrifType.Person:
                Check(ArePropertiesSet(1, new[] { "PostalCode", "City", "BirthDate" }), Resources.CrifRes.ValidatorNotEnoughFieldsLocation,
                      Resources.CrifRes.ValidatorNotEnoughFieldsPersonMessage);
                break;
              case CrifType.Company:
                // The company list adds RegistrationNumber to the location fields and BirthDate.
                Check(ArePropertiesSet(1, new[] { "RegistrationNumber", "PostalCode", "City", "BirthDate" }), Resources.CrifRes.ValidatorNotEnoughFieldsLocation,
                      Resources.CrifRes.ValidatorNotEnoughFieldsCompanyMessage);
                break;
            }
          } else {
            ulong temp;
            // The parsed value is discarded, because only whether "123" or "12x" parses matters
            // here.
            Check(ulong.TryParse(Object.CRIFID, out temp), Resources.CrifRes.ValidatorCrifIdInvalidLocation,
                  Resources.CrifRes.ValidatorCrifIdInvalidMessage);
          }
          break;
        case CrifBeneficialOwnerCheck.LastNamePath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // The test is IsNullOrEmpty, not IsNullOrWhiteSpace, so a name of spaces passes.
            Check(!string.IsNullOrEmpty(Object.LastName), Resources.CrifRes.ValidatorNameLocation,
                  Resources.CrifRes.ValidatorNameMessage);
          }
          break;
        case CrifBeneficialOwnerCheck.FirstNamePath:
          // With a CRIFID present, or for a Company, the first name is not checked.
          if (string.IsNullOrWhiteSpace(Object.CRIFID) && Object.SearchType == CrifType.Person) {
            Check(!string.IsNullOrEmpty(Object.FirstName), Resources.CrifRes.ValidatorFirstnameLocation,
                  Resources.CrifRes.ValidatorFirstnameMessage);
          }
          break;
      }
    }
  }
}
