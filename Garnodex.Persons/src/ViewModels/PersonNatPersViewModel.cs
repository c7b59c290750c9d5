/*
 * Shows extra personal data for a person (birth date and place, death date and place, occupation),
 * but only when the bound object is a Person whose Kind PersonLogic classes as a natural person.
 * Each field is a validation property wrapper that its getter creates on first access and caches.
 * The wrapper is bound by member name and carries a label and help resource keys from PersonsRes.
 * AfterParentChange registers Kind on the object view model as a visibility dependency, so
 * GetIsVisible is checked again whenever the person's Kind changes. The group can never be
 * deleted.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.Resources;
using System;

namespace Garnodex.Persons.ViewModels
{
    public class PersonNatPersViewModel : GroupViewModel
    {
        /// <summary>
        /// Each backing field stays null until its property getter first runs; from then on the
        /// same wrapper instance is returned, so bindings and validation state stay on one object.
        /// </summary>
        private Garnodex.ObjectUI.Validation.ExtendedProperty<DateTime?> _DateOfBirth;
        private Garnodex.ObjectUI.Validation.StringProperty _PlaceOfBirth;
        private Garnodex.ObjectUI.Validation.ExtendedProperty<DateTime?> _DateOfDeath;
        private Garnodex.ObjectUI.Validation.StringProperty _PlaceOfDeath;
        private Garnodex.ObjectUI.Validation.StringProperty _Occupation;

        public PersonNatPersViewModel() : 
          base("Weitere Daten")
        {
            // Help for the group as a whole is given as resource key names plus the resource class
            // that holds those keys.
            this.ResourceNameText = "PersonNatPersHelp";
            this.ResourceNameUri = "PersonNatPersHelpUri";
            this.ResourceType = typeof(Persons.Resources.PersonsRes);
        }

        /// <summary>
        /// The 'as' cast yields null when the current object is not a Person, and GetIsVisible
        /// treats that case as hidden.
        /// </summary>
        private Person Person => this.Object as Person;

        protected override void AfterParentChange()
        {
            base.AfterParentChange();
            // Runs after base.AfterParentChange so the dependency is registered on ObjectVm as it
            // stands after the parent switch; without it, changing Kind would not show or hide
            // this group.
            this.VisibilityDependsOn(this.ObjectVm, new string[1]
            {
                "Kind"
            });
        }

        protected override bool GetIsVisible()
        {
            // A missing or non-Person object hides the group, and so does any Kind for which
            // IsNaturalPerson returns false.
            return this.Person != null && PersonLogic.IsNaturalPerson(this.Person.Kind);
        }

        protected override string GetText() => base.GetText();

        public Garnodex.ObjectUI.Validation.ExtendedProperty<DateTime?> DateOfBirth
        {
            get
            {
                // The assignment inside ?? runs only while the field is null, so construction
                // happens once; the string names the bound member, and DateTime? lets the date
                // stay empty.
                return this._DateOfBirth ?? (this._DateOfBirth = new Garnodex.ObjectUI.Validation.ExtendedProperty<DateTime?>(this, "DateOfBirth")
                {
                    LabelContent = "Geburtsdatum",
                    ResourceNameText = "PersonNatPersDateOfBirthHelp",
                    ResourceNameUri = "PersonNatPersDateOfBirthHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty PlaceOfBirth
        {
            get
            {
                return this._PlaceOfBirth ?? (this._PlaceOfBirth = new Garnodex.ObjectUI.Validation.StringProperty(this, "PlaceOfBirth")
                {
                    LabelContent = "Geburtsort",
                    ResourceNameText = "PersonNatPersPlaceOfBirthHelp",
                    ResourceNameUri = "PersonNatPersPlaceOfBirthHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }

        public Garnodex.ObjectUI.Validation.ExtendedProperty<DateTime?> DateOfDeath
        {
            get
            {
                // Same lazy pattern as DateOfBirth; the nullable type lets a person without a
                // known death date leave the field empty.
                return this._DateOfDeath ?? (this._DateOfDeath = new Garnodex.ObjectUI.Validation.ExtendedProperty<DateTime?>(this, "DateOfDeath")
                {
                    LabelContent = "Sterbedatum",
                    ResourceNameText = "PersonNatPersDateOfDeathHelp",
                    ResourceNameUri = "PersonNatPersDateOfDeathHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty PlaceOfDeath
        {
            get
            {
                return this._PlaceOfDeath ?? (this._PlaceOfDeath = new Garnodex.ObjectUI.Validation.StringProperty(this, "PlaceOfDeath")
                {
                    LabelContent = "Sterbeort",
                    ResourceNameText = "PersonNatPersPlaceOfDeathHelp",
                    ResourceNameUri = "PersonNatPersPlaceOfDeathHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }

        public Garnodex.ObjectUI.Validation.StringProperty Occupation
        {
            get
            {
                return this._Occupation ?? (this._Occupation = new Garnodex.ObjectUI.Validation.StringProperty(this, "Occupation")
                {
                    LabelContent = "Beruf",
                    ResourceNameText = "PersonNatPersOccupationHelp",
                    ResourceNameUri = "PersonNatPersOccupationHelpUri",
                    ResourceType = typeof (Persons.Resources.PersonsRes)
                });
            }
        }

        /// <summary>
        /// The group is part of the person and cannot be removed on its own, unlike collection
        /// items.
        /// </summary>
        protected override bool GetIsDeletable() => false;
    }
}
