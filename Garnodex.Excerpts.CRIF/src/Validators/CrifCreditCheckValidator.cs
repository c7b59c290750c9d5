/*
 * Validates a CrifCreditCheck property by property. The base checks run first. The entity's path
 * constants then pick the rule for the changed name. With no CRIFID, enough search details and
 * names must be present. With a CRIFID, the identifier must parse as an unsigned integer.
 */
using System;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;

namespace Garnodex.Excerpts.CRIF.Validators {
  public class CrifCreditCheckValidator : CrifValidator<CrifCreditCheck> {
    public CrifCreditCheckValidator(CrifCreditCheck obj) : base(obj) { }

    protected override void checkValidity(string propertyName) {
      base.checkValidity(propertyName);

      // A null or blank property name, or a missing entity, skips all rules below.
      if (string.IsNullOrWhiteSpace(propertyName) || Object == null) {
        return;
      }

      switch (propertyName) {
        // Changing SearchType or CRIFID leads to the same branch, since both decide what must be
        // filled.
        case CrifCreditCheck.SearchTypePath:
        case CrifCreditCheck.CRIFIDPath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // Only Person and Company have a field list, so other search types are not checked.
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
            // ulong.TryParse rejects a sign, letters, or values beyond 18446744073709551615, so
            // "-7" fails and "7" passes.
            Check(ulong.TryParse(Object.CRIFID, out temp), Resources.CrifRes.ValidatorCrifIdInvalidLocation,
                  Resources.CrifRes.ValidatorCrifIdInvalidMessage);
          }
          break;
        case CrifCreditCheck.LastNamePath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // A last name of only spaces still passes this test.
            Check(!string.IsNullOrEmpty(Object.LastName), Resources.CrifRes.ValidatorNameLocation,
                  Resources.CrifRes.ValidatorNameMessage);
          }
          break;
        case CrifCreditCheck.FirstNamePath:
          // Companies and records with a CRIFID need no first name.
          if (string.IsNullOrWhiteSpace(Object.CRIFID) && Object.SearchType == CrifType.Person) {
            Check(!string.IsNullOrEmpty(Object.FirstName), Resources.CrifRes.ValidatorFirstnameLocation,
                  Resources.CrifRes.ValidatorFirstnameMessage);
          }
          break;
      }
    }
  }
}
