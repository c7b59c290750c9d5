/*
 * Validates a CrifCollectionCheck one property at a time. checkValidity receives the name of the
 * changed property, runs the base checks first, then switches on the entity's path constants to
 * apply that property's rule. A blank CRIFID puts the record in search-by-details mode, where
 * names and location fields matter. A filled CRIFID must instead parse as a number. Amount and
 * AmountOpen are checked whatever the CRIFID holds.
 */
using System;

using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.Resources;

using CrifRes = Garnodex.Excerpts.CRIF.Resources.CrifRes;
using CrifResUI = Garnodex.Excerpts.CRIF.Resources.CrifResUI;

namespace Garnodex.Excerpts.CRIF.Validators {
  public class CollectionCheckValidator : CrifValidator<CrifCollectionCheck> {
    public CollectionCheckValidator(CrifCollectionCheck obj) : base(obj) { }

    protected override void checkValidity(string propertyName) {
      base.checkValidity(propertyName);

      // A blank property name or a missing entity stops here, so only the base checks have run.
      if (string.IsNullOrWhiteSpace(propertyName) || Object == null) {
        return;
      }

      switch (propertyName) {
        // SearchType and CRIFID share one branch because a change to either one alters which rule
        // applies.
        case CrifCollectionCheck.SearchTypePath:
        case CrifCollectionCheck.CRIFIDPath:
          if(string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // Search types other than Person and Company get no field check here.
            switch (Object.SearchType) {
              case CrifType.Person:
                Check(ArePropertiesSet(1, new[] { "PostalCode", "City", "BirthDate" }), CrifRes.ValidatorNotEnoughFieldsLocation,
                       CrifRes.ValidatorNotEnoughFieldsPersonMessage);
                break;
              case CrifType.Company:
                // Companies list RegistrationNumber as one more identifying field than persons
                // have.
                Check(ArePropertiesSet(1, new[] { "RegistrationNumber", "PostalCode", "City", "BirthDate" }), CrifRes.ValidatorNotEnoughFieldsLocation,
                       CrifRes.ValidatorNotEnoughFieldsCompanyMessage);
                break;
            }
          } else {
            ulong temp;
            // ulong.TryParse accepts unsigned integers: "00123" passes, while "-5", "12a" or
            // anything above 18446744073709551615 fails.
            Check(ulong.TryParse(Object.CRIFID, out temp), CrifRes.ValidatorCrifIdInvalidLocation,
                       CrifRes.ValidatorCrifIdInvalidMessage);
          }
          break;
        case CrifCollectionCheck.LastNamePath:
          if(string.IsNullOrWhiteSpace(Object.CRIFID)) {
            // IsNullOrEmpty lets a whitespace-only last name through.
            Check(!string.IsNullOrEmpty(Object.LastName), CrifRes.ValidatorNameLocation,
                       CrifRes.ValidatorNameMessage);
          }
          break;
        case CrifCollectionCheck.FirstNamePath:
          // A first name is required only for a Person searched without a CRIFID.
          if(string.IsNullOrWhiteSpace(Object.CRIFID) && Object.SearchType == CrifType.Person) {
            Check(!string.IsNullOrEmpty(Object.FirstName), CrifRes.ValidatorFirstnameLocation,
                       CrifRes.ValidatorFirstnameMessage);
          }
          break;
        case CrifCollectionCheck.AmountPath:
          // The condition is strict, so an Amount of 0 fails and 1 passes.
          Check(Object.Amount > 0, CrifResUI.CCAmount, CrifResUI.GreaterZero);
          break;
        case CrifCollectionCheck.AmountOpenPath:
          // AmountOpen is judged on its own and is not compared with Amount.
          Check(Object.AmountOpen > 0, CrifResUI.CCAmountOpen, CrifResUI.GreaterZero);
          break;
      }
    }
  }
}
