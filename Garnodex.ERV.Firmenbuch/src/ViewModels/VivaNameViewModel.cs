/*
 * Presents one name entry as editable properties that switch between a natural person (titles,
 * first and last name, birth date) and a legal person (designation, register number, legal form)
 * by the JuristischePerson flag. Each property is built on first access and then cached in its
 * field. When it is built, it checks whether a surrounding fact view model can be found, and that
 * decides which collapse and mandatory rules it gets. Inside a fact, those rules also read the
 * Benoetigt settings of the fact kind chosen in the parent's Code. The parent is looked up only at
 * build time, so the branch a property takes stays fixed for that property's lifetime.
 */
using System;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class VivaNameViewModel : SubObjectViewModel<VivaName>
    {
        /// <summary>
        /// Cache for the surrounding fact view model, filled by ParentRechtstatsacheVieModel once a
        /// lookup finds one.
        /// </summary>
        private VivaRechtstatsacheViewModel _ParentRechtstatsacheVieModel;
        private BooleanProperty _JuristischePerson;
        private ExtendedProperty<DateTime?> _Geburtsdatum;
        private StringProperty _Titel;
        private StringProperty _Vorname;
        private StringProperty _Nachname;
        private StringProperty _TitelNach;
        private BooleanProperty _EigeneFirmenbuchnummer;
        private StringProperty _Code;
        private StringProperty _Bezeichnung;
        private ExtendedProperty<string> _Rechtsform;

        public VivaNameViewModel(GroupViewModel parentVm, Func<VivaName> subObject, NameInfo nameInfo, int position = 0) : base(parentVm, subObject, nameInfo, position)
        {
        }

        /// <summary>
        /// Looks for the fact view model up to three levels up: the direct parent as a fact item,
        /// the grandparent as the fact itself, then the great-grandparent as a fact item. The
        /// checks run in that order, and a later match overwrites an earlier one. A null result is
        /// not cached, so the search repeats on each access until a match exists. Null means the
        /// name stands outside any fact, and the properties take their simpler branches.
        /// </summary>
        private VivaRechtstatsacheViewModel ParentRechtstatsacheVieModel
        {
            get
            {
                if (_ParentRechtstatsacheVieModel == null)
                {
                    if (ParentVm is VivaRechtstatsacheItemViewModel itemVm)
                    {
                        _ParentRechtstatsacheVieModel = itemVm.RechtstatsacheViewModel;
                    }
                    if (ParentVm.ParentVm is VivaRechtstatsacheViewModel rechtstatsacheVm)
                    {
                        _ParentRechtstatsacheVieModel = rechtstatsacheVm;
                    }
                    if (ParentVm.ParentVm.ParentVm is VivaRechtstatsacheItemViewModel outerItemVm)
                    {
                        _ParentRechtstatsacheVieModel = outerItemVm.RechtstatsacheViewModel;
                    }
                }

                return _ParentRechtstatsacheVieModel;
            }
        }

        /// <summary>
        /// Reports every name entry as not deletable.
        /// </summary>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        /// <summary>
        /// The person/company switch that the collapse rules of the other properties read. It is
        /// kept out of the text output.
        /// </summary>
        public BooleanProperty JuristischePerson => _JuristischePerson ?? (_JuristischePerson = new BooleanProperty(this, nameof(JuristischePerson))
        {
            LabelContent = ErvFirmenbuchRes.VivaAntragJuristischePersonLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.VivaAntragJuristischePersonHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.VivaAntragJuristischePersonHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes),
            IsVisibleInText = false
        });

        public ExtendedProperty<DateTime?> Geburtsdatum
        {
            get
            {
                if (_Geburtsdatum == null)
                {
                    _Geburtsdatum = new ExtendedProperty<DateTime?>(this, nameof(Geburtsdatum))
                    {
                        IsMandatory = true,
                        LabelContent = ErvFirmenbuchRes.VivaPersonGeburtsdatumLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaPersonGeburtsdatumHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaPersonGeburtsdatumHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };

                    // Inside a filing the birth date appears only for persons, and only when the
                    // chosen kind of fact does not forbid it. Elsewhere it is shown for persons
                    // too. This follows the person/company split used by the name fields.
                    if (ParentRechtstatsacheVieModel != null)
                    {
                        // GetValueOrDefault treats an unset flag as a natural person, so the date
                        // stays shown until the flag is true. The null-conditional chain also
                        // keeps it shown while no fact kind is chosen, because null never equals
                        // Verboten.
                        _Geburtsdatum.GetIsCollapsed = () => JuristischePerson.Value.GetValueOrDefault() ||
                                                             ParentRechtstatsacheVieModel.Code?.Value?.Geburtsdatum ==
                                                             VivaRechtstatsacheLogic.Benoetigt.Verboten;
                        // Lists both inputs the collapse rule reads, the parent's chosen fact kind
                        // and the flag.
                        _Geburtsdatum.DependsOn(ParentRechtstatsacheVieModel.Code, JuristischePerson);
                    }
                    else
                    {
                        _Geburtsdatum.GetIsCollapsed = () => JuristischePerson.Value.GetValueOrDefault();
                        _Geburtsdatum.DependsOn(JuristischePerson);
                    }
                }

                return _Geburtsdatum;
            }
        }

        public StringProperty Titel
        {
            get
            {
                if (_Titel == null)
                {
                    _Titel = new StringProperty(this, nameof(Titel))
                    {
                        LabelContent = ErvFirmenbuchRes.VivaPersonTitelLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaPersonTitelHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaPersonTitelHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    // This is the rule shared by all person fields: they are hidden only when the
                    // flag is true, so an unset flag leaves them visible.
                    _Titel.GetIsCollapsed = () => JuristischePerson.Value.GetValueOrDefault();
                    _Titel.DependsOn(JuristischePerson);
                }

                return _Titel;
            }
        }

        public StringProperty Vorname
        {
            get
            {
                if (_Vorname == null)
                {
                    // First name, last name and birth date are marked mandatory as a fixed
                    // setting. Only their visibility follows the flag.
                    _Vorname = new StringProperty(this, nameof(Vorname))
                    {
                        IsMandatory = true,
                        LabelContent = ErvFirmenbuchRes.VivaPersonVornameLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaPersonVornameHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaPersonVornameHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    _Vorname.GetIsCollapsed = () => JuristischePerson.Value.GetValueOrDefault();
                    _Vorname.DependsOn(JuristischePerson);
                }

                return _Vorname;
            }
        }

        public StringProperty Nachname
        {
            get
            {
                if (_Nachname == null)
                {
                    _Nachname = new StringProperty(this, nameof(Nachname))
                    {
                        IsMandatory = true,
                        LabelContent = ErvFirmenbuchRes.VivaPersonNachnameLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaPersonNachnameHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaPersonNachnameHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    _Nachname.GetIsCollapsed = () => JuristischePerson.Value.GetValueOrDefault();
                    _Nachname.DependsOn(JuristischePerson);
                }

                return _Nachname;
            }
        }

        public StringProperty TitelNach
        {
            get
            {
                if (_TitelNach == null)
                {
                    _TitelNach = new StringProperty(this, nameof(TitelNach))
                    {
                        LabelContent = ErvFirmenbuchRes.VivaPersonTitelNachLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaPersonTitelNachHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaPersonTitelNachHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    _TitelNach.GetIsCollapsed = () => JuristischePerson.Value.GetValueOrDefault();
                    _TitelNach.DependsOn(JuristischePerson);
                }

                return _TitelNach;
            }
        }

        public BooleanProperty EigeneFirmenbuchnummer
        {
            get
            {
                if (_EigeneFirmenbuchnummer == null)
                {
                    _EigeneFirmenbuchnummer = new BooleanProperty(this, nameof(EigeneFirmenbuchnummer))
                    {
                        LabelContent = ErvFirmenbuchRes.VivaPersonEigeneFirmenbuchnummerLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaPersonEigeneFirmenbuchnummerHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaPersonEigeneFirmenbuchnummerHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        IsVisibleInText = false
                    };

                    // Inside a fact this option is always hidden. Outside one, it shows only for a
                    // legal person.
                    if (ParentRechtstatsacheVieModel != null)
                    {
                        _EigeneFirmenbuchnummer.GetIsCollapsed = () => true;
                    }
                    else
                    {
                        _EigeneFirmenbuchnummer.GetIsCollapsed = () => JuristischePerson == false;
                        _EigeneFirmenbuchnummer.DependsOn(JuristischePerson);
                    }
                }

                return _EigeneFirmenbuchnummer;
            }
        }

        public StringProperty Code
        {
            get
            {
                if (_Code == null)
                {
                    _Code = new StringProperty(this, nameof(Code))
                    {
                        LabelContent = ErvFirmenbuchRes.VivaPersonFirmenbuchnummerLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaPersonFirmenbuchnummerHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaPersonFirmenbuchnummerHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };

                    // When the direct parent is a fact item, this field becomes the sender code,
                    // with its own label and help texts.
                    if (ParentVm is VivaRechtstatsacheItemViewModel)
                    {
                        _Code.LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheAbsenderCodeLabel;
                        _Code.ResourceNameText = nameof(ErvFirmenbuchRes.VivaRechtstatsacheAbsenderCodeHelp);
                        _Code.ResourceNameUri = nameof(ErvFirmenbuchRes.VivaRechtstatsacheAbsenderCodeHelpUri);

                        // The parent's Code is added as a dependency only when a fact was actually
                        // found. The item check alone does not guarantee one.
                        _Code.DependsOn(JuristischePerson, EigeneFirmenbuchnummer);
                        if (ParentRechtstatsacheVieModel != null)
                        {
                            _Code.DependsOn(ParentRechtstatsacheVieModel.Code);
                        }

                        // Required only when no own register number is flagged and the chosen fact
                        // kind marks the sender code Verpflichted. With no fact kind chosen it is
                        // optional. Example: AbsenderCode Verpflichted and EigeneFirmenbuchnummer
                        // not true makes it mandatory.
                        _Code.GetIsMandatory = () =>
                        {
                            if (EigeneFirmenbuchnummer == true) return false;
                            var rsDef = ParentRechtstatsacheVieModel?.Code?.Value;
                            if (rsDef == null) return false;
                            return rsDef.AbsenderCode == VivaRechtstatsacheLogic.Benoetigt.Verpflichted;
                        };
                        
                        // Hidden for a natural person, when an own number is flagged, while no
                        // fact kind is chosen, and when the fact kind marks the sender code
                        // Verboten. So it appears only for a legal person whose chosen fact kind
                        // has any other setting.
                        _Code.GetIsCollapsed = () =>
                        {
                            if (JuristischePerson == false || EigeneFirmenbuchnummer == true) return true;
                            var rsDef = ParentRechtstatsacheVieModel?.Code?.Value;
                            if (rsDef == null) return true;
                            return rsDef.AbsenderCode == VivaRechtstatsacheLogic.Benoetigt.Verboten;
                        };
                    }
                    else
                    {
                        // Outside a fact item the number is never mandatory. It is shown only for
                        // a legal person without the own register number flag.
                        _Code.IsMandatory = false;
                        _Code.GetIsCollapsed = () => JuristischePerson == false || EigeneFirmenbuchnummer == true;
                        _Code.DependsOn(JuristischePerson, EigeneFirmenbuchnummer);
                    }
                }

                return _Code;
            }
        }

        public StringProperty Bezeichnung
        {
            get
            {
                if (_Bezeichnung == null)
                {
                    // Entered through a custom control and shown only for a legal person.
                    _Bezeichnung = new StringProperty(this, nameof(Bezeichnung))
                    {
                        IsMandatory = true,
                        LabelContent = ErvFirmenbuchRes.VivaPersonBezeichnungLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaPersonBezeichnungHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaPersonBezeichnungHelpUri),
                        PreferredInputKind = InputKind.CustomControl,
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    _Bezeichnung.GetIsCollapsed = () => JuristischePerson == false;
                    _Bezeichnung.DependsOn(JuristischePerson);
                }

                return _Bezeichnung;
            }
        }

        public ExtendedProperty<string> Rechtsform
        {
            get
            {
                if (_Rechtsform == null)
                {
                    // Registered under the name Form, the model member its getter and setter read
                    // and write, instead of its own property name. The getter yields null while no
                    // sub-object exists.
                    _Rechtsform = new ExtendedProperty<string>(this, "Form")
                    {
                        LabelContent = ErvFirmenbuchRes.VivaNameRechtsformLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.VivaNameRechtsformHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.VivaNameRechtsformHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        PreferredInputKind = InputKind.CustomControl,

                        CustomControl = new Controls.VivaRechtsformPickerTextBox() {TextBoxWidth = 280},
                        CustomDependencyProperty = Garnodex.Controls.ObjectPickerTextBox.TextProperty,

                        Getter = () => TypedSubObject?.Form,
                        Setter = (string v) => TypedSubObject.Form = v
                    };

                    if (ParentRechtstatsacheVieModel != null)
                    {
                        // The flag is compared with Value == false here, so an unset flag does not
                        // hide the legal form, unlike the GetValueOrDefault of the person fields.
                        // With the flag unset, person fields and legal form are shown together. It
                        // is also hidden when the fact kind marks Form as Verboten.
                        _Rechtsform.GetIsCollapsed = () => JuristischePerson.Value == false ||
                                                           ParentRechtstatsacheVieModel.Code?.Value?.Form == VivaRechtstatsacheLogic.Benoetigt.Verboten;
                        _Rechtsform.DependsOn(JuristischePerson, ParentRechtstatsacheVieModel.Code);
                    }
                    else
                    {
                        // Outside a fact the legal form is never shown.
                        _Rechtsform.GetIsCollapsed = () => true;
                    }
                }

                return _Rechtsform;
            }
        }
    }
}
