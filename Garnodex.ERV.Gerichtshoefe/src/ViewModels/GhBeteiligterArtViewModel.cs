/*
 * Edits the kind of a proceeding party and the master-data person it stands for, as a
 * non-deletable group at position 90 below a GhBeteiligterViewModel ancestor. Picking a person
 * through the picker pushes it to the ancestor's Person and derives Art from the person's kind.
 * The picker's list comes from a name search over stored, non-deleted persons. The representative
 * field offers the parties of the GhHinverkehr held in Object. Validation runs against the
 * ancestor's validatable object.
 */
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Controls;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using ModelsGh = Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
	public class GhBeteiligterArtViewModel : GroupViewModel
	{
		#region Ctor
		public GhBeteiligterArtViewModel() : base("Art", position: 90) { }

		protected override bool GetIsDeletable()
		{
			return false;
		}
		#endregion Ctor

		/// <summary>
		/// Looked up through the view-model tree on each access rather than stored.
		/// </summary>
		private GhBeteiligterViewModel BtgVm => GetAncestor<GhBeteiligterViewModel>();

		protected override object GetValidatable()
		{
			return BtgVm?.Validatable;
		}

		protected override void OnPropertyChanged(string propName)
		{
			base.OnPropertyChanged(propName);

			// Only a change of the picked person is handled. A natural person gives
			// NatuerlichePerson and any other kind gives JuristischePerson, while clearing the
			// pick leaves Art as it was.
			if (propName == nameof(Person))
			{
				Person person = Person.Object as Person;
				BtgVm.Person = person;

				if (person != null)
				{
					Art.Value = (PersonLogic.IsNaturalPerson(person.Kind) ? ModelsGh.GhArt.NatuerlichePerson : ModelsGh.GhArt.JuristischePerson);
				}
			}
		}

		#region Sub Properties

		private ObjectPickerController<Person> _PersonPickerController;

		/// <summary>
		/// Built once on first access. A freshly created person opens with its first name group
		/// already in edit mode, so the name can be typed at once.
		/// </summary>
		public ObjectPickerController<Person> PersonPickerController =>
			_PersonPickerController ?? (_PersonPickerController = new ObjectPickerController<Person>()
			{
				GetObjectIdFunc = (person) => person?.Name ?? "",
				ListObjectsFunc = filterText => getFilteredPersons(filterText),
				InitializeObjectViewModelFunc = (vm, newObj) => {
					if (newObj)
					{
						if (vm is PersonViewModel personVm && personVm.IsEditable)
						{
							var nameVm = personVm.GetDescendants<PersonNameViewModel>().FirstOrDefault();
							if (nameVm != null)
							{
								nameVm.IsEditMode = true;
							}
						}
					}
				}
			});

		/// <summary>
		/// This is a lazy iterator: the search runs only when the picker enumerates it, and a null,
		/// empty or blank filter yields nothing.
		/// </summary>
		private IEnumerable<ExtendedObjectInfo<string>> getFilteredPersons(string filterText)
		{
			if (!string.IsNullOrWhiteSpace(filterText))
			{
				IEnumerable<ExtendedObjectInfo<string>> filteredPersons;
				// A trailing blank switches to an exact, case-insensitive match on the trimmed
				// text, so "berg " finds "Berg" but not "Bergmann". Without the blank, "Berg"
				// finds both through a case-sensitive substring match, and deleted persons are
				// left out either way.
				if (char.IsWhiteSpace(filterText[filterText.Length - 1]))
				{
					//Die Person wird exakt vom Anfang her gesucht:
					filterText = filterText.TrimEnd();
					var exPers = LxApp.Instance.ObjectAccess.GetInfoList<Person>(
													nameof(BaseEntities.Person.Name),
													p => p.ObjectState != LxObjectState.Deleted && p.Name.ToUpper() == filterText.ToUpper());
					// Each hit is labelled with the quoted search text; the substring branch adds
					// an ellipsis to mark a partial match.
					filteredPersons = exPers.Select(
													(objInfo) => new ExtendedObjectInfo<string>(objInfo,
																																		string.Format("Person \"{0}\"", filterText),
																																		"{0}"));
				}
				else
				{
					var exPers =
													LxApp.Instance.ObjectAccess.GetInfoList<Person>(
													nameof(BaseEntities.Person.Name),
													p => p.ObjectState != LxObjectState.Deleted && p.Name.Contains(filterText));
					filteredPersons = exPers.Select(
													(objInfo) => new ExtendedObjectInfo<string>(objInfo,
																																		string.Format("Person \"{0}...\"", filterText),
																																		"{0}"));
				}
				foreach (var item in filteredPersons)
				{
					yield return item;
				}
			}
		}
		#endregion Sub Properties

		#region Properties

		ObjectReferenceProperty<Person> _Person;
		public ObjectReferenceProperty<Person> Person
		{
			get
			{
				if (_Person == null)
				{
					_Person = new ObjectReferenceProperty<Person>(this, nameof(Person))
					{
						LabelContent = "Person",
						ObjectPickerController = PersonPickerController,
						ResourceNameText = nameof(ErvGerichtshoefeRes.GhBeteiligterPersonHelp),
						ResourceNameUri = nameof(ErvGerichtshoefeRes.GhBeteiligterPersonHelpUri),
						ResourceType = typeof(ErvGerichtshoefeRes)
					};
					_Person.EditObjectActive = true;
				}
				return _Person;
			}
		}

		ExtendedProperty<ModelsGh.GhArt> _Art;
		public ExtendedProperty<ModelsGh.GhArt> Art =>
			_Art ?? (_Art = new ExtendedProperty<ModelsGh.GhArt>(this, nameof(Art))
			{
				LabelContent = "Art",
				ResourceNameText = nameof(ErvGerichtshoefeRes.GhArtHelp),
				ResourceNameUri = nameof(ErvGerichtshoefeRes.GhArtHelpUri),
				ResourceType = typeof(ErvGerichtshoefeRes)
			});

		ExtendedProperty<ModelsGh.GhVerfahrensbeteiligung> _Verfahrensbeteiligung;
		public ExtendedProperty<ModelsGh.GhVerfahrensbeteiligung> Verfahrensbeteiligung =>
			_Verfahrensbeteiligung ?? (_Verfahrensbeteiligung = new ExtendedProperty<ModelsGh.GhVerfahrensbeteiligung>(this, nameof(Verfahrensbeteiligung))
			{
				LabelContent = "Verfahrensbeteiligung",
				ResourceNameText = nameof(ErvGerichtshoefeRes.GhVerfahrensbeteiligungHelp),
				ResourceNameUri = nameof(ErvGerichtshoefeRes.GhVerfahrensbeteiligungHelpUri),
				ResourceType = typeof(ErvGerichtshoefeRes)
			});

		SubObjectReferenceProperty<ModelsGh.GhBeteiligter> _VertretenDurch;
		/// <summary>
		/// The domain is read once, at first access, from the parties of the GhHinverkehr in
		/// Object, so Object must hold a GhHinverkehr by then.
		/// </summary>
		public SubObjectReferenceProperty<ModelsGh.GhBeteiligter> VertretenDurch =>
			_VertretenDurch ?? (_VertretenDurch = new SubObjectReferenceProperty<ModelsGh.GhBeteiligter>(this, nameof(VertretenDurch))
			{
				LabelContent = "vertreten durch",
				Domain = (Object as ModelsGh.GhHinverkehr).Verfahrensparteien,
				ResourceNameText = nameof(ErvGerichtshoefeRes.GhVertretenDurchHelp),
				ResourceNameUri = nameof(ErvGerichtshoefeRes.GhVertretenDurchHelpUri),
				ResourceType = typeof(ErvGerichtshoefeRes)
			});

		#endregion Properties
	}
}
