/*
 * Edits one VivaPerson entry of a collection through four child view models: a selector linked to
 * a stored Person, name data, address and foreign data. When a stored Person is linked,
 * UpdatePersonData copies its birth date, its name or company fields and one chosen address into
 * those children. A subscription to that Person's AfterCommit notification repeats the copy each
 * time the stored record is saved, and the copy only runs while the Schriftsatz state is editable.
 * A committed Accept may offer to create or update the stored Person from the entered name. For a
 * natural person, it also adds this entry as a signatory to each FbAnhangViewModel descendant that
 * lacks it.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.BaseEntities;
using Garnodex.ERV.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI.ViewModels;
using System;
using System.Linq;
using System.Windows;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
	public class VivaPersonViewModel : CollectionItemViewModel<VivaPerson>
	{
		private VivaPersonSelectViewModel _VivaPersonSelectViewModel;
		internal VivaNameViewModel VivaPersonDatenViewModel { get { return _VivaPersonDatenViewModel; } }
		private VivaNameViewModel _VivaPersonDatenViewModel;
		private VivaAdresseViewModel _VivaAddressViewModel;
		private VivaPersonAuslandDatenViewModel _VivaPersonAuslandDatenViewModel;

		public VivaPersonViewModel()
		{
			// Each child reads its data through a lambda, so it follows whatever TypedItem
			// currently is rather than a value captured here.
			_VivaPersonSelectViewModel = new VivaPersonSelectViewModel(this, () => TypedItem, new NameInfo("Person aus der Datenbank/Personen aus der Datenbank/f"), 0);
			_VivaPersonDatenViewModel = new VivaNameViewModel(this, () => TypedItem.Name.SubObject, new NameInfo("Daten/Daten/f"), 0);
			_VivaAddressViewModel = new VivaAdresseViewModel(this, () => TypedItem.Adresse.SubObject, new NameInfo("Adresse/Adressen/f"), 100);
			_VivaPersonAuslandDatenViewModel = new VivaPersonAuslandDatenViewModel(this, () => TypedItem, new NameInfo("Auslandsdaten/Auslandsdaten/f"), 100);

			AddChildren(_VivaPersonSelectViewModel, _VivaPersonDatenViewModel, _VivaAddressViewModel, _VivaPersonAuslandDatenViewModel);
		}

		protected override bool GetIsDeletable()
		{
			if (!base.GetIsDeletable())
				return false;
			// Beyond the base rule, only entries that VivaPersonLogic.IsListEntryNew reports as
			// new can be deleted.
			return VivaPersonLogic.IsListEntryNew(TypedItem);
		}

		public override bool ForceGroupListView { get { return true; } }

		public override string ToString()
		{
			return $"{BaseLogic.GetName(TypedItem)}";
		}

		protected override void OnShowObject()
		{
			base.OnShowObject();
			// Re-subscribes when the view is shown, but only if a person is linked and the
			// Schriftsatz is editable; the linked value serves as the notification key.
			if (_VivaPersonSelectViewModel.Person.Value != null && FbSchriftsatz != null && SchriftsatzLogic.IsStateEditable(FbSchriftsatz.State))
				NotificationManager.Subscribe(this, "AfterCommit", _VivaPersonSelectViewModel.Person.Value, (s, e) => UpdatePersonData());
		}

		public void PersonChanged()
		{
			// Drops any earlier AfterCommit subscription of this view model, so the previously
			// selected person no longer triggers updates.
			NotificationManager.Unsubscribe(this, "AfterCommit");
			if (_VivaPersonSelectViewModel.Person.Object is Person person)
			{
				// Copies the newly chosen person's data at once, rather than waiting for its next
				// commit.
				UpdatePersonData();
				NotificationManager.Subscribe(this, "AfterCommit", person.Id, (s, e) => UpdatePersonData());
			}
		}

		/// <summary>
		/// Creates a new Person
		/// </summary>
		protected override object CreateCollectionItem()
		{
			var result = new VivaPerson();
			// A Kennung is assigned only when the owning object is a VivaFbAntrag; otherwise
			// PersKennung keeps its default.
			if (Object is VivaFbAntrag antrag)
				result.PersKennung = VivaPersonLogic.GetNextPersonenKennung(antrag);
			return result;
		}

		/// <summary>
		/// Builds a multi-line text: the name, then "geb." with the birth date, Bezeichnung and
		/// Code, each on its own line only when set. For example, a name with a birth date and no
		/// Bezeichnung or Code gives two lines.
		/// </summary>
		protected override string GetText()
		{
			string result;
			var current = TypedItem;
			result = $"{BaseLogic.GetName(current)}";

			if (_VivaPersonDatenViewModel.Geburtsdatum.HasValue)
				result += $"\ngeb. {_VivaPersonDatenViewModel.Geburtsdatum}";

			if (!string.IsNullOrEmpty(_VivaPersonDatenViewModel.Bezeichnung))
				result += $"\n{_VivaPersonDatenViewModel.Bezeichnung}";
			if (!string.IsNullOrEmpty(_VivaPersonDatenViewModel.Code))
				result += $"\n{_VivaPersonDatenViewModel.Code}";
			return result;
		}

		protected override bool Accept(bool commit)
		{
			var result = base.Accept(commit);
			if (result && commit)
			{
				var name = TypedItem?.Name?.SubObject;
				if (!string.IsNullOrEmpty(name.Nachname))
				{
					string answer = null; // a string is used to avoid executing the same code again and again in a generic if/else

					var storedPers = _VivaPersonSelectViewModel.Person.Value != null ? LxApp.Instance.ObjectAccess.GetObject<Person>(_VivaPersonSelectViewModel.Person.Value) : null;
					// Only for a juristische Person is a commercial register entry looked up, and
					// only one whose number equals the entered Code.
					var entry = (storedPers != null && _VivaPersonDatenViewModel.JuristischePerson.Value == true) ? storedPers.RegisterEntries.FirstOrDefault(a => a.Number == _VivaPersonDatenViewModel.Code && a.Kind == RegisterKind.CommercialRegister) : null;
					// With no stored person, the user is asked whether to store one. A stored
					// person that differs in surname, given name or birth date (compared by date
					// only; an empty entered date never counts) prompts an update question. So
					// does a juristische Person without a matching register entry. Otherwise
					// answer stays null and no dialog appears.
					if (storedPers == null)
						answer = "Soll die Person in den Stammdaten gespeichert werden?";
					else if (storedPers.Name != name.Nachname || storedPers.GivenName != name.Vorname || (storedPers.DateOfBirth == null && name.Geburtsdatum != null) || 
							 (storedPers.DateOfBirth != null && name.Geburtsdatum != null && storedPers.DateOfBirth.Value.Date != name.Geburtsdatum.Value.Date) ||
							 (_VivaPersonDatenViewModel.JuristischePerson.Value == true && (entry == null || entry.Number != _VivaPersonDatenViewModel.Code)))
						answer = "Sollen die Personenstammdaten aktualisiert werden?";

					// The dialog defaults to No, so only an explicit Yes writes to the stored
					// person.
					if (!string.IsNullOrEmpty(answer) && LxApp.Instance.UserInteraction.ShowMessageBox(answer, "Person", MessageBoxButton.YesNo, Infrastructure.Interfaces.LxMessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
					{
						if (storedPers == null)
							storedPers = LxApp.Instance.ObjectAccess.NewObject<Person>();
						// Only the surname is always overwritten; given name, birth date and title
						// are written only when entered, so empty inputs never clear stored
						// values.
						storedPers.Name = name.Nachname;
						if (!string.IsNullOrEmpty(name.Vorname))
							storedPers.GivenName = name.Vorname;
						if (name.Geburtsdatum != null && name.Geburtsdatum.HasValue)
							storedPers.DateOfBirth = name.Geburtsdatum;
						if (!string.IsNullOrEmpty(name.Titel))
							storedPers.TitlePrefixed = name.Titel;
						if (_VivaPersonDatenViewModel.JuristischePerson.Value == true)
						{
							if (entry != null)
								entry.Number = _VivaPersonDatenViewModel.Code;
							else
								storedPers.RegisterEntries.Add(new RegisterEntry() { Kind = RegisterKind.CommercialRegister, Number = name.Code });
						}
						// After a successful commit the selector points at the saved person's Id;
						// a failed commit throws, so Accept does not return normally.
						if (ObjectLogic.Commit(storedPers, this))
							_VivaPersonSelectViewModel.Person.Value = storedPers.Id;
						else
							throw new Exception("Commit gescheitert!");
					}
				}

				// Checks for false, so an unset JuristischePerson value adds no signatories.
				if (_VivaPersonDatenViewModel.JuristischePerson.Value == false)
				{
					foreach (var anhang in ObjectVm.GetDescendants<FbAnhangViewModel>())
					{
						// The Any check keeps this person from being added twice to the same
						// attachment.
						if (!anhang.TypedItem.Unterzeichnende.Any(u => u.Beteiligter == TypedItem.Id))
						{
							anhang.TypedItem.Unterzeichnende.Add(new Unterzeichnender { Beteiligter = TypedItem.Id });
							// Refreshes the attachment's text and reloads its signatory list so
							// the new signatory shows up.
							anhang.NotifyPropertyChanged(this, nameof(GroupViewModel.Text));
							(anhang.GetChild<CollectionViewModel<UnterzeichnenderViewModel>>(null))?.ReloadChildren();
						}
					}
				}
            }
			return result;
		}

		/// <summary>
		/// Null when Object is not an FbSchriftsatz, which blocks both the subscription in
		/// OnShowObject and the copy in UpdatePersonData.
		/// </summary>
		protected FbSchriftsatz FbSchriftsatz => Object as FbSchriftsatz;

		private void UpdatePersonData()
		{
			if (FbSchriftsatz != null && SchriftsatzLogic.IsStateEditable(FbSchriftsatz.State))
			{
				if (_VivaPersonSelectViewModel.Person.Object is Person pers)
				{
					_VivaPersonDatenViewModel.Geburtsdatum.Value = pers.DateOfBirth;
					// Public authorities, companies and associations count as juristische Person:
					// the stored Name becomes the Bezeichnung, and the first commercial register
					// number, or null, becomes the Code.
					if (pers.Kind is PersonKind.PublicAuthority or PersonKind.Company or PersonKind.Association)
					{
						_VivaPersonDatenViewModel.JuristischePerson.Value = true;
						_VivaPersonDatenViewModel.Bezeichnung.Value = pers.Name;
						var reg = pers.RegisterEntries.FirstOrDefault(a => a.Kind == RegisterKind.CommercialRegister);
						_VivaPersonDatenViewModel.Code.Value = reg?.Number;
					}
					else
					{
						_VivaPersonDatenViewModel.JuristischePerson.Value = false;
						_VivaPersonDatenViewModel.Titel.Value = pers.TitlePrefixed;
						_VivaPersonDatenViewModel.Vorname.Value = pers.GivenName;
						_VivaPersonDatenViewModel.Nachname.Value = pers.Name;
						_VivaPersonDatenViewModel.TitelNach.Value = pers.TitlePostpositioned;
					}

					// Address preference order is business, business and private, private, then other; with
					// none of them the address fields keep their values.
					var addr = pers.Addresses.FirstOrDefault(a => a.Usage == Usage.Business);
					if (addr == null)
						addr = pers.Addresses.FirstOrDefault(a => a.Usage == Usage.BusinessAndPrivate);
					if (addr == null)
						addr = pers.Addresses.FirstOrDefault(a => a.Usage == Usage.Private);
					if (addr == null)
						addr = pers.Addresses.FirstOrDefault(a => a.Usage == Usage.Other);
					if (addr != null)
					{
						_VivaAddressViewModel.Strasse.Value = addr.Street;
						_VivaAddressViewModel.Hausnummer.Value = addr.Number;
						_VivaAddressViewModel.Staat.Value = addr.Country;
						// A set Zip fills the combined PLZOrt field; otherwise the separate postal
						// code and location are used.
						if (addr.Zip != null)
							_VivaAddressViewModel.PLZOrt.Value = addr.Zip;
						else
						{
							_VivaAddressViewModel.Postleitzahl.Value = addr.PostalCode;
							_VivaAddressViewModel.Ort.Value = addr.Location;
						}
					}

					// Raises Text so the list shows the updated summary.
					NotifyPropertyChanged(this, "Text");
				}
			}

		}

	}
}
