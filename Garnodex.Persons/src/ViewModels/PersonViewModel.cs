using Garnodex.BaseEntities;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.Persons.ViewModels
{
    /// <summary>
    /// Edit page of a person (PersonsModule registers it with BaseView): name and further data, the
    /// address, mail/web, bank and register lists, annotations and the objects referring to the
    /// person; modules with extensions for persons add their own tabs.
    /// </summary>
    public class PersonViewModel : ObjectViewModel<Person>
    {
        public PersonViewModel(Person person) :
            base(person)
        {
            AddChildren("Allgemein", 100, new PersonNameViewModel(), new PersonNatPersViewModel());
            AddChildren("Kontakt", 200,
                new CollectionViewModel<PersonAddressViewModel>(this, () => TypedObject.Addresses, "Adresse/Adressen/f", 100),
                new CollectionViewModel<PersonMailWebViewModel>(this, () => TypedObject.InternetAddresses, "Internetadresse/Internetadressen/f", 200));
            AddChildren("Bankverbindungen", 300,
                new CollectionViewModel<PersonBankConnectionViewModel>(this, () => TypedObject.BankConnections, "Bankverbindung/Bankverbindungen/f", 100));
            AddChildren("Register", 400,
                new CollectionViewModel<PersonRegisterViewModel>(this, () => TypedObject.RegisterEntries, "Registereintrag/Registereinträge/m", 100));
            AddChildren("Anmerkungen", 500, new PersonAnnotationsViewModel());
            AddChildren("Referenzen", 600, new PersonReferenceViewModel());

            ObjectLogic.EmbedExtensions(this);
        }
    }
}
