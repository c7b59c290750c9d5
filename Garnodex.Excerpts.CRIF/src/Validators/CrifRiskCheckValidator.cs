/*
 * Validates a CrifRiskCheck incrementally by property name. The base checkValidity runs first. A
 * switch over the entity's path constants then applies one rule. A blank CRIFID demands
 * identifying search details and names. A non-blank CRIFID must parse as an unsigned integer.
 * Properties outside the switch get only the base checks.
 */
using System;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;

namespace Garnodex.Excerpts.CRIF.Validators {
  public class CrifRiskCheckValidator : CrifValidator<CrifRiskCheck> {
    public CrifRiskCheckValidator(CrifRiskCheck obj) : base(obj) { }

    protected override void checkValidity(string propertyName) {
      base.checkValidity(propertyName);

      // Without a property name or an entity, only the base validation has taken place.
      if (string.IsNullOrWhiteSpace(propertyName) || Object == null) {
        return;
      }

      switch (propertyName) {
        // Either property can change which identification rule holds, so both trigger it.
        case CrifRiskCheck.SearchTypePath:
        case CrifRiskCheck.CRIFIDPath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // Search types other than Person and Company skip the field check.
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
            // For example, "1500" is valid, while "15.00" or "-1500" fails ulong.TryParse.
            Check(ulong.TryParse(Object.CRIFID, out temp), Resources.CrifRes.ValidatorCrifIdInvalidLocation,
                  Resources.CrifRes.ValidatorCrifIdInvalidMessage);
          }
          break;
        case CrifRiskCheck.LastNamePath:
          if (string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // IsNullOrEmpty treats "   " as a present last name.
            Check(!string.IsNullOrEmpty(Object.LastName), Resources.CrifRes.ValidatorNameLocation,
                  Resources.CrifRes.ValidatorNameMessage);
          }
          break;
        case CrifRiskCheck.FirstNamePath:
          // The first-name rule needs both a blank CRIFID and a Person search type.
          if (string.IsNullOrWhiteSpace(Object.CRIFID) && Object.SearchType == CrifType.Person) {
            Check(!string.IsNullOrEmpty(Object.FirstName), Resources.CrifRes.ValidatorFirstnameLocation,
                  Resources.CrifRes.ValidatorFirstnameMessage);
          }
          break;
      }
    }
  }
}
