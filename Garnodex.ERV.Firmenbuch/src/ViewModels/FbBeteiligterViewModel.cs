/*
 * A view model for one participant of a commercial-register document that can be linked to a
 * person from the general person records. Picking a person copies that person's name, birth date
 * and a matching register entry into the editable fields, and the view model subscribes to the
 * person's AfterCommit notifications so later changes to the person are copied in again. On
 * commit, the user is offered to create or update that person from the entered data, and the
 * participant is added as a signer to every attachment. Deleting a participant who is a signer
 * asks first and then removes it from every attachment's signer list. All editable properties are
 * created lazily on first access and bound to help texts from ErvFirmenbuchRes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Persons.ViewModels;


namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class FbBeteiligterViewModel : CollectionItemViewModel<FbBeteiligter>
    {

        /// <summary>
        /// Backing fields for the lazily built properties below; each stays null until its property
        /// getter runs for the first time.
        /// </summary>
        private ObjectPickerController<Person> _PersonPickerController;
        private ObjectReferenceProperty<Person> _Person;
        private ExtendedProperty<DateTime?> _Geburtsdatum;
        private StringProperty _Titel;
        private StringProperty _Vorname;
        private StringProperty _Nachname;
        private StringProperty _Firmenname;
        private ExtendedProperty<Register> _Register;
        private StringProperty _Registernummer;

        public override string ToString()
        {
            FbBeteiligter btg = this.TypedItem;
            return String.Format("{0}", BaseLogic.GetName(btg));
        }

        /// <summary>
        /// Subscribes only when a person is linked and the document's state is editable. Read-only
        /// documents therefore never have their fields overwritten by later person commits.
        /// </summary>
        protected override void OnShowObject()
        {
            base.OnShowObject();
            if (this.Person.Value != null && SchriftsatzLogic.IsStateEditable(this.FbSchriftsatz.State))
            {
                NotificationManager.Subscribe(this, "AfterCommit", this.Person.Value, delegate
                {
                    this.UpdatePersonData();
                });
            }
        }

        protected override void OnPropertyChanged(string propName)
        {
            base.OnPropertyChanged(propName);
            switch (propName)
            {
                // Any earlier AfterCommit subscription of this view model is dropped first (null
                // filters), so switching persons never leaves a stale handler copying data from
                // the old person. Fields are refreshed at once, and again after each commit of the
                // new person.
                case nameof(this.Person):
                    NotificationManager.Unsubscribe(this, "AfterCommit", null, null);
                    if (this.Person.Object is Person p)
                    {
                        this.UpdatePersonData();
                        NotificationManager.Subscribe(this, "AfterCommit", p.Id, delegate
                        {
                            this.UpdatePersonData();
                        });
                    }
                    break;
                // For a linked person, picking another register looks up that person's entry for
                // it and takes over its number. For SonstigesRegister the lookup already requires
                // an equal number, so the number never changes through this path.
                case nameof(this.Register):
                    if (this.Person.Object is Person p3)
                    {
                        RegisterEntry re2 = this.FindMatchingRegisterEntry(p3);
                        if (re2 != null && re2.Number != this.Registernummer.Value)
                        {
                            this.Registernummer.Value = re2.Number;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Does nothing without a document or when its state is not editable. The register lookup
        /// runs before Register is overwritten, so the register currently selected decides which
        /// entry is used. If no entry matches, the register is reset to None and the number
        /// cleared. Text is re-announced because the display string is built from these fields.
        /// </summary>
        private void UpdatePersonData()
        {
            if (this.FbSchriftsatz != null && SchriftsatzLogic.IsStateEditable(this.FbSchriftsatz.State))
            {
                if (this.Person.Object is Person p)
                {
                    this.Geburtsdatum.Value = p.DateOfBirth;
                    this.Titel.Value = p.TitlePrefixed;
                    this.Vorname.Value = p.GivenName;
                    this.Nachname.Value = p.Name;

                    RegisterEntry re = this.FindMatchingRegisterEntry(p);
                    if (re != null)
                    {
                        this.Register.Value = FbBeteiligterLogic.Convert(re.Kind);
                        this.Registernummer.Value = re.Number;
                    }
                    else
                    {
                        this.Register.Value = ERV.Firmenbuch.Models.Register.None;
                        this.Registernummer.Value = null;
                    }

                    this.NotifyPropertyChanged(this, nameof(Text));
                }
            }
        }

        /// <summary>
        /// Picks the person's register entry according to the selected register. None takes the
        /// first entry of any kind that converts to a register other than None. SonstigesRegister
        /// needs the same kind and the same number. KeinRegister always yields null. Every other
        /// register takes the first entry of that kind. Returns null when nothing matches.
        /// </summary>
        private RegisterEntry FindMatchingRegisterEntry(Person person)
        {
            RegisterEntry ret = null;
            switch (this.Register.Value)
            {
                case ERV.Firmenbuch.Models.Register.None:
                    ret = person.RegisterEntries.FirstOrDefault(e => FbBeteiligterLogic.Convert(e.Kind) != ERV.Firmenbuch.Models.Register.None);
                    break;
                case ERV.Firmenbuch.Models.Register.SonstigesRegister:
                    ret = person.RegisterEntries.FirstOrDefault(e => FbBeteiligterLogic.Convert(e.Kind) == this.Register.Value && e.Number == this.Registernummer.Value);
                    break;
                case ERV.Firmenbuch.Models.Register.KeinRegister:
                    break;
                default:
                    ret = person.RegisterEntries.FirstOrDefault(e => FbBeteiligterLogic.Convert(e.Kind) == this.Register.Value);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// A participant that signs no attachment can be deleted without asking. If it signs any
        /// attachment, the user must confirm. Answering No returns false with no message.
        /// </summary>
        protected override bool AllowDelete(out string negativeMessage)
        {
            bool ret = true;
            negativeMessage = null;

            if (ret)
            {
                FbBeteiligter btg = this.TypedItem;
                FbSchriftsatz fbs = this.FbSchriftsatz;
                if (btg != null && fbs != null && fbs.FbAnhaenge.Any(a => a.Unterzeichnende.Any(u => btg.Id == u.Beteiligter)))
                {
                    ret = LxApp.Instance.UserInteraction.ShowMessageBox("Soll dieser Unterzeichnende gelöscht (und damit auch aus allen Anhängen entfernt) werden?", "Unterzeichnenden löschen",
                        MessageBoxButton.YesNo, LxMessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes;
                    if (ret)
                    {
                        // Signers are removed through the attachment view models, not only from
                        // the model lists, so the displayed collections stay in step. The while
                        // loop looks up the child list again after each Delete because deleting
                        // changes the collection, and it repeats until no signer for this
                        // participant is left.
                        foreach (FbAnhangViewModel fbavm in this.ObjectVm.GetDescendants<FbAnhangViewModel>())
                        {
                            CollectionViewModel<UnterzeichnenderViewModel> unterzeichnende = fbavm.GetChild<CollectionViewModel<UnterzeichnenderViewModel>>();
                            if (unterzeichnende != null)
                            {
                                UnterzeichnenderViewModel unterzeichnender;
                                while ((unterzeichnender = unterzeichnende.GetDescendants<UnterzeichnenderViewModel>().FirstOrDefault(vm => vm.TypedItem.Beteiligter == btg.Id)) != null)
                                {
                                    unterzeichnende.Delete(unterzeichnender);
                                }
                            }
                        }
                    }
                    else
                    {
                        negativeMessage = null;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// The object this item belongs to, cast to the document. It is null when that object is
        /// not an FbSchriftsatz, which UpdatePersonData and AllowDelete check for.
        /// </summary>
        protected FbSchriftsatz FbSchriftsatz
        {
            get { return this.Object as FbSchriftsatz; }
        }

        /// <summary>
        /// Builds a multi-line display string. The name comes first; then "geb." with the birth
        /// date, the company name, and register plus number, each on its own line and only when
        /// set. The register line needs a register other than None and a non-empty number. For
        /// example, a name, no birth date, no company and a register with number 123 gives two
        /// lines.
        /// </summary>
        protected override string GetText()
        {
            string ret;
            FbBeteiligter btg = this.TypedItem;
            ret = String.Format("{0}", BaseLogic.GetName(btg));
            if (this.Geburtsdatum.HasValue)
            {
                ret += String.Format("\ngeb. {0}", this.Geburtsdatum.ToString());
            }
            if (!String.IsNullOrEmpty(this.Firmenname))
            {
                ret += String.Format("\n{0}", this.Firmenname);
            }
            if (this.Register.Value != ERV.Firmenbuch.Models.Register.None && !String.IsNullOrEmpty(this.Registernummer.Value))
            {
                ret += String.Format("\n{0} {1}", this.Register, this.Registernummer);
            }
            return ret;
        }

        /// <summary>
        /// Extra work happens only when the base accept succeeded and this is a real commit. The
        /// person sync needs a non-empty surname. Adding the participant as a signer to the
        /// attachments then runs even without a surname.
        /// </summary>
        protected override bool Accept(bool commit)
        {
            bool ret = base.Accept(commit);
            if (ret && commit)
            {
                FbBeteiligter btg = this.TypedItem;
                if (!String.IsNullOrEmpty(btg.Nachname))
                {
                    string msg = null;
                    Person person = this.Person.Value != null ? LxApp.Instance.ObjectAccess.GetObject<Person>(this.Person.Value) : null;
                    // A register counts as custom only if it is neither None nor KeinRegister and
                    // a number was entered. Only then is a matching entry of the linked person
                    // looked up and later created or updated.
                    bool customRegister = this.Register.Value != ERV.Firmenbuch.Models.Register.None && this.Register.Value != ERV.Firmenbuch.Models.Register.KeinRegister && !String.IsNullOrEmpty(this.Registernummer.Value);
                    RegisterEntry matchingRe = person != null && customRegister ? FindMatchingRegisterEntry(person) : null;

                    // Prüfe, ob Person von allgemeiner Personenverwaltung zu übernehmen (namentlich, Geburtsdatum, Register) oder neu anzulegen ist.
                    if (person == null)
                    {
                        // With no linked person, the user is asked whether to store a new one.
                        // With a linked person, the update question comes up when surname or given
                        // name differ, when the person has no birth date but one was entered, when
                        // both dates differ by calendar day (time parts are ignored), or when a
                        // custom register has no entry with the same number. A birth date that
                        // exists only on the person does not trigger the question.
                        msg = "Soll die Person in den Stammdaten gespeichert werden?";
                    }
                    else if (person.Name != btg.Nachname || person.GivenName != btg.Vorname ||
                        ((!person.DateOfBirth.HasValue && btg.Geburtsdatum.HasValue) ||
                        (person.DateOfBirth.HasValue && btg.Geburtsdatum.HasValue && person.DateOfBirth.Value.Date != btg.Geburtsdatum.Value.Date) ||
                        (customRegister && (matchingRe == null || matchingRe.Number != this.Registernummer.Value))))
                    {
                        msg = "Sollen die Personenstammdaten aktualisiert werden?";
                    }
                    if (!String.IsNullOrEmpty(msg))
                    {
                        // Nachfragen, ob zu aktualisieren bzw. ob neue Person zu speichern ist.
                        if (LxApp.Instance.UserInteraction.ShowMessageBox(msg, "Person",
                            MessageBoxButton.YesNo, LxMessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                        {
                            // On Yes, the surname is always written. Given name, birth date and
                            // title are written only when entered, so empty fields never erase the
                            // person's existing values.
                            if (person == null)
                                person = LxApp.Instance.ObjectAccess.NewObject<Person>();
                            person.Name = btg.Nachname;
                            if (!String.IsNullOrEmpty(btg.Vorname))
                                person.GivenName = btg.Vorname;
                            if (btg.Geburtsdatum.HasValue && btg.Geburtsdatum.HasValue)
                                person.DateOfBirth = btg.Geburtsdatum;
                            if (!String.IsNullOrEmpty(btg.Titel))
                                person.TitlePrefixed = btg.Titel;
                            // An existing matching entry gets the new number. Otherwise a new
                            // entry is added, with its kind converted from the participant's
                            // register.
                            if (customRegister)
                            {
                                if (matchingRe != null)
                                    matchingRe.Number = this.Registernummer.Value;
                                else
                                    person.RegisterEntries.Add(new RegisterEntry
                                    {
                                        Kind = FbBeteiligterLogic.Convert(btg.Register),
                                        Number = btg.Registernummer
                                    });
                            }
                            // After a successful commit the reference points to the stored person,
                            // which also triggers the Person property handling above. A failed
                            // commit throws and aborts the accept.
                            if (ObjectLogic.Commit(person, this))
                            {
                                this.Person.Value = person.Id;
                            }
                            else
                            {
                                throw new Exception("Commit gescheitert!");
                            }
                        }
                    }
                }

                // Each attachment that lacks a signer for this participant gets one. The
                // attachment's Text is re-announced and its signer collection reloaded so the new
                // signer shows up. Attachments that already list the participant are left alone,
                // so repeated commits add no duplicates.
                foreach (FbAnhangViewModel fbavm in this.ObjectVm.GetDescendants<FbAnhangViewModel>())
                {
                    if (!fbavm.TypedItem.Unterzeichnende.Any(u => u.Beteiligter == this.TypedItem.Id))
                    {
                        fbavm.TypedItem.Unterzeichnende.Add(new Unterzeichnender { Beteiligter = this.TypedItem.Id });
                        fbavm.NotifyPropertyChanged(this, nameof(Text));
                        CollectionViewModel<UnterzeichnenderViewModel> cvm = fbavm.GetChild<CollectionViewModel<UnterzeichnenderViewModel>>();
                        if (cvm != null)
                        {
                            cvm.ReloadChildren();
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Created on first use and then reused. Persons are identified by their name, with an
        /// empty string for null. For a new, editable person, the first name sub view is opened
        /// straight in edit mode.
        /// </summary>
        public ObjectPickerController<Person> PersonPickerController
        {
            get
            {
                return _PersonPickerController ?? (_PersonPickerController = new ObjectPickerController<Person>
                {
                    GetObjectIdFunc = (Person p) => { return p != null ? p.Name : ""; },
                    ListObjectsFunc = (string s) => { return getFilteredPersons(s); },
                    InitializeObjectViewModelFunc = (vm, newObj) =>
                    {
                        if (newObj)
                        {
                            if (vm is PersonViewModel personVM && personVM.IsEditable)
                            {
                                PersonNameViewModel personNameVM = personVM?.GetDescendants<PersonNameViewModel>().FirstOrDefault();
                                if (personNameVM != null)
                                {
                                    personNameVM.IsEditMode = true;
                                }
                            }
                        }
                    },
                });
            }
        }

        /// <summary>
        /// Search for the person picker, run lazily because this is an iterator; blank or
        /// whitespace-only input yields nothing. A trailing whitespace character switches to an
        /// exact name match that ignores case, after trimming: "Huber " finds only persons named
        /// "HUBER" in any casing. Without trailing whitespace, names containing the text match:
        /// "Hub" matches "Huber" and is labelled "Person \"Hub...\"". Both queries skip deleted
        /// persons. They accept only persons without a kind, or of kind Male, Female, Association
        /// or Company.
        /// </summary>
        private IEnumerable<ExtendedObjectInfo<string>> getFilteredPersons(string filterText)
        {
            if (!String.IsNullOrWhiteSpace(filterText))
            {
                IEnumerable<ExtendedObjectInfo<string>> enumNew;
                if (Char.IsWhiteSpace(filterText, filterText.Length - 1))
                {
                    filterText = filterText.TrimEnd();
                    enumNew = LxApp.Instance.ObjectAccess.GetInfoList<Person>(nameof(BaseEntities.Person.Name), p => p.ObjectState != ObjectStates.Deleted && p.Name.ToUpper() == filterText.ToUpper() && (!p.Kind.HasValue || p.Kind.Value == PersonKind.Male || p.Kind.Value == PersonKind.Female || p.Kind.Value == PersonKind.Association || p.Kind.Value == PersonKind.Company)).
                        Select((objInfo) =>
                        {
                            return new ExtendedObjectInfo<string>(objInfo, String.Format("Person \"{0}\"", filterText), "{0}");
                        });
                }
                else
                {
                    enumNew = LxApp.Instance.ObjectAccess.GetInfoList<Person>(nameof(BaseEntities.Person.Name), p => p.ObjectState != ObjectStates.Deleted && p.Name.Contains(filterText) && (!p.Kind.HasValue || p.Kind.Value == PersonKind.Male || p.Kind.Value == PersonKind.Female || p.Kind.Value == PersonKind.Association || p.Kind.Value == PersonKind.Company)).
                        Select((objInfo) =>
                        {
                            return new ExtendedObjectInfo<string>(objInfo, String.Format("Person \"{0}...\"", filterText), "{0}");
                        });
                }

                foreach (ExtendedObjectInfo<string> eoi in enumNew)
                {
                    yield return eoi;
                }
            }
        }

        /// <summary>
        /// The person reference uses the shared picker controller above. EditObjectActive is set
        /// after construction, so it always applies to the instance returned.
        /// </summary>
        public ObjectReferenceProperty<Person> Person
        {
            get
            {
                if (_Person == null)
                {
                    _Person = new ObjectReferenceProperty<Person>(this, nameof(Person))
                    {
                        LabelContent = "Person",
                        ObjectPickerController   = this.PersonPickerController,

                        ResourceNameText        = nameof(ErvFirmenbuchRes.FbBeteiligterPersonHelp),
                        ResourceNameUri         = nameof(ErvFirmenbuchRes.FbBeteiligterPersonHelpUri),
                        ResourceType            = typeof(ErvFirmenbuchRes),
                    };
                    _Person.EditObjectActive = true;
                }
                return _Person;
            }
        }


        /// <summary>
        /// The birth date is nullable, so an empty date is allowed. GetText and Accept read
        /// HasValue before using it.
        /// </summary>
        public ExtendedProperty<DateTime?> Geburtsdatum
        {
            get { return _Geburtsdatum ?? (_Geburtsdatum = new ExtendedProperty<DateTime?>(this, nameof(Geburtsdatum)) {
                    ResourceNameText        = nameof(ErvFirmenbuchRes.FbBeteiligterGeburtsdatumHelp),
                    ResourceNameUri         = nameof(ErvFirmenbuchRes.FbBeteiligterGeburtsdatumHelpUri),
                    ResourceType            = typeof(ErvFirmenbuchRes),
                }); }
        }


        public StringProperty Titel
        {
            get { return _Titel ?? (_Titel = new StringProperty(this, nameof(Titel), true) {

                    ResourceNameText        = nameof(ErvFirmenbuchRes.FbBeteiligterTitelHelp),
                    ResourceNameUri         = nameof(ErvFirmenbuchRes.FbBeteiligterTitelHelpUri),
                    ResourceType            = typeof(ErvFirmenbuchRes),
                }); }
        }


        public StringProperty Vorname
        {
            get { return _Vorname ?? (_Vorname = new StringProperty(this, nameof(Vorname), true) {

                    ResourceNameText        = nameof(ErvFirmenbuchRes.FbBeteiligterVornameHelp),
                    ResourceNameUri         = nameof(ErvFirmenbuchRes.FbBeteiligterVornameHelpUri),
                    ResourceType            = typeof(ErvFirmenbuchRes),
                }); }
        }


        public StringProperty Nachname
        {
            get { return _Nachname ?? (_Nachname = new StringProperty(this, nameof(Nachname), true) {

                    ResourceNameText        = nameof(ErvFirmenbuchRes.FbBeteiligterNachnameHelp),
                    ResourceNameUri         = nameof(ErvFirmenbuchRes.FbBeteiligterNachnameHelpUri),
                    ResourceType            = typeof(ErvFirmenbuchRes),
                }); }
        }

        /// <summary>
        /// The company name is offered as a multi-line text box. GetText adds it as its own line
        /// only when it is not empty.
        /// </summary>
        public StringProperty Firmenname
        {
            get { return _Firmenname ?? (_Firmenname = new StringProperty(this, nameof(Firmenname), true) {
                    PreferredInputKind = InputKind.MultiLineTextBox,
                    ResourceNameText        = nameof(ErvFirmenbuchRes.FbBeteiligterFirmennameHelp),
                    ResourceNameUri         = nameof(ErvFirmenbuchRes.FbBeteiligterFirmennameHelpUri),
                    ResourceType            = typeof(ErvFirmenbuchRes),
                }); }
        }


        /// <summary>
        /// The register selection drives FindMatchingRegisterEntry and whether Registernummer is
        /// shown. A change to it also triggers the number lookup in OnPropertyChanged.
        /// </summary>
        public ExtendedProperty<Register> Register
        {
            get { return _Register ?? (_Register = new ExtendedProperty<Register>(this, nameof(Register)) {

                    ResourceNameText        = nameof(ErvFirmenbuchRes.FbBeteiligterRegisterHelp),
                    ResourceNameUri         = nameof(ErvFirmenbuchRes.FbBeteiligterRegisterHelpUri),
                    ResourceType            = typeof(ErvFirmenbuchRes),
                }); }
        }


        /// <summary>
        /// The number field is collapsed while Register is None or KeinRegister. It is registered
        /// through DependsOn as depending on Register, so its visible state is tied to changes of
        /// the register selection.
        /// </summary>
        public StringProperty Registernummer
        {
            get
            {
                if (_Registernummer == null)
                {
                    _Registernummer = new StringProperty(this, nameof(Registernummer), true)
                    {
                        GetIsCollapsed = () => Register.Value == ERV.Firmenbuch.Models.Register.None || Register.Value == ERV.Firmenbuch.Models.Register.KeinRegister,
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbBeteiligterRegisternummerHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbBeteiligterRegisternummerHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                    }
;
                    _Registernummer.DependsOn(Register);
                }
                return _Registernummer;
            }
        }
    }
}
