/*
 * Shows one BankConnection in a person's collection as three labelled properties: its kind, BIC
 * and IBAN. Each property is created on the first read of its getter, cached in its backing field,
 * and given help resource names from PersonsRes. ToString names the item through BaseLogic.GetName
 * on the wrapped connection.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.Resources;

namespace Garnodex.Persons.ViewModels
{
    public class PersonBankConnectionViewModel : CollectionItemViewModel<BankConnection>
    {
        #region Local Members

        /// <summary>
        /// Each field is null until the matching getter first runs. None of these properties
        /// depends on another, so no DependsOn links or collapse rules are set here.
        /// </summary>
        ExtendedProperty<BankConnectionKind> _Kind;
        StringProperty _Bic;
        StringProperty _Iban;

        #endregion Local Members

        #region Properties

        public ExtendedProperty<BankConnectionKind> Kind
        {
            get
            {
                return _Kind ?? (_Kind = new ExtendedProperty<BankConnectionKind>(this, nameof(Kind))
                {
                    LabelContent = "Art",
                    ResourceNameText = "PersonBankConnectionKindHelp",
                    ResourceNameUri = "PersonBankConnectionKindHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        /// <summary>
        /// Plain string input. This class sets no format check for the BIC or the IBAN.
        /// </summary>
        public StringProperty Bic
        {
            get
            {
                return _Bic ?? (_Bic = new StringProperty(this, nameof(Bic), true)
                {
                    LabelContent = "BIC",
                    ResourceNameText = "PersonBankConnectionBicHelp",
                    ResourceNameUri = "PersonBankConnectionBicHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        public StringProperty Iban
        {
            get
            {
                return _Iban ?? (_Iban = new StringProperty(this, nameof(Iban), true)
                {
                    LabelContent = "IBAN",
                    ResourceNameText = "PersonBankConnectionIbanHelp",
                    ResourceNameUri = "PersonBankConnectionIbanHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        #endregion Properties

        /// <summary>
        /// Display text for the item comes from BaseLogic.GetName on TypedItem.
        /// </summary>
        public override string ToString()
        {
            return BaseLogic.GetName(TypedItem);
        }
    }
}
