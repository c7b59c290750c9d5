/*
 * Presents one Address in a person's address collection as a set of editable, labelled properties,
 * each tied to help-text and help-link resource names in PersonsRes. Each property object is built
 * on the first read of its getter and cached in a backing field, so later reads return the same
 * instance. Some fields show or hide depending on others. Zip, PostalCode and Location depend on
 * the selected Country, and FullAddressBlock and CustomSalutation depend on their matching on/off
 * switches. ToString lets lists show the address by the name BaseLogic derives from the wrapped
 * item.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.Resources;

namespace Garnodex.Persons.ViewModels
{
    /// <summary>
    /// Wraps a single Address through the typed item of CollectionItemViewModel. Each property
    /// passes this view model and its own member name, taken with nameof so that the name follows a
    /// rename.
    /// </summary>
    public class PersonAddressViewModel : CollectionItemViewModel<Address>
    {
        #region Local Members

        /// <summary>
        /// Backing fields stay null until the matching property getter runs for the first time.
        /// After that they hold the one instance that getter returns from then on.
        /// </summary>
        ExtendedProperty<Usage> _Usage;
        ObjectReferenceProperty<Country> _Country;
        ObjectReferenceProperty<Postleitzahl> _Zip;
        StringProperty _PostalCode;
        StringProperty _Location;
        StringProperty _Street;
        StringProperty _Number;
        BooleanProperty _UseFullAddressBlock;
        StringProperty _FullAddressBlock;
        BooleanProperty _UseCustomSalutation;
        StringProperty _CustomSalutation;
        BooleanProperty _ForBilling;

        #endregion Local Members

        #region Properties

        public ExtendedProperty<Usage> Usage
        {
            get
            {
                return _Usage ?? (_Usage = new ExtendedProperty<Usage>(this, nameof(Usage))
                {
                    LabelContent = "Verwendung",
                    ResourceNameText = "PersonAddressUsageHelp",
                    ResourceNameUri = "PersonAddressUsageHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        /// <summary>
        /// Country selector whose value the collapse rules of Zip, PostalCode and Location read.
        /// Its options are set to NullIsValid, so leaving it empty is configured as allowed.
        /// </summary>
        public ObjectReferenceProperty<Country> Country
        {
            get
            {
                return _Country ?? (_Country = new ObjectReferenceProperty<Country>(this, nameof(Country))
                {
                    LabelContent = "Staat",
                    ResourceNameText = "PersonAddressCountryHelp",
                    ResourceNameUri = "PersonAddressCountryHelpUri",
                    ResourceType = typeof(PersonsRes),
                    Options = ObjectReferencePropertyOptions.NullIsValid
                });
            }
        }

        public ObjectReferenceProperty<Postleitzahl> Zip
        {
            get
            {
                // The if block, instead of the ?? form used by the plain properties, lets
                // DependsOn run exactly once, right after the property is created.
                if (_Zip == null)
                {
                    // Zip is collapsed only when a country is chosen and its Iso3 code is not
                    // "AUT". With no country it stays visible, and with "AUT" it stays visible.
                    // With any other code, such as "DEU", it is hidden.
                    _Zip = new ObjectReferenceProperty<Postleitzahl>(this, nameof(Zip))
                    {
                        LabelContent = "PLZ/Ort",
                        ResourceNameText = "PersonAddressPostleitzahlHelp",
                        ResourceNameUri = "PersonAddressPostleitzahlHelpUri",
                        ResourceType = typeof(PersonsRes),
                        GetIsCollapsed = () => Country.HasValue && Country.TypedObject.Iso3 != "AUT",
                        Options = ObjectReferencePropertyOptions.NullIsValid
                    };

                    // Links Zip to Country, the property its collapse rule reads, so that a change
                    // of country can be reflected in whether the field is shown.
                    _Zip.DependsOn(Country);
                }

                return _Zip;
            }
        }

        public StringProperty PostalCode
        {
            get
            {
                if (_PostalCode == null)
                {
                    // Free-text postal code. Whether it is collapsed is decided by
                    // CountryLogic.IsDomestic for the current Country, and the DependsOn call
                    // below ties it to that property in the same way as Zip.
                    _PostalCode = new StringProperty(this, nameof(PostalCode), true)
                    {
                        LabelContent = "Postindex",
                        ResourceNameText = "PersonAddressPostalCodeHelp",
                        ResourceNameUri = "PersonAddressPostalCodeHelpUri",
                        ResourceType = typeof(PersonsRes),
                        GetIsCollapsed = () => CountryLogic.IsDomestic(Country)
                    };

                    _PostalCode.DependsOn(Country);
                }

                return _PostalCode;
            }
        }

        public StringProperty Location
        {
            get
            {
                if (_Location == null)
                {
                    // Free-text place name, collapsed under the same CountryLogic.IsDomestic test
                    // as PostalCode, so the two fields appear and disappear together.
                    _Location = new StringProperty(this, nameof(Location), true)
                    {
                        LabelContent = "Ort",
                        ResourceNameText = "PersonAddressLocationHelp",
                        ResourceNameUri = "PersonAddressLocationHelpUri",
                        ResourceType = typeof(PersonsRes),
                        GetIsCollapsed = () => CountryLogic.IsDomestic(Country)
                    };

                    _Location.DependsOn(Country);
                }

                return _Location;
            }
        }

        public StringProperty Street
        {
            get
            {
                return _Street ?? (_Street = new StringProperty(this, nameof(Street), true)
                {
                    LabelContent = "Straße",
                    ResourceNameText = "PersonAddressStreetHelp",
                    ResourceNameUri = "PersonAddressStreetHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        public StringProperty Number
        {
            get
            {
                return _Number ?? (_Number = new StringProperty(this, nameof(Number), true)
                {
                    LabelContent = "Nummer",
                    ResourceNameText = "PersonAddressNumberHelp",
                    ResourceNameUri = "PersonAddressNumberHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        /// <summary>
        /// Switch that the collapse rule of FullAddressBlock reads. The block text is shown only
        /// while this switch holds true.
        /// </summary>
        public BooleanProperty UseFullAddressBlock
        {
            get
            {
                return _UseFullAddressBlock ?? (_UseFullAddressBlock = new BooleanProperty(this, nameof(UseFullAddressBlock))
                {
                    LabelContent = "Vollen Adressblock verwenden",
                    ResourceNameText = "PersonAddressUseFullAddressBlockHelp",
                    ResourceNameUri = "PersonAddressUseFullAddressBlockHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        public StringProperty FullAddressBlock
        {
            get
            {
                if (_FullAddressBlock == null)
                {
                    // Trace of the collapse rule: with no value set, the block is collapsed. With
                    // true, the negation gives false and the block is shown. With false, it is
                    // collapsed. It asks for the TextEditor input kind instead of the default.
                    _FullAddressBlock = new StringProperty(this, nameof(FullAddressBlock), true)
                    {
                        LabelContent = "Voller Adressblock",
                        GetIsCollapsed = () => UseFullAddressBlock.HasValue ? !UseFullAddressBlock.Value.Value : true,
                        PreferredInputKind = InputKind.TextEditor,
                        ResourceNameText = "PersonAddressFullAddressBlockHelp",
                        ResourceNameUri = "PersonAddressFullAddressBlockHelpUri",
                        ResourceType = typeof(PersonsRes)
                    };

                    _FullAddressBlock.DependsOn(UseFullAddressBlock);
                }

                return _FullAddressBlock;
            }
        }

        public BooleanProperty UseCustomSalutation
        {
            get
            {
                return _UseCustomSalutation ?? (_UseCustomSalutation = new BooleanProperty(this, nameof(UseCustomSalutation))
                {
                    LabelContent = "Eigene Anrede verwenden",
                    ResourceNameText = "PersonAddressUseCustomSalutationHelp",
                    ResourceNameUri = "PersonAddressUseCustomSalutationHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        public StringProperty CustomSalutation
        {
            get
            {
                if (_CustomSalutation == null)
                {
                    // Follows the same pattern as FullAddressBlock. It is collapsed while
                    // UseCustomSalutation is unset or false and shown only when that switch is
                    // true, and DependsOn below links it to the switch.
                    _CustomSalutation = new StringProperty(this, nameof(CustomSalutation), true)
                    {
                        LabelContent = "Eigene Anrede",
                        GetIsCollapsed = () => UseCustomSalutation.HasValue ? !UseCustomSalutation.Value.Value : true,
                        ResourceNameText = "PersonAddressCustomSalutationHelp",
                        ResourceNameUri = "PersonAddressCustomSalutationHelpUri",
                        ResourceType = typeof(PersonsRes)
                    };

                    _CustomSalutation.DependsOn(UseCustomSalutation);
                }

                return _CustomSalutation;
            }
        }

        /// <summary>
        /// Flag on this address whose label marks it as the billing address.
        /// </summary>
        public BooleanProperty ForBilling
        {
            get
            {
                return _ForBilling ?? (_ForBilling = new BooleanProperty(this, nameof(ForBilling))
                {
                    LabelContent = "Rechnungsadresse",
                    ResourceNameText = "PersonAddressForBillingHelp",
                    ResourceNameUri = "PersonAddressForBillingHelpUri",
                    ResourceType = typeof(PersonsRes)
                });
            }
        }

        #endregion Properties

        /// <summary>
        /// Display text for lists and selectors comes from BaseLogic.GetName applied to the wrapped
        /// Address item.
        /// </summary>
        public override string ToString()
        {
            return BaseLogic.GetName(TypedItem);
        }
    }
}
