/*
 * Validates a CrifCompanyStructureCheck as properties change. checkValidity delegates to the base
 * first, then matches the property name against the entity's path constants. A blank CRIFID means
 * the search must be described by names and location or registration fields. A filled one must be
 * an unsigned integer. Any other property name falls through unchecked.
 */
using System;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;

namespace Garnodex.Excerpts.CRIF.Validators {
  public class CrifCompanyStructureCheckValidator : CrifValidator<CrifCompanyStructureCheck> {
    public CrifCompanyStructureCheckValidator(CrifCompanyStructureCheck obj) : base(obj) { }

    protected override void checkValidity(string propertyName) {
      base.checkValidity(propertyName);

      // Validation stops early without a property name or an entity to inspect.
      if (string.IsNullOrWhiteSpace(propertyName) || Object == null) {
        return;
      }

      switch (propertyName) {
        // SearchType shares this branch with CRIFID because it selects the Person or the Company
        // field list.
        case CrifCompanyStructureCheck.SearchTypePath:
        case CrifCompanyStructureCheck.CRIFIDPath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // A SearchType outside Person and Company leaves the details unchecked.
            switch (Object.SearchType) {
              case CrifType.Person:
                Check(ArePropertiesSet(1, new[] { "PostalCode", "City", "BirthDate" }), Resources.CrifRes.ValidatorNotEnoughFieldsLocation,
                      Resources.CrifRes.ValidatorNotEnoughFieldsPersonMessage);
                break;
              case CrifType.Company:
                // RegistrationNumber counts toward the company list in addition to the location
                // fields.
                Check(ArePropertiesSet(1, new[] { "RegistrationNumber", "PostalCode", "City", "BirthDate" }), Resources.CrifRes.ValidatorNotEnoughFieldsLocation,
                      Resources.CrifRes.ValidatorNotEnoughFieldsCompanyMessage);
                break;
            }
          } else {
            ulong temp;
            // For example, "987654" parses, but "987 654" fails because of its inner space.
            Check(ulong.TryParse(Object.CRIFID, out temp), Resources.CrifRes.ValidatorCrifIdInvalidLocation,
                  Resources.CrifRes.ValidatorCrifIdInvalidMessage);
          }
          break;
        case CrifCompanyStructureCheck.LastNamePath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // The last-name rule is ignored once a CRIFID identifies the record.
            Check(!string.IsNullOrEmpty(Object.LastName), Resources.CrifRes.ValidatorNameLocation,
                  Resources.CrifRes.ValidatorNameMessage);
          }
          break;
        case CrifCompanyStructureCheck.FirstNamePath:
          // The first-name requirement applies only to Person searches that lack a CRIFID.
          if (string.IsNullOrWhiteSpace(Object.CRIFID) && Object.SearchType == CrifType.Person) {
            Check(!string.IsNullOrEmpty(Object.FirstName), Resources.CrifRes.ValidatorFirstnameLocation,
                  Resources.CrifRes.ValidatorFirstnameMessage);
          }
          break;
      }
    }
  }
}
