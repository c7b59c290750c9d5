/*
 * Validates a CrifBirthdayCheck per changed property. It runs the base checks, then applies rules
 * chosen from the entity's path constants. Unlike the other search checks, the field rule here
 * does not branch on SearchType. BirthDate is also absent from its list.
 */
using System;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;

namespace Garnodex.Excerpts.CRIF.Validators {
  public class CrifBirthdayCheckValidator : CrifValidator<CrifBirthdayCheck> {
    public CrifBirthdayCheckValidator(CrifBirthdayCheck obj) : base(obj) { }

    protected override void checkValidity(string propertyName) {
      base.checkValidity(propertyName);

      // A blank property name or null entity returns after the base checks.
      if (string.IsNullOrWhiteSpace(propertyName) || Object == null) {
        return;
      }

      switch (propertyName) {
        case CrifBirthdayCheck.SearchTypePath:
        case CrifBirthdayCheck.CRIFIDPath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // PostalCode and City are the only fields offered, and the same list is used for every
            // SearchType.
            Check(ArePropertiesSet(1, new[] { "PostalCode", "City" }), Resources.CrifRes.ValidatorNotEnoughFieldsLocation,
                  Resources.CrifRes.ValidatorNotEnoughFieldsPersonBirthdayCheckMessage);
          } else {
            ulong temp;
            // Text such as "-3" or "3.5" fails ulong.TryParse.
            Check(ulong.TryParse(Object.CRIFID, out temp), Resources.CrifRes.ValidatorCrifIdInvalidLocation,
                  Resources.CrifRes.ValidatorCrifIdInvalidMessage);
          }
          break;
        case CrifBirthdayCheck.LastNamePath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // Whitespace-only names pass this IsNullOrEmpty test.
            Check(!string.IsNullOrEmpty(Object.LastName), Resources.CrifRes.ValidatorNameLocation,
                  Resources.CrifRes.ValidatorNameMessage);
          }
          break;
        case CrifBirthdayCheck.FirstNamePath:
          // This rule is skipped for non-Person searches and whenever a CRIFID is given.
          if (string.IsNullOrWhiteSpace(Object.CRIFID) && Object.SearchType == CrifType.Person) {
            Check(!string.IsNullOrEmpty(Object.FirstName), Resources.CrifRes.ValidatorFirstnameLocation,
                  Resources.CrifRes.ValidatorFirstnameMessage);
          }
          break;
      }
    }
  }
}
