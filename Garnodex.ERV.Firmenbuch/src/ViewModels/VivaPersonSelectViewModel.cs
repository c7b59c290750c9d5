/*
 * Lets the user pick the Person behind a VivaPerson through a searchable reference field. Typing
 * in the picker calls getFilteredPersons, which queries the object store for non-deleted persons
 * of allowed kinds and turns each hit into a labelled list entry. When the Person property reports
 * a change, the parent VivaPersonViewModel is told through PersonChanged. The picking controller
 * and the property are both created lazily and cached.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using Garnodex.BaseEntities;
    using Garnodex.Controls;
    using Garnodex.ERV.Firmenbuch.Controls;
    using Garnodex.ERV.Firmenbuch.Models.Viva;
    using Garnodex.ERV.Firmenbuch.Resources;
    using Garnodex.ERV.Models;
    using Garnodex.Infrastructure;
    using Garnodex.ObjectUI.Validation;
    using Garnodex.ObjectUI.ViewModels;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System;

    public class VivaPersonSelectViewModel : SubObjectViewModel<VivaPerson>
    {
        private ObjectPickerController<Person> _PersonPickerController;
        private ObjectReferenceProperty<Person> _Person;

        public VivaPersonSelectViewModel(GroupViewModel parentVm, Func<VivaPerson> subObject, Garnodex.Infrastructure.NameInfo nameInfo, int position = 0)
             : base(parentVm, subObject, nameInfo, position)
        {
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        /// <summary>
        /// Built once through ??= and shared with the Person property. A null person, or a person
        /// with a null name, gets the empty string as its id.
        /// </summary>
        public ObjectPickerController<Person> PersonPickerController => _PersonPickerController ??= new ObjectPickerController<Person>
        {
            GetObjectIdFunc = (p) => p?.Name ?? "",
            ListObjectsFunc = s => getFilteredPersons(s),
            InitializeObjectViewModelFunc = (vm, newObj) =>
            {
                // Acts only for a newly created object. When the view model is an editable
                // VivaNameViewModel, its first VivaNameViewModel descendant is switched into edit
                // mode; in any other case nothing happens.
                if (newObj)
                {
                    if (vm is VivaNameViewModel vivaNameViewModel && vivaNameViewModel.IsEditable)
                    {
                        var nameVm = vivaNameViewModel.GetDescendants<VivaNameViewModel>().FirstOrDefault();
                        if (nameVm != null)
                        {
                            nameVm.IsEditMode = true;
                        }
                    }
                }
            }
        };
        protected override string GetText()
        {
            // The header text is the field label, a colon, and the selected person's string form.
            return $"{Person.Label}: {Person}";
        }

        protected override void OnPropertyChanged(string propName)
        {
            // Base handling runs first, then a change of Person is passed up so the parent
            // VivaPersonViewModel can react.
            base.OnPropertyChanged(propName);

            if (propName == nameof(Person))
            {
                if (ParentVm is VivaPersonViewModel vivaPersonViewModel)
                {
                    vivaPersonViewModel.PersonChanged();
                }
            }
        }

        private IEnumerable<Garnodex.Infrastructure.ExtendedObjectInfo<string>> getFilteredPersons(string filterText)
        {
            // A null, empty or whitespace-only filter yields no entries. Because this is an
            // iterator, the query runs only when the result is enumerated.
            if (!string.IsNullOrWhiteSpace(filterText))
            {
                IEnumerable<ExtendedObjectInfo<string>> info;

                // Trailing whitespace switches to an exact, case-insensitive match on the trimmed
                // text. For example, "Bau " matches only names whose upper-case form is "BAU", and
                // those entries are labelled Person "Bau".
                if (char.IsWhiteSpace(filterText[filterText.Length - 1]))
                {
                    filterText = filterText.TrimEnd();

                    info = LxApp.Instance.ObjectAccess.GetInfoList<Person>(nameof(BaseEntities.Person.Name),
                        p => p.ObjectState != ObjectStates.Deleted && p.Name.ToUpper() == filterText.ToUpper() &&
                            (p.Kind == null
                             || p.Kind == PersonKind.Male || p.Kind == PersonKind.Female
                             || p.Kind == PersonKind.Company
                             || p.Kind == PersonKind.Unknown
                             || p.Kind == PersonKind.Association))
                        .Select(objInfo => new ExtendedObjectInfo<string>(objInfo, $"Person \"{filterText}\"", "{0}"));

                }
                else
                {
                    // Without trailing whitespace, any name containing the text matches, and the
                    // label gets an ellipsis, e.g. Person "Bau...". Both branches apply the same
                    // kind filter: no kind, male, female, company, unknown or association.
                    info = LxApp.Instance.ObjectAccess.GetInfoList<Person>(nameof(BaseEntities.Person.Name),
                         p => p.ObjectState != ObjectStates.Deleted && p.Name.Contains(filterText) &&
                             (p.Kind == null
                              || p.Kind == PersonKind.Male || p.Kind == PersonKind.Female
                              || p.Kind == PersonKind.Company
                              || p.Kind == PersonKind.Unknown
                              || p.Kind == PersonKind.Association))
                         .Select(objInfo => new ExtendedObjectInfo<string>(objInfo, $"Person \"{filterText}...\"", "{0}"));
                }

                foreach (var item in info)
                {
                    yield return item;
                }
            }
        }

        public ObjectReferenceProperty<Person> Person
        {
            get
            {
                if (_Person == null)
                {
                    _Person = new ObjectReferenceProperty<Person>(this, nameof(Person))
                    {
                        LabelContent = ErvFirmenbuchRes.FbVivaPersonLabel,
                        ObjectPickerController = PersonPickerController,
                        ResourceNameText = "FbVivaPersonHelp",
                        ResourceNameUri = "FbVivaPersonHelpUri",
                        ResourceType = typeof(ErvFirmenbuchRes),
                    };
                    _Person.EditObjectActive = true;
                }
                return _Person;
            }
        }
    }
}
