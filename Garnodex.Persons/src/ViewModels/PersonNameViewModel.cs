/*
 * Builds the name section of a person editor from six editable fields, each bound by member name
 * to the underlying object. Each field is created on first access and cached in its backing field.
 * Every field except Kind gets a collapse callback that checks IsNaturalPerson when it runs, and
 * registers Kind as a dependency. Four fields hide for non-natural kinds, while CompanyName hides
 * under the opposite condition. Help text and help links are looked up by key in the persons
 * resource type, both for the section and for each field.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.ViewModels;
using System;

namespace Garnodex.Persons.ViewModels
{
    /// <summary>
    /// Name section of a person record. Which name fields show depends on Kind: natural persons get
    /// titles, given name and last name, everything else gets only the company name.
    /// </summary>
    public class PersonNameViewModel : GroupViewModel
    {
        /// <summary>
        /// Each backing field stays null until its getter first runs; after that, the same property
        /// object is returned on every access.
        /// </summary>
        private Garnodex.ObjectUI.Validation.ExtendedProperty<PersonKind> _Kind;
        private Garnodex.ObjectUI.Validation.StringProperty _TitlePrefixed;
        private Garnodex.ObjectUI.Validation.StringProperty _GivenName;
        private Garnodex.ObjectUI.Validation.StringProperty _LastName;
        private Garnodex.ObjectUI.Validation.StringProperty _CompanyName;
        private Garnodex.ObjectUI.Validation.StringProperty _TitlePostpositioned;

        public PersonNameViewModel() : 
          base("Name")
        {
            // These keys are resolved against the ResourceType set below, so renaming an entry in
            // the resources breaks the help lookup for the section.
            this.ResourceNameText = "PersonNameHelp";
            this.ResourceNameUri = "PersonNameHelpUri";
            this.ResourceType = typeof(Persons.Resources.PersonsRes);
        }

        private Person Person => this.Object as Person;

        /// <summary>
        /// Reads the current Kind property value, not the stored person, so the visible fields
        /// switch as soon as the user changes Kind.
        /// </summary>
        private bool IsNaturalPerson => PersonLogic.IsNaturalPerson(new PersonKind?(this.Kind.Value));

        /// <summary>
        /// Kind is the only field with no collapse callback and no dependency, since the other five
        /// fields depend on it.
        /// </summary>
        public Garnodex.ObjectUI.Validation.ExtendedProperty<PersonKind> Kind
        {
            get
            {
                // Kind is mandatory because every other field's visibility is derived from it.
                return this._Kind ?? (this._Kind = new Garnodex.ObjectUI.Validation.ExtendedProperty<PersonKind>(this, nameof (Kind))
                {
                    IsMandatory = true,
                    LabelContent = "Geschlecht/Art",
                    ResourceNameText = "PersonNameKindHelp",
                    ResourceNameUri = "PersonNameKindHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty TitlePrefixed
        {
            get
            {
                // DependsOn runs only inside this null check, so the Kind dependency is registered
                // once, when the property is first built. The collapse lambda is stored rather
                // than evaluated here, so it reads the current Kind on every visibility check.
                if (this._TitlePrefixed == null) (this._TitlePrefixed = new Garnodex.ObjectUI.Validation.StringProperty(this, "TitlePrefixed")
                {
                    LabelContent = "Titel (vorangestellt)",
                    GetIsCollapsed = (() => !this.IsNaturalPerson),
                    ResourceNameText = "PersonNameTitlePrefixedHelp",
                    ResourceNameUri = "PersonNameTitlePrefixedHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                }).DependsOn(new Garnodex.ObjectUI.Interfaces.IExtendedProperty[1]
                {
                    this.Kind
                });
                return this._TitlePrefixed;
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty GivenName
        {
            get
            {
                // Unlike LastName, GivenName is not mandatory, so a natural person may be saved
                // with only a last name.
                if (this._GivenName == null) (this._GivenName = new Garnodex.ObjectUI.Validation.StringProperty(this, "GivenName")
                {
                    LabelContent = "Vorname",
                    GetIsCollapsed = (() => !this.IsNaturalPerson),
                    ResourceNameText = "PersonNameGivenNameHelp",
                    ResourceNameUri = "PersonNameGivenNameHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                }).DependsOn(new Garnodex.ObjectUI.Interfaces.IExtendedProperty[1]
                {
                    this.Kind
                });
                return this._GivenName;
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty LastName
        {
            get
            {
                // LastName and CompanyName both bind to the same "Name" member. Only one is
                // visible at a time, so the person keeps a single name value whichever kind it is.
                if (this._LastName == null) (this._LastName = new Garnodex.ObjectUI.Validation.StringProperty(this, "Name")
                {
                    LabelContent = "Nachname",
                    IsMandatory = true,
                    GetIsCollapsed = (() => !this.IsNaturalPerson),
                    ResourceNameText = "PersonNameLastNameHelp",
                    ResourceNameUri = "PersonNameLastNameHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                }).DependsOn(new Garnodex.ObjectUI.Interfaces.IExtendedProperty[1]
                {
                    this.Kind
                });
                // Example: when Kind changes from a natural-person kind to another kind, this
                // callback and those of both titles and GivenName return true and hide those
                // fields, while CompanyName's callback returns false and shows it.
                return this._LastName;
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty CompanyName
        {
            get
            {
                // The collapse condition is the exact negation of LastName's, so for any Kind
                // exactly one of the two "Name" fields is visible. Both are mandatory, so the
                // shared name value is required whichever kind is chosen.
                if (this._CompanyName == null) (this._CompanyName = new Garnodex.ObjectUI.Validation.StringProperty(this, "Name")
                {
                    LabelContent = "Bezeichnung",
                    IsMandatory = true,
                    GetIsCollapsed = (() => this.IsNaturalPerson),
                    ResourceNameText = "PersonNameCompanyNameHelp",
                    ResourceNameUri = "PersonNameCompanyNameHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                }).DependsOn(new Garnodex.ObjectUI.Interfaces.IExtendedProperty[1]
                {
                    this.Kind
                });
                return this._CompanyName;
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty TitlePostpositioned
        {
            get
            {
                // This field follows the same pattern as TitlePrefixed: it is optional, visible
                // only for natural persons, and re-evaluated when Kind changes.
                if (this._TitlePostpositioned == null) (this._TitlePostpositioned = new Garnodex.ObjectUI.Validation.StringProperty(this, "TitlePostpositioned")
                {
                    LabelContent = "Titel (nachgestellt)",
                    GetIsCollapsed = (() => !this.IsNaturalPerson),
                    ResourceNameText = "PersonNameTitlePostpositionedHelp",
                    ResourceNameUri = "PersonNameTitlePostpositionedHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                }).DependsOn(new Garnodex.ObjectUI.Interfaces.IExtendedProperty[1]
                {
                    this.Kind
                });
                return this._TitlePostpositioned;
            }
        }

        /// <summary>
        /// The name section belongs to every person and cannot be removed.
        /// </summary>
        protected override bool GetIsDeletable() => false;
    }
}
