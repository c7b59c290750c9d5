/*
 * Supplies the fields for a VivaPerson's foreign details: a searchable country reference, and
 * inputs for a foreign register court, register number, seat and legal form. Each field is built
 * on the first read of its property and then cached in its backing field. Every field's collapse
 * rule reads the JuristischePerson flag of the person-data view model, which the constructor finds
 * two levels up. With that flag set, the country is hidden and the other four fields are shown.
 * With it unset, the country is shown and the other four are hidden. Because the collapse rules
 * read _PersonViewModel, it is set in the constructor, before any property can be read.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using Garnodex.BaseEntities;
    using Garnodex.Controls;
    using Garnodex.ERV.Firmenbuch.Controls;
    using Garnodex.ERV.Firmenbuch.Models.Viva;
    using Garnodex.ERV.Firmenbuch.Resources;
    using Garnodex.ObjectUI.Validation;
    using Garnodex.ObjectUI.ViewModels;
    using System.Collections.Generic;
    using System;

    public class VivaPersonInnerAuslandDatenViewModel : SubObjectViewModel<VivaPerson>
    {
        /// <summary>
        /// Person-data view model of the grandparent VivaPersonViewModel; it stays null when the
        /// parent chain has another shape.
        /// </summary>
        private VivaNameViewModel _PersonViewModel;
        private ObjectReferenceProperty<Country> _WohnsitzStaat;
        private StringProperty _AuslaendischesHandelsgericht;
        private StringProperty _AuslaendischeFirmenbuchnummer;
        private StringProperty _AuslaendlischerSitz;
        private ExtendedProperty<string> _AuslaendischeRechtsform;

        public VivaPersonInnerAuslandDatenViewModel(GroupViewModel parentVm, Func<VivaPerson> subObject, Garnodex.Infrastructure.NameInfo nameInfo, int position = 100)
             : base(parentVm, subObject, nameInfo, position)
        {
            // Walks from parent to grandparent. Only a VivaPersonAuslandDatenViewModel whose
            // ParentVm is a VivaPersonViewModel gives a source for the JuristischePerson flag.
            if (parentVm is VivaPersonAuslandDatenViewModel auslandDatenViewModel
                && auslandDatenViewModel.ParentVm is VivaPersonViewModel vivaPersonViewModel)
            {
                _PersonViewModel = vivaPersonViewModel.VivaPersonDatenViewModel;
            }
        }

        public ObjectReferenceProperty<Country> WohnsitzStaat
        {
            get
            {
                // Created once, on first read; later reads return the same instance, so its
                // settings and dependency are applied only once.
                if (_WohnsitzStaat == null)
                {
                    _WohnsitzStaat = new ObjectReferenceProperty<Country>(this, nameof(WohnsitzStaat))
                    {
                        IsMandatory = false,
                        LabelContent = ErvFirmenbuchRes.WohnsitzStaatLabel,
                        ResourceNameText = "WohnsitzStaatHelp",
                        ResourceNameUri = "WohnsitzStaatHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        Options = ObjectReferencePropertyOptions.Searchable,
                    };
                    // Declares a dependency on JuristischePerson of the person-data view model,
                    // which the collapse rule below reads.
                    _WohnsitzStaat.DependsOn(_PersonViewModel, new[] { "JuristischePerson" });
                    // Collapsed only for legal persons. A null flag becomes false, so the country
                    // stays visible until JuristischePerson is true.
                    _WohnsitzStaat.GetIsCollapsed = () => ((bool?)_PersonViewModel.JuristischePerson).GetValueOrDefault();
                }
                return _WohnsitzStaat;
            }
        }

        public StringProperty AuslaendischesHandelsgericht
        {
            get
            {
                if (_AuslaendischesHandelsgericht == null)
                {
                    // PreferredInputKind asks for a custom control for this input instead of the
                    // default kind.
                    _AuslaendischesHandelsgericht = new StringProperty(this, nameof(AuslaendischesHandelsgericht), true)
                    {
                        PreferredInputKind = InputKind.CustomControl,
                        LabelContent = ErvFirmenbuchRes.VivaPersonAuslaendischesHandelsgerichtLabel,
                        ResourceNameText = "VivaPersonAuslaendischesHandelsgerichtHelp",
                        ResourceNameUri = "VivaPersonAuslaendischesHandelsgerichtHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                    };
                    _AuslaendischesHandelsgericht.DependsOn(_PersonViewModel, new[] { "JuristischePerson" });
                    // This is the inverse of the country rule: the field is collapsed unless
                    // JuristischePerson is true, so a null or false flag hides the court field.
                    // Example: flag true shows this field and hides WohnsitzStaat.
                    _AuslaendischesHandelsgericht.GetIsCollapsed = () => !((bool?)_PersonViewModel.JuristischePerson).GetValueOrDefault();
                }
                return _AuslaendischesHandelsgericht;
            }
        }

        public StringProperty AuslaendischeFirmenbuchnummer
        {
            get
            {
                if (_AuslaendischeFirmenbuchnummer == null)
                {
                    _AuslaendischeFirmenbuchnummer = new StringProperty(this, "AuslaendischesFirmenbuchnummer", true)
                    {
                        LabelContent = ErvFirmenbuchRes.VivaPersonAuslaendischeFirmenbuchnummerLabel,
                        ResourceNameText = "VivaPersonAuslaendischeFirmenbuchnummerHelp",
                        ResourceNameUri = "VivaPersonAuslaendischeFirmenbuchnummerHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                    };
                    _AuslaendischeFirmenbuchnummer.DependsOn(_PersonViewModel, new[] { "JuristischePerson" });
                    // Same rule as the court field: shown only while JuristischePerson is true.
                    _AuslaendischeFirmenbuchnummer.GetIsCollapsed = () => !((bool?)_PersonViewModel.JuristischePerson).GetValueOrDefault();
                }
                return _AuslaendischeFirmenbuchnummer;
            }
        }

        public StringProperty AuslaendlischerSitz
        {
            get
            {
                if (_AuslaendlischerSitz == null)
                {
                    _AuslaendlischerSitz = new StringProperty(this, "AuslaendischerSitz", true)
                    {
                        LabelContent = ErvFirmenbuchRes.VivaPersonAuslaendlischerSitzLabel,
                        ResourceNameText = "VivaPersonAuslaendlischerSitzHelp",
                        ResourceNameUri = "VivaPersonAuslaendlischerSitzHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                    };
                    _AuslaendlischerSitz.DependsOn(_PersonViewModel, new[] { "JuristischePerson" });
                    // Same rule again; a null flag collapses the seat field.
                    _AuslaendlischerSitz.GetIsCollapsed = () => !((bool?)_PersonViewModel.JuristischePerson).GetValueOrDefault();
                }
                return _AuslaendlischerSitz;
            }
        }

        public ExtendedProperty<string> AuslaendischeRechtsform
        {
            get
            {
                if (_AuslaendischeRechtsform == null)
                {
                    // Unlike the StringProperty fields, this one reads and writes the model
                    // directly through Getter and Setter. It edits the value in a
                    // VivaRechtsformPickerTextBox that is bound through
                    // ObjectPickerTextBox.TextProperty, and the picker excludes "AUT". The getter
                    // returns null while TypedSubObject is null.
                    _AuslaendischeRechtsform = new ExtendedProperty<string>(this, nameof(AuslaendischeRechtsform))
                    {
                        LabelContent = ErvFirmenbuchRes.VivaPersonAuslaendischeRechtsformLabel,
                        ResourceNameText = "VivaPersonAuslaendischeRechtsformHelp",
                        ResourceNameUri = "VivaPersonAuslaendischeRechtsformHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                        CustomControl = new VivaRechtsformPickerTextBox
                        {
                            TextBoxWidth = 280d,
                            ExcludeStates = new List<string> { "AUT" },
                        },
                        CustomDependencyProperty = ObjectPickerTextBox.TextProperty,
                        Getter = () => TypedSubObject?.AuslaendischeRechtsform,
                        Setter = v => TypedSubObject.AuslaendischeRechtsform = v,
                    };
                    _AuslaendischeRechtsform.DependsOn(_PersonViewModel, new[] { "JuristischePerson" });
                    _AuslaendischeRechtsform.GetIsCollapsed = () => !((bool?)_PersonViewModel.JuristischePerson).GetValueOrDefault();
                }
                return _AuslaendischeRechtsform;
            }
        }

        public bool JuristischePerson { get; private set; }
    }
}
