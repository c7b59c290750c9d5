/*
 * Shows one InternetAddress in a person's collection as its kind, its address text and its usage.
 * Each property object is created lazily in its getter and cached, as in the other collection item
 * view models, with label and help resource names from PersonsRes. ToString gives the list text
 * via BaseLogic.GetName.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.Resources;

namespace Garnodex.Persons.ViewModels
{
    public class PersonMailWebViewModel : CollectionItemViewModel<InternetAddress>
    {
        #region Local Members

        /// <summary>
        /// Backing fields stay null until first access. The properties are independent of each
        /// other, so none has a collapse rule or a dependency.
        /// </summary>
        ExtendedProperty<InternetAddressKind> _Kind;
        StringProperty _Address;
        ExtendedProperty<Usage> _Usage;

        #endregion Local Members

        #region Properties

        public ExtendedProperty<InternetAddressKind> Kind
        {
            get
            {
                return _Kind ?? (_Kind = new ExtendedProperty<InternetAddressKind>(this, nameof(Kind))
                {
                    LabelContent = "Art",
                    ResourceNameText = "PersonMailWebKindHelp",
                    ResourceNameUri = "PersonMailWebKindHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        public StringProperty Address
        {
            get
            {
                return _Address ?? (_Address = new StringProperty(this, nameof(Address), true)
                {
                    LabelContent = "Adresse",
                    ResourceNameText = "PersonMailWebAddressHelp",
                    ResourceNameUri = "PersonMailWebAddressHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        /// <summary>
        /// Uses the same Usage type as the Usage property of the address view model, but with its
        /// own help resource names.
        /// </summary>
        public ExtendedProperty<Usage> Usage
        {
            get
            {
                return _Usage ?? (_Usage = new ExtendedProperty<Usage>(this, nameof(Usage))
                {
                    LabelContent = "Verwendung",
                    ResourceNameText = "PersonMailWebUsageHelp",
                    ResourceNameUri = "PersonMailWebUsageHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        #endregion Properties

        /// <summary>
        /// List text comes from BaseLogic.GetName on the wrapped InternetAddress.
        /// </summary>
        public override string ToString()
        {
            return BaseLogic.GetName(TypedItem);
        }
    }
}
