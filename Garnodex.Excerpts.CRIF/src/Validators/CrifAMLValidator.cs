/*
 * Validates a CrifAML per changed property. It first calls the base checkValidity, then picks a
 * rule from the entity's path constants. The rule set depends on whether CRIFID is blank. When
 * blank, the lookup must be made from personal or company details. When filled, the identifier
 * must be numeric.
 */
using System;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;

namespace Garnodex.Excerpts.CRIF.Validators {
  public class CrifAMLValidator : CrifValidator<CrifAML> {
    public CrifAMLValidator(CrifAML obj) : base(obj) { }

    protected override void checkValidity(string propertyName) {
      base.checkValidity(propertyName);

      // An empty property name or a null entity ends validation after the base step.
      if (string.IsNullOrWhiteSpace(propertyName) || Object == null) {
        return;
      }

      switch (propertyName) {
        // Both paths land here because SearchType decides which field list applies, and CRIFID
        // decides whether any list applies at all.
        case CrifAML.SearchTypePath:
        case CrifAML.CRIFIDPath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // No check runs for a search type other than Person or Company.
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
            // Parsing into ulong rejects negative, non-numeric and overflowing text, for example
            // "-1" or "abc".
            Check(ulong.TryParse(Object.CRIFID, out temp), Resources.CrifRes.ValidatorCrifIdInvalidLocation,
                  Resources.CrifRes.ValidatorCrifIdInvalidMessage);
          }
          break;
        case CrifAML.LastNamePath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // A name made only of spaces is not empty, so it passes.
            Check(!string.IsNullOrEmpty(Object.LastName), Resources.CrifRes.ValidatorNameLocation,
                  Resources.CrifRes.ValidatorNameMessage);
          }
          break;
        case CrifAML.FirstNamePath:
          // Company searches skip the first-name rule.
          if (string.IsNullOrWhiteSpace(Object.CRIFID) && Object.SearchType == CrifType.Person) {
            Check(!string.IsNullOrEmpty(Object.FirstName), Resources.CrifRes.ValidatorFirstnameLocation,
                  Resources.CrifRes.ValidatorFirstnameMessage);
          }
          break;
      }
    }
  }
}
