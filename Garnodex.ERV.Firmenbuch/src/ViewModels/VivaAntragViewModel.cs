/*
 * Builds the editing screen for a structured Firmenbuch application (VivaFbAntrag). The
 * constructor assembles child view models for general data, company data, persons, functions,
 * branch offices, legal facts and a validation result. Most of these hide or show according to the
 * FirmenArt and AntragArt chosen in the general-data child. Five toolbar commands are created
 * lazily on first access, and each pairs an execute action with an enable predicate that reads the
 * same Antrag. The excerpt command fetches a current register excerpt and merges it into the
 * Antrag, the check command runs local validation followed by the version-specific serializer's
 * prepare step, and the copy command turns the stored excerpt text into an 80-column plain-text
 * block for the clipboard.
 */
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Firmenbuch.LxExtensions;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Models;
using Garnodex.ERV.Services;
using Garnodex.Excerpts;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SettingsPages;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>Provides the ViewModel of a Fb-Antrag Schriftsatz.</summary>
    public class VivaAntragViewModel :  FBHinverkehrViewModel<VivaFbAntrag>
    {
        #region Fields

        /// <summary>
        /// The collection view models are kept in fields so the excerpt and reset commands can
        /// reload their rows after the Antrag's underlying lists change.
        /// </summary>
        private CollectionViewModel<VivaFunktionItemViewModel> _FunktionViewModel;
        private CollectionViewModel<VivaPersonViewModel> _PersonViewModel;
        private CollectionViewModel<VivaZweigniederlassungViewModel> _ZweigniederlassungViewModel;
        private CollectionViewModel<VivaRechtstatsacheItemViewModel> _RechtstatsachenViewModel;
        /// <summary>
        /// Each toolbar command has a bright icon key for its normal image and a dark one for
        /// hover. The pair is applied only when both keys exist in the application resources;
        /// otherwise the command shows without an image.
        /// </summary>
        private const string SendCommandIconKey = "IconToolbarErvSendBright";
        private const string SendCommandHoverIconKey = "IconToolbarErvSendDark";
        /// <summary>
        /// Each command field stays null until its property getter first runs. That first run
        /// builds, wires and caches the command.
        /// </summary>
        private ToolbarCommand _SendToBraleMexCommand;

        private const string IWGExcerptCommandIconKey = "IconToolbarExcerptsFirmenbuchXmlBright";
        private const string IWGExcerptCommandHoverIconKey = "IconToolbarExcerptsFirmenbuchXmlDark";
        private ToolbarCommand _IWGExcerptCommand;

        private const string ResetAntragCommandIconKey = "IconToolbarResetBright";
        private const string ResetAntragCommandHoverIconKey = "IconToolbarResetDark";
        private ToolbarCommand _ResetAntragCommand;

        private const string VivaCheckCommandIconKey = "IconToolbarVivaCheckBright";
        private const string VivaCheckCommandHoverIconKey = "IconToolbarVivaCheckDark";
        private ToolbarCommand _VivaCheckCommand;

        private const string CopyRowsCommandIconKey = "IconCopyBright";
        private const string CopyRowsCommandHoverIconKey = "IconCopyDark";
        private ToolbarCommand _CopyRowsCommand;
        #endregion

        #region Constructor

        /// <summary>Initializes a new instance of the <see cref="VivaAntragViewModel"/> class.</summary>
        /// <param name="schriftsatz">The Schriftsatz.</param>
        public VivaAntragViewModel(VivaFbAntrag schriftsatz)
            : base(schriftsatz)
        {
            // One instance is shared by every visibility predicate below, which capture it in
            // their lambdas. Its FirmenArt and AntragArt values decide which sections appear.
            VivaAntragAllgemeineDatenViewModel allgDatenVm = new VivaAntragAllgemeineDatenViewModel();

            // The participants collection is looked up among the children already present after
            // the base constructor. If none is found, its visibility wiring is skipped.
            CollectionViewModel<FbBeteiligterViewModel> beteiligteVm = GetChild<CollectionViewModel<FbBeteiligterViewModel>>();
            if (beteiligteVm != null)
            {
                // Participants stay hidden until a FirmenArt other than None is chosen.
                beteiligteVm.GetIsVisiblePredicate = t => allgDatenVm == null || allgDatenVm.FirmenArt.Value != VivaFirmenArt.None;
                // Makes the predicate re-evaluate when FirmenArt changes on the general-data view
                // model; the sections below use the same pattern.
                beteiligteVm.VisibilityDependsOn(allgDatenVm, "FirmenArt");
            }

            // The capital section shows only for GmbH and FKG. Every other FirmenArt, including
            // None, hides it.
            VivaAntragKapitalViewModel grpKapital = new VivaAntragKapitalViewModel()
            {
                GetIsVisiblePredicate = t => allgDatenVm.FirmenArt.Value == Garnodex.ERV.Firmenbuch.Models.VivaFirmenArt.GmbH
                    || allgDatenVm.FirmenArt.Value == Garnodex.ERV.Firmenbuch.Models.VivaFirmenArt.FKG
            }; 
            grpKapital.VisibilityDependsOn(allgDatenVm, "FirmenArt");

            // The data section is hidden only for FirmenArt EU, so it is visible for all other
            // values, None included.
            VivaAntragDatenViewModel grpDaten = new VivaAntragDatenViewModel()
            {
                GetIsVisiblePredicate = t => allgDatenVm.FirmenArt.Value != Garnodex.ERV.Firmenbuch.Models.VivaFirmenArt.EU
            };
            grpDaten.VisibilityDependsOn(allgDatenVm, "FirmenArt");

            // The details section follows the same EU-only rule as the data section.
            VivaAntragDetailsViewModel grpDetails = new VivaAntragDetailsViewModel()
            {
                GetIsVisiblePredicate = t => allgDatenVm.FirmenArt.Value != Garnodex.ERV.Firmenbuch.Models.VivaFirmenArt.EU
            };
            grpDetails.VisibilityDependsOn(allgDatenVm, "FirmenArt");

            // The group "Allgemein" at position 0 holds only the general data. It gets no
            // visibility predicate here.
            this.AddChildren("Allgemein", 0, allgDatenVm);

            // The group "Firma" at position 1. The address and duration view models receive
            // getters for the Antrag's Adresse and Dauer sub-objects, so each invocation reads the
            // sub-object current at that time rather than one captured here.
            this.AddChildren("Firma", 1,
                new VivaAntragFirmenDatenViewModel(),
                new VivaAdresseViewModel(this, () => schriftsatz.Adresse.SubObject, "Firmenadresse/Firmenadressen/f", 100),
                grpKapital,
                new VivaUnternehmensdauerViewModel(this, () => schriftsatz.Dauer.SubObject, "Unternehmensdauer/Unternehmensdauer/f", 100),
                grpDaten,
                grpDetails
                );

            // Persons come at position 2 of the child order. Because && binds tighter than ||, the
            // predicate reads "null, or FirmenArt not None and AntragArt not Loeschung". For
            // example, GmbH with Loeschung hides the list, and GmbH with Aenderung shows it.
            _PersonViewModel = new CollectionViewModel<VivaPersonViewModel>(
                this, () => TypedObject.Personen, "Person/Personen/f", 2, "Personen")
            {
                GetIsVisiblePredicate = t => allgDatenVm == null || allgDatenVm.FirmenArt.Value != VivaFirmenArt.None
                    && allgDatenVm.AntragArt.Value != VivaAntragArt.Loeschung,
                ResourceNameText = nameof(ErvFirmenbuchRes.VivaAntragPersonenHelp),
                ResourceNameUri = nameof(ErvFirmenbuchRes.VivaAntragPersonenHelpUri),
                ResourceType = typeof(ErvFirmenbuchRes),
            };

            _PersonViewModel.VisibilityDependsOn(allgDatenVm, "FirmenArt");

            // Functions come at position 3. They use the same visibility rule and the same
            // help-resource pattern as persons.
            _FunktionViewModel = new CollectionViewModel<VivaFunktionItemViewModel>(
                this, () => TypedObject.Funktionen, "Funktion/Funktionen/f", 3, "Funktionen")
            {
                GetIsVisiblePredicate = t => allgDatenVm == null || allgDatenVm.FirmenArt.Value != VivaFirmenArt.None
                    && allgDatenVm.AntragArt.Value != VivaAntragArt.Loeschung,
                ResourceNameText = nameof(ErvFirmenbuchRes.VivaAntragFunktionenHelp),
                ResourceNameUri = nameof(ErvFirmenbuchRes.VivaAntragFunktionenHelpUri),
                ResourceType = typeof(ErvFirmenbuchRes),
            };

            _FunktionViewModel.VisibilityDependsOn(allgDatenVm, "FirmenArt");

            // Branch offices come at position 4, with the same visibility rule as persons and
            // functions.
            _ZweigniederlassungViewModel = new CollectionViewModel<VivaZweigniederlassungViewModel>(
                this, () => TypedObject.Zweigniederlassungen, "Zweigniederlassung/Zweigniederlassungen/f", 4, "Zweigniederlassungen")
            {
                GetIsVisiblePredicate = t => allgDatenVm == null || allgDatenVm.FirmenArt.Value != VivaFirmenArt.None
                    && allgDatenVm.AntragArt.Value != VivaAntragArt.Loeschung,
                ResourceNameText = nameof(ErvFirmenbuchRes.VivaAntragZweigniederlassungHelp),
                ResourceNameUri = nameof(ErvFirmenbuchRes.VivaAntragZweigniederlassungHelpUri),
                ResourceType = typeof(ErvFirmenbuchRes),
            };

            _ZweigniederlassungViewModel.VisibilityDependsOn(allgDatenVm, "FirmenArt");

            // Legal facts come at position 5. They bind to TypedObject.Rechtstatsache under the
            // same visibility rule.
            _RechtstatsachenViewModel = new CollectionViewModel<VivaRechtstatsacheItemViewModel>(
                this, () => TypedObject.Rechtstatsache, "Rechtstatsache/Rechtstatsachen/f", 5, "Rechtstatsache")
            {
                GetIsVisiblePredicate = t => allgDatenVm == null || allgDatenVm.FirmenArt.Value != VivaFirmenArt.None
                    && allgDatenVm.AntragArt.Value != VivaAntragArt.Loeschung,
                ResourceNameText = nameof(ErvFirmenbuchRes.VivaAntragRechtstatsacheHelp),
                ResourceNameUri = nameof(ErvFirmenbuchRes.VivaAntragRechtstatsacheHelpUri),
                ResourceType = typeof(ErvFirmenbuchRes),
            };

            _RechtstatsachenViewModel.VisibilityDependsOn(allgDatenVm, "FirmenArt");

            // The check command later looks for a child named "Visualisierung". If that child is
            // of this type, the command refreshes it before activating it.
            var validierungErgebnisVm = new VivaValidationResultViewModel();

            // These are added without a group name, after the Firma group, in the order given.
            AddChildren(_PersonViewModel, _FunktionViewModel, _ZweigniederlassungViewModel, _RechtstatsachenViewModel,
                validierungErgebnisVm);

            // Fetches the Firma group created above by name, so the collections' visibility rule
            // can also be attached to the whole company section.
            GroupViewModel firmenVm = GetChild<GroupViewModel>("Firma");
            if (firmenVm != null)
            {
                // The whole Firma group is hidden for FirmenArt None and for AntragArt Loeschung,
                // using the same precedence as the collection predicates.
                firmenVm.GetIsVisiblePredicate = t => allgDatenVm == null || allgDatenVm.FirmenArt.Value != VivaFirmenArt.None
                   && allgDatenVm.AntragArt.Value != VivaAntragArt.Loeschung;
                firmenVm.VisibilityDependsOn(allgDatenVm, "FirmenArt");
            }
        }
        #endregion

        #region Property

        /// <summary>Gets the send to bralemex command.</summary>
        public ToolbarCommand SendToBraleMexCommand
        {
            // Later reads return the cached command with its icons and dependencies already set.
            get
            {
                if (_SendToBraleMexCommand == null)
                {
                    // Execute asks for a Yes/No confirmation. Any answer other than Yes leaves the
                    // Antrag untouched.
                    _SendToBraleMexCommand = new ToolbarCommand(this, "An BraleMex senden",
                        (object o) =>
                        {
                            if (LxApp.Instance.UserInteraction.ShowMessageBox(
                                "Soll der Strukturierte Antrag an BraleMex gesendet werden?",
                                "Abschließen",
                                MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                            {
                                return;
                            }

                            // The state is set and the display name refreshed before the commit,
                            // so one commit stores both.
                            Schriftsatz.State = State.Complete;
                            Schriftsatz.UpdateObjectName();
                            ObjectLogic.Commit(Schriftsatz);
                        },
                        o =>
                        {
                            // Enabled only after a successful check (state Checked) and only while
                            // AllowSend is false. AllowSend is false when the Antrag is null, when
                            // BraleMexCompat is true, or when BraleMexCompat is null.
                            return !this.AllowSend && Schriftsatz != null && this.Schriftsatz.State == State.Checked;
                        });

                    // Ties the enable predicate to the State property, so a change to State, for
                    // example to Checked, is reflected in the button.
                    _SendToBraleMexCommand.DependsOn(nameof(State));

                    // Both icons must be present. An as-cast yields null for a resource that is
                    // not an ImageSource, and that null is then assigned.
                    if ((Application.Current.Resources.Contains(SendCommandIconKey) && Application.Current.Resources.Contains(SendCommandHoverIconKey)))
                    {
                        ImageSource icon = Application.Current.Resources[SendCommandIconKey] as ImageSource;
                        _SendToBraleMexCommand.ImageSource = icon;

                        ImageSource hVer = Application.Current.Resources[SendCommandHoverIconKey] as ImageSource;
                        _SendToBraleMexCommand.HoverImageSource = hVer;

                        _SendToBraleMexCommand.IsImageVisible = true;
                    }

                    // The command is highlighted whether or not icons were found.
                    _SendToBraleMexCommand.IsHighlighted = true;
                }
                return this._SendToBraleMexCommand;
            }
        }

        /// <summary>Gets a value indicating whether send a Schriftsatz is allowed.</summary>
        protected override bool AllowSend => Antrag?.BraleMexCompat == false;

        #endregion Property

        #region private Property

        /// <summary>
        /// Typed view of Schriftsatz. It is null when Schriftsatz is not a VivaFbAntrag; some
        /// predicates guard with ?. or a null check, while execute actions use it directly.
        /// </summary>
        private VivaFbAntrag Antrag => Schriftsatz as VivaFbAntrag;

        #endregion private Property

        #region Command

        /// <summary>Gets the IWG excerpt command.</summary>
        public ToolbarCommand IWGExcerptCommand
        {
            // Same lazy pattern as the send command: built once, then cached.
            get
            {
                if (_IWGExcerptCommand == null)
                {
                    _IWGExcerptCommand = new ToolbarCommand(this, ErvFirmenbuchRes.IWGExcerpt,
                        (object o) =>
                        {
                            // A blank register number stops the request before any excerpt object
                            // is created.
                            if (string.IsNullOrWhiteSpace(Antrag.Fn))
                            {
                                LxApp.Instance.UserInteraction.ShowMessageBox(
                                    ErvFirmenbuchRes.AntragFirmenbuchnummerRule,
                                    ErvFirmenbuchRes.RequestIWGExcerptHeader,
                                    MessageBoxButton.OK, LxMessageBoxImage.Warning);
                                return;
                            }

                            // CheckFnr rejects numbers with an invalid format. The message names
                            // the expected format; a {Fn} in it would show the number entered (the
                            // validators share the text, and a person's name has no Fn).
                            if (!ObjectLogic.CheckFnr(Antrag.Fn))
                            {
                                LxApp.Instance.UserInteraction.ShowMessageBox(
                                    ErvFirmenbuchRes.AntragInkorrekFirmenbuchnummerRule.Replace("{Fn}", Antrag.Fn),
                                    ErvFirmenbuchRes.RequestIWGExcerptHeader,
                                    MessageBoxButton.OK, LxMessageBoxImage.Warning);
                                return;
                            }

                            // The new excerpt object gets default user and rights settings, and it
                            // takes over the Antrag's Owner when one is set.
                            IWGAuszug auszug = LxApp.Instance.ObjectAccess.NewObject<IWGAuszug>();

                            LxApp.Instance.UsersAndRights.SetDefaults(auszug, true);
                            if (Antrag.Owner != null)
                            {
                                auszug.Owner = Antrag.Owner;
                            }

                            // result stays true when a configured requester already exists, so the
                            // wizard branch below is skipped.
                            bool result = true;
                            IExcerptRequester requester = Garnodex.Excerpts.SharedMethods.ExcerptRequester.GetRequester(
                                auszug, LxApp.Instance.UsersAndRights.CurrentUser.Id);

                            // The ?. combined with != true covers both cases: no requester at all,
                            // and a requester not configured for the current user.
                            if (requester?.IsConfigured(LxApp.Instance.UsersAndRights.CurrentUser.Id) != true)
                            {
                                // When the excerpt has a service group, the wizard is opened with
                                // that group listed as needing configuration.
                                Guid? serviceGroupId = auszug.ExcerptServiceGroupId;
                                ExcerptsWizardInitData excerptsInit = new ExcerptsWizardInitData();
                                if (serviceGroupId.HasValue)
                                {
                                    excerptsInit.ConfigurationNeededFor.Add(serviceGroupId.Value);
                                }
                                result = LxApp.Instance.Settings.ShowWizard(Garnodex.Excerpts.Constants.ExcerptsWizardId, excerptsInit);

                                // A wizard that finishes but still leaves no requester counts as a
                                // failure, and the user sees a warning.
                                if (result
                                    && ExcerptRequester.GetRequester(auszug, LxApp.Instance.UsersAndRights.CurrentUser.Id) == null)
                                {
                                    result = false;
                                    LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.NoRequesterAfterWizard);
                                }
                            }
                            if (!result)
                            {
                                return;
                            }

                            // The progress bar is created here but closed only inside the
                            // callback, so it stays on screen until the request reports back.
                            Garnodex.Infrastructure.Interfaces.IProgressBar progess =
                                LxApp.Instance.ProgressInformation.CreateProgressBar();

                            // Request parameters: the Antrag's Fn as the number, today's date with
                            // the time stripped as the key date, and the current-excerpt scope.
                            auszug.Nummer = Antrag.Fn;
                            auszug.StichTag = DateTime.Now.Date;
                            auszug.Umfang = AuszugUmfang.AktuellerAuszug;

                            // Runs when the request ends. The lambda parameter result is not the
                            // outer boolean flag of the same name.
                            Action<ExcerptRequesterResult> callback = (ExcerptRequesterResult result) =>
                            {
                                try
                                {
                                    // Only FinishedOK merges the excerpt into the Antrag. Any
                                    // other outcome opens the excerpt object itself in the
                                    // navigation.
                                    if (result.State == StateType.FinishedOK)
                                    {
                                        string parsingError;
                                        // ApplyAuszugToAntrag reports problems through
                                        // parsingError. The Antrag is renamed and committed even
                                        // when the merge fails, before the rollback below.
                                        bool success = VivaFbAntragLogic.ApplyAuszugToAntrag(Antrag, auszug, out parsingError);
                                        Antrag.UpdateObjectName();
                                        this.CommitObject();

                                        if (success)
                                        {
                                            // The four collections rebuild their rows from the
                                            // Antrag's lists, which the merge changed. Validate
                                            // then runs over the new data.
                                            this._FunktionViewModel.ReloadChildren();
                                            this._PersonViewModel.ReloadChildren();
                                            this._RechtstatsachenViewModel.ReloadChildren();
                                            this._ZweigniederlassungViewModel.ReloadChildren();
                                            this.Validate();
                                        }
                                        else
                                        {
                                            // After a failed merge, the excerpt data is removed
                                            // again and the cleaned Antrag is renamed and
                                            // committed. Only then is the parse error shown.
                                            VivaFbAntragLogic.RemoveAuszugFromAntrag(Antrag);
                                            Antrag.UpdateObjectName();
                                            this.CommitObject();
                                            LxApp.Instance.UserInteraction.ShowMessageBox(parsingError
                                                , ErvFirmenbuchRes.IWGAuszugParsingError
                                                , MessageBoxButton.OK, LxMessageBoxImage.Warning);
                                        }
                                    }
                                    else
                                    {
                                        LxApp.Instance.Navigation.Show(auszug, true);
                                    }
                                }
                                catch (Exception exc)
                                {
                                    // Exceptions from the merge or navigation are shown to the
                                    // user instead of propagating, so the progress bar below still
                                    // closes.
                                    LxApp.Instance.UserInteraction.ShowErrorBox(exc);
                                }

                                // Reached after both branches and after any caught exception.
                                progess.Close();
                            };

                            // Shows the requested number in the progress text, with an
                            // indeterminate bar.
                            progess.Text = $@"{auszug.Nummer} wird abgefragt...";
                            progess.IsIndeterminate = true;
                            progess.Show();

                            // Starts the request for the current user. Its outcome is handled only
                            // through the callback above.
                            ExcerptRequester.StartExcerptRequest(auszug,
                                LxApp.Instance.UsersAndRights.CurrentUser.Id, true, callback);
                        },
                            o =>
                        {
                            // Disabled once the Antrag is complete or an excerpt has already been
                            // requested. It is enabled only for the application types that refer
                            // to an existing company (change and deletion): they need its register
                            // number and the stored excerpt; a new entry has neither.
                            if (VivaFbAntragLogic.AntragComplete(Antrag))
                            {
                                return false;
                            }

                            // The pattern match also rejects a null or differently typed
                            // Schriftsatz.
                            if (this.Schriftsatz is VivaFbAntrag antrag)
                            {
                                if (VivaFbAntragLogic.AuszugRequested(antrag))
                                {
                                    return false;
                                }

                                // Aenderung or Loeschung enables the command. None and any other
                                // value fall through to false.
                                if (antrag.AntragArt is VivaAntragArt.Aenderung or VivaAntragArt.Loeschung)
                                {
                                    return true;
                                }
                            }

                            return false;
                        });

                    // Ties the enable predicate to AntragArt, Firmenwortlaut and State.
                    _IWGExcerptCommand.DependsOn(nameof(VivaFbAntrag.AntragArt), nameof(VivaFbAntrag.Firmenwortlaut), nameof(State));

                    if ((Application.Current.Resources.Contains(IWGExcerptCommandIconKey) && Application.Current.Resources.Contains(IWGExcerptCommandHoverIconKey)))
                    {
                        ImageSource icon = Application.Current.Resources[IWGExcerptCommandIconKey] as ImageSource;
                        _IWGExcerptCommand.ImageSource = icon;

                        ImageSource hVer = Application.Current.Resources[IWGExcerptCommandHoverIconKey] as ImageSource;
                        _IWGExcerptCommand.HoverImageSource = hVer;

                        _IWGExcerptCommand.IsImageVisible = true;
                    }

                    _IWGExcerptCommand.IsHighlighted = true;
                }
                return this._IWGExcerptCommand;
            }
        }

        /// <summary>Gets the Reset Antrag command.</summary>
        public ToolbarCommand ResetAntragCommand
        {
            // Built once on first access and cached, like the other commands.
            get
            {
                if (_ResetAntragCommand == null)
                {
                    _ResetAntragCommand = new ToolbarCommand(this, ErvFirmenbuchRes.ResetAntrag,
                        (object o) =>
                        {
                            // Reset asks with a question icon, and only Yes proceeds.
                            if (LxApp.Instance.UserInteraction.ShowMessageBox(
                                ErvFirmenbuchRes.ResetAntragMessage,
                                ErvFirmenbuchRes.ResetAntragMessageCaption,
                                MessageBoxButton.YesNo, LxMessageBoxImage.Question) != MessageBoxResult.Yes)
                            {
                                return;
                            }
                            // After the model is reset, Update refreshes the bound values. The
                            // four collections then rebuild their rows, because their old rows
                            // came from the lists before the reset.
                            VivaFbAntragLogic.ResetAntrag(Antrag);
                            this.Update();
                            this._FunktionViewModel.ReloadChildren();
                            this._PersonViewModel.ReloadChildren();
                            this._RechtstatsachenViewModel.ReloadChildren();
                            this._ZweigniederlassungViewModel.ReloadChildren();
                        },
                        o =>
                        {
                            // Disabled for a complete Antrag. Otherwise it is enabled only when
                            // Firmenwortlaut has non-blank text.
                            if (VivaFbAntragLogic.AntragComplete(Antrag))
                            {
                                return false;
                            }
                            return !string.IsNullOrWhiteSpace(Antrag?.Firmenwortlaut);
                        });

                    // Ties the enable predicate to Firmenwortlaut and State. No highlight is set
                    // for this command, unlike the others.
                    _ResetAntragCommand.DependsOn(nameof(VivaFbAntrag.Firmenwortlaut), nameof(State));

                    if ((Application.Current.Resources.Contains(ResetAntragCommandIconKey) && Application.Current.Resources.Contains(ResetAntragCommandHoverIconKey)))
                    {
                        ImageSource icon = Application.Current.Resources[ResetAntragCommandIconKey] as ImageSource;
                        _ResetAntragCommand.ImageSource = icon;

                        ImageSource hVer = Application.Current.Resources[ResetAntragCommandHoverIconKey] as ImageSource;
                        _ResetAntragCommand.HoverImageSource = hVer;

                        _ResetAntragCommand.IsImageVisible = true;
                    }
                }
                return this._ResetAntragCommand;
            }
        }

        /// <summary>Gets the VivaCheck command.</summary>
        public ToolbarCommand VivaCheckCommand
        {
            // Built once on first access and cached. The execute action is async, so it awaits the
            // serializer and dispatcher calls below.
            get
            {
                if (_VivaCheckCommand == null)
                {
                    _VivaCheckCommand = new ToolbarCommand(this, ErvFirmenbuchRes.VivaCheck,
                        async (object o) =>
                        {
                            // If an earlier check succeeded, the user is asked before rechecking.
                            // Declining keeps the earlier result and its messages.
                            if (this.Antrag.ValidationSuccessful)
                            {
                                if (LxApp.Instance.UserInteraction.ShowMessageBox(
                                    ErvFirmenbuchRes.RevalidateAntragMessage,
                                    ErvFirmenbuchRes.RevalidateAntragCaption,
                                    MessageBoxButton.YesNo, LxMessageBoxImage.Question) != MessageBoxResult.Yes)
                                {
                                    return;
                                }
                            }

                            // The stored success flag and messages are cleared before local
                            // validation. An abort below therefore leaves the Antrag marked as not
                            // successfully validated.
                            this.Antrag.ValidationSuccessful = false;
                            this.Antrag.ValidationMessage.Clear();
                            this.Validate();

                            // Warnings alone let the check continue. Any Error or FatalError
                            // aborts before the serializer step, without a progress bar.
                            if (!ValidationResult.IsSuccess)
                            {
                                if (ValidationResult.Errors.Any(a => a.Severity == ValidationState.Error
                                    || a.Severity == ValidationState.FatalError))
                                {
                                    return;
                                }
                            }

                            // The progress bar opens only after local validation has passed.
                            IProgressBar progess =
                                LxApp.Instance.ProgressInformation.CreateProgressBar();

                            progess.Text = @"Validiere...";
                            progess.IsIndeterminate = true;
                            progess.Show();
                            try
                            {
                                // The sender code tells whether a test server is meant, and the
                                // app id is resolved from the Schriftsatz's runtime type.
                                ErvCodeData erv = ErvCodeData.GetErvCodeDataFromCode(Schriftsatz.SenderCode);
                                Guid appId = ErvAppVersionManager.Instance.GetAppIdForObjectType(Schriftsatz.GetType());
                                // The test version is used only when the Antrag is not
                                // BraleMexCompat and the sender code points to a test server.
                                var appVer = ErvAppVersionManager.Instance.GetVersionInfo(appId, testSystem: !Antrag.BraleMexCompat && erv.IsTestServer);
                                // Serializer info is looked up for the chosen version and the
                                // Schriftsatz type. If the created serializer lacks
                                // IErvPrepareSerializer, a NotImplementedException is thrown, and
                                // the catch below shows it to the user.
                                var createdSerializer = ErvAppVersionManager.Instance.GetSerializerInfo(appVer.Id, Schriftsatz.GetType())
                                    .CreateSerializer();
                                var serializer = createdSerializer as Garnodex.ERV.Serializers.IErvPrepareSerializer;

                                if (serializer == null)
                                {
                                    throw new NotImplementedException($"{createdSerializer.GetType()} does not implement {nameof(Garnodex.ERV.Serializers.IErvPrepareSerializer)}");
                                }

                                // This call is awaited, so the progress bar stays open until the
                                // validate-and-prepare step ends or throws.
                                await serializer.ValidateAndPrepareAsync(Schriftsatz);

                                // The commit goes through the dispatcher, so it runs on the UI
                                // thread whichever thread resumed after the await.
                                await InvokeOnDispatcher.InvokeAsync(() => ObjectLogic.Commit(Schriftsatz, this));

                                // The child named Visualisierung is refreshed only if it is a
                                // VivaValidationResultViewModel, but it becomes the active child
                                // in either case. If there is no such child, nothing changes.
                                var group = this.Children.FirstOrDefault(_ => _.Name == "Visualisierung");
                                if (group != null)
                                {
                                    if (group is VivaValidationResultViewModel validationVm)
                                    {
                                        validationVm.UpdateView();
                                    }
                                    this.ActiveChild = group;
                                }
                            }
                            catch (Exception exc)
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(exc);
                            }
                            finally
                            {
                                // The finally closes the progress bar on success and on error
                                // alike.
                                progess.Close();
                            }

                            // Runs after both success and a caught error, so the displayed
                            // validation reflects the Antrag as it now stands.
                            this.Validate();
                        },
                            o =>
                        {
                            // The check is enabled only for a present, incomplete Antrag with
                            // FirmenArt and AntragArt both set and a non-blank Firmenwortlaut. Any
                            // one missing disables it.
                            if (Antrag == null
                                || VivaFbAntragLogic.AntragComplete(Antrag)
                                || Antrag.FirmenArt == VivaFirmenArt.None
                                || Antrag.AntragArt == VivaAntragArt.None
                                || string.IsNullOrWhiteSpace(Antrag.Firmenwortlaut))
                            {
                                return false;
                            }

                            return true;
                        });

                    // These are the same four properties the enable predicate reads, so a change
                    // to any of them re-queries it.
                    _VivaCheckCommand.DependsOn(nameof(VivaFbAntrag.FirmenArt), nameof(VivaFbAntrag.Firmenwortlaut)
                        , nameof(VivaFbAntrag.AntragArt), nameof(State));

                    if ((Application.Current.Resources.Contains(VivaCheckCommandIconKey) && Application.Current.Resources.Contains(VivaCheckCommandHoverIconKey)))
                    {
                        ImageSource icon = Application.Current.Resources[VivaCheckCommandIconKey] as ImageSource;
                        _VivaCheckCommand.ImageSource = icon;

                        ImageSource hVer = Application.Current.Resources[VivaCheckCommandHoverIconKey] as ImageSource;
                        _VivaCheckCommand.HoverImageSource = hVer;

                        _VivaCheckCommand.IsImageVisible = true;
                    }
                    _VivaCheckCommand.IsHighlighted = true;
                }
                return this._VivaCheckCommand;
            }
        }

        /// <summary>Gets the CopyRows command.</summary>
        public ToolbarCommand CopyRowsCommand
        {
            // Built once on first access and cached.
            get
            {
                if (_CopyRowsCommand == null)
                {
                    _CopyRowsCommand = new ToolbarCommand(
                        this, 
                        ErvFirmenbuchRes.CopyRows,
                        (object o) =>
                    {
                        // Centering arithmetic. For an Ueberschrift of 20 characters, lineLen = 40
                        // - 10 = 30, and PadLeft(30 + 10) pads it to 40 columns, which means 20
                        // leading spaces. The Sachverhalt heading reuses this lineLen, so a
                        // heading of 10 characters gets PadLeft(35), which means 25 leading
                        // spaces.
                        int lineLen = 40 - (this.Antrag.Ueberschrift.Length / 2);

                        StringBuilder sb = new StringBuilder();
                        // Output order: the check-digit line, a blank line, an optional
                        // Sachverhalt block, the centered heading, the excerpt header, an 80-dash
                        // rule, then the excerpt text with no trailing newline.
                        sb.AppendFormat("Prüfziffer: {0}", this.Antrag.PruefsummeAuszugPdf);
                        sb.AppendLine();
                        sb.AppendLine();
                        if (!string.IsNullOrWhiteSpace(this.Antrag.AuszugSachverhaltUeberschrift))
                        {
                            sb.AppendLine(this.Antrag.AuszugSachverhaltUeberschrift.PadLeft(lineLen + (this.Antrag.AuszugSachverhaltUeberschrift.Length / 2)));
                            sb.AppendLine();
                        }
                        if (!string.IsNullOrWhiteSpace(this.Antrag.AuszugSachverhalt))
                        {
                            sb.AppendLine(this.Antrag.AuszugSachverhalt);
                        }
                        // The dashed divider after the Sachverhalt block appears when either the
                        // heading or the text is non-blank.
                        if (!string.IsNullOrWhiteSpace(this.Antrag.AuszugSachverhalt) || !string.IsNullOrWhiteSpace(this.Antrag.AuszugSachverhaltUeberschrift))
                        {
                            sb.AppendLine(string.Empty.PadLeft(80, '-'));
                        }

                        sb.AppendLine(this.Antrag.Ueberschrift.PadLeft(lineLen + (this.Antrag.Ueberschrift.Length / 2)));
                        sb.AppendLine();
                        sb.AppendLine(this.Antrag.Auszugkopf);
                        sb.AppendLine(String.Empty.PadLeft(80, '-'));
                        sb.Append(this.Antrag.AuszugText);

                        // The popup appears only when the clipboard call reports success. A failed
                        // copy gives no feedback here.
                        if (ClipboardAccess.CopyToClipboard(sb.ToString()))
                        {
                            LxApp.Instance.TrayServer.ShowPopup("Der Antragstext wurde in die Zwischenablage kopiert", "talravo5", 4000);
                        }
                    },
                        o =>
                        {
                            // Without BraleMexCompat, copying also requires an incomplete Antrag.
                            // With BraleMexCompat, copying needs only excerpt text, even on a
                            // complete Antrag.
                            return Antrag != null && !Antrag.BraleMexCompat
                                    ? !VivaFbAntragLogic.AntragComplete(Antrag) && !string.IsNullOrWhiteSpace(this.Antrag?.AuszugText)
                                    : !string.IsNullOrWhiteSpace(this.Antrag?.AuszugText);
                        });

                    // Only AuszugText is registered as a dependency, although the predicate also
                    // reads BraleMexCompat and completion.
                    _CopyRowsCommand.DependsOn(nameof(VivaFbAntrag.AuszugText));

                    if ((Application.Current.Resources.Contains(CopyRowsCommandIconKey) && Application.Current.Resources.Contains(CopyRowsCommandHoverIconKey)))
                    {
                        ImageSource icon = Application.Current.Resources[CopyRowsCommandIconKey] as ImageSource;
                        _CopyRowsCommand.ImageSource = icon;

                        ImageSource hVer = Application.Current.Resources[CopyRowsCommandHoverIconKey] as ImageSource;
                        _CopyRowsCommand.HoverImageSource = hVer;

                        _CopyRowsCommand.IsImageVisible = true;
                    }
                    _CopyRowsCommand.IsHighlighted = true;
                }
                return this._CopyRowsCommand;
            }
        }

        #endregion

        #region Method

        /// <summary>Called when [property changed].</summary>
        /// <param name="propName">Name of the property.</param>
        protected override void OnPropertyChanged(string propName)
        {
            // The base class handles the change first. The cases below add behaviour on top of
            // that.
            base.OnPropertyChanged(propName);

            switch (propName)
            {
                case nameof(VivaFbAntrag.Owner):
                    // On an Owner change, the owning folder's Fn fills the Antrag's Fn only when
                    // the Antrag has none yet, so a number already entered is not overwritten.
                    // Without an owner, folder is null and nothing happens.
                    FolderExtension folder = this.TypedObject.Owner != null ? this.TypedObject.Owner.Object.Extension<FolderExtension>() : null;
                    if (!string.IsNullOrWhiteSpace(folder?.Fn) && string.IsNullOrWhiteSpace(this.TypedObject.Fn))
                    {
                        this.TypedObject.Fn = folder.Fn;
                    }
                    break;
                // After an LxObject change on a successfully validated Antrag, the check button
                // loses its highlight. This access creates the command if it does not exist yet,
                // and nothing here sets the highlight back.
                case nameof(LxObject):
                    if (Antrag?.ValidationSuccessful == true)
                    {
                        VivaCheckCommand.IsHighlighted = false;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion Method
    }
}
