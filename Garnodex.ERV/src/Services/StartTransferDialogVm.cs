/*
 * Holds the state of a resizable dialog where the user picks ERV codes and chooses which incoming,
 * confirmation and outgoing message work to include for them. DoUpdate is the central refresh. It
 * fills the code list once, recomputes the code warning and header, rebuilds the two grid filter
 * expressions from the checked codes and queues the per-section summaries on the dispatcher.
 * UpdateIncomingMessages, UpdateConfirmations and UpdateOutgoingMessages each rebuild one
 * section's header text and rights warning from the current selections. Property setters and the
 * CollectionChanged handlers of the selection collections trigger these helpers as well. On the
 * first refresh, the Initialize* properties replace the default preselection when they are filled.
 * CanClose and CheckConfigOk accept Ok only with at least one code, at least one action and
 * certificates that report no errors.
 */
using Garnodex.Base.Dialogs;
using Garnodex.BaseEntities;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;

namespace Garnodex.ERV.Services
{
  public class StartTransferDialogVm : DialogViewModelBase
  {
    public StartTransferDialogVm()
    {
      Title = ErvRes.StartTransferDialogTitle;
      // Makes the first DoUpdate apply the initial preselections for the incoming option and both
      // message lists. DoUpdate clears this flag at its end.
      _FirstUpdate = true;
    }

    /// <summary>
    /// Reentrancy guard for DoUpdate. Setting properties during a refresh can lead back into
    /// Update, and this flag makes such a nested call return at once.
    /// </summary>
    bool _Updating;
    bool _FirstUpdate;

    /// <summary>
    /// Recomputes everything that depends on the code selection. The confirmation and outgoing
    /// summaries are not computed here directly; they are queued on the dispatcher, so they settle
    /// only after this method has returned.
    /// </summary>
    protected override void DoUpdate()
    {
      if (_Updating)
        return;
      _Updating = true;
      try
      {
        DialogVm.OkCaption = ErvRes.StartTransferDialogOkCaption;

        // The list is filled only while it is empty, so later refreshes keep the user's check
        // marks. If GetAllErvCodeIds yields nothing, the list stays empty and filling is tried
        // again on every refresh.
        if (ErvCodeList.Count == 0)
        {
          foreach (Guid ervCodeId in ErvCodeData.GetAllErvCodeIds())
          {
            var vm = new ErvCodeSelectionVm(new ErvCodeData(ervCodeId), this);
            // With a preset id list, only the listed codes are checked, even those with too few
            // rights. Without one, each code is checked unless it has too few rights. For example,
            // codes A, B, C where B has too few rights gives A and C checked.
            if (InitializeSelectionErvCodeIds.Count > 0)
              vm.IsChecked = InitializeSelectionErvCodeIds.Contains(ervCodeId);
            else
              vm.IsChecked = !vm.TooFewRights;
            ErvCodeList.Add(vm);
          }
        }

        var warning = new StringBuilder();
        // At most one kind of text ends up here. When the list is empty or nothing is checked, the
        // loop below adds no lines, so the warning is either a single status message or one line
        // per checked code that lacks rights.
        if (ErvCodeList.Count == 0)
          warning.Append(ErvRes.StartTransferDialogNoCodesWarning);
        else if (!ErvCodeList.Any(e => e.IsChecked))
          warning.Append(ErvRes.StartTransferDialogNoCodesSelected);

        foreach (var vm in ErvCodeList.Where(e => e.IsChecked && e.TooFewRights))
          warning.AppendLine(vm.RightsWarning);
        CodesRightsWarning = warning.ToString();

        // Snapshot of the checked codes. The counts, headers and filter expressions of this
        // refresh all use this list.
        var selectedCodes = ErvCodeList.Where(e => e.IsChecked).ToList();
        var i = selectedCodes.Count;
        AnyCodesSelected = i > 0;
        // Header example: 0 checked gives the no-selection text, 1 gives the singular text, and 3
        // formats the plural text with 3.
        if (i == 0)
          CodesHeaderText = ErvRes.StartTransferDialogNoCodesSelected;
        else if (i == 1)
          CodesHeaderText = ErvRes.StartTransferDialogCodesHeaderSg;
        else if (i > 1)
          CodesHeaderText = string.Format(ErvRes.StartTransferDialogCodesHeaderP1, i);

        // Incoming messages default to on unless InitializeReceiveIncomingMessages carries a
        // value. This is applied only on the first refresh, so a later choice by the user is kept.
        if (_FirstUpdate)
        {
          if (InitializeReceiveIncomingMessages.HasValue)
            IsIncomingMessagesChecked = InitializeReceiveIncomingMessages.Value;
          else
            IsIncomingMessagesChecked = true;
        }
        // Called explicitly because the setter above runs only on the first refresh, while the
        // incoming header also depends on which codes are checked.
        UpdateIncomingMessages();
        UpdateConfirmations();
        warning.Clear();

        // Deferred query over the snapshot list. It is enumerated whenever the expressions below
        // are evaluated, and it always reflects this refresh's checked codes.
        var selectedCodesStrings = selectedCodes.Select(c => c.ErvCode.SenderCode);
        // Confirmable messages are those not marked ToBeDeleted, in State.Sent, whose SenderCode
        // is passed through SqlIn with the selected sender codes. Assigning the property raises a
        // change notification.
        ConfirmableMessagesGridExpression = ExpressionToolbox.CreateExpression<Schriftsatz>(
          a => a.ObjectState != ObjectState.ToBeDeleted
            && a.State == State.Sent
            && a.SenderCode.SqlIn(selectedCodesStrings));
        if (_FirstUpdate)
        {
          // Queued with Background priority, so it runs only after the dispatcher has finished
          // higher-priority work already queued. It uses whatever ids ConfirmableMessagesAllIds
          // holds at that moment.
          InvokeOnDispatcher.BeginInvoke(
            () =>
            {
              // Suppresses UpdateConfirmations while each Add raises CollectionChanged, so the
              // summary is computed once after the loop instead of once per message.
              _UpdatingConfirmations = true;
              foreach (LxId id in ConfirmableMessagesAllIds)
              {
                // A non-empty preset list replaces the default rule. Only ids present both in the
                // preset and in ConfirmableMessagesAllIds are selected.
                if (InitializeSelectionConfirmableMessageIds.Count > 0)
                {
                  if (InitializeSelectionConfirmableMessageIds.Any(c => c == id))
                    SelectedConfirmableMessages.Add(id);
                }
                else
                {
                  var schriftsatz = LxApp.Instance.ObjectAccess.GetObject<Schriftsatz>(id);
                  // Default rule: select messages that have no responsible user or whose
                  // responsible user is the current user. Each id costs one object lookup.
                  if (schriftsatz.ResponsibleUser == null || schriftsatz.ResponsibleUser.Guid == LxApp.Instance.UsersAndRights.CurrentUser.Id)
                    SelectedConfirmableMessages.Add(id);
                }
              }
              _UpdatingConfirmations = false;
              // One recount after the bulk selection, now that the guard is released.
              UpdateConfirmations();
            },
            DispatcherPriority.Background);
        }
        else
        {
          // On later refreshes the selection is kept and only the summary is recomputed, after the
          // grid work queued so far.
          InvokeOnDispatcher.BeginInvoke(
            () =>
            {
              UpdateConfirmations();
            },
            DispatcherPriority.Background);
        }

        // Same filter as the confirmable one, but for messages in State.Approved.
        OutgoingMessagesGridExpression = ExpressionToolbox.CreateExpression<Schriftsatz>(
          a => a.ObjectState != ObjectState.ToBeDeleted
            && a.State == State.Approved
            && a.SenderCode.SqlIn(selectedCodesStrings));
        if (_FirstUpdate)
        {
          InvokeOnDispatcher.BeginInvoke(
            () =>
            {
              _UpdatingOutgoingMessages = true;
              foreach (LxId id in OutgoingMessagesAllIds)
              {
                if (InitializeSelectionOutgoingMessageIds.Count > 0)
                {
                  if (InitializeSelectionOutgoingMessageIds.Any(c => c == id))
                    SelectedOutgoingMessages.Add(id);
                }
                else
                {
                  var schriftsatz = LxApp.Instance.ObjectAccess.GetObject<Schriftsatz>(id);
                  // Finds the checked code with the message's sender code; the first match wins if
                  // several share one. Messages without a checked code are not preselected, and
                  // those whose type the user may not send are skipped.
                  var selectedCode = selectedCodes.Where(sc => sc.ErvCode.SenderCode == schriftsatz.SenderCode).Select(sc => sc.ErvCode).FirstOrDefault();
                  if (selectedCode != null)
                  {
                    if (selectedCode.UserMaySend(schriftsatz.GetType()))
                      SelectedOutgoingMessages.Add(id);
                  }
                }
              }
              _UpdatingOutgoingMessages = false;
              UpdateOutgoingMessages();
            },
            DispatcherPriority.Background);
        }
        else
        {
          // Later refreshes keep the outgoing selection and only recount it.
          InvokeOnDispatcher.BeginInvoke(
            () =>
            {
              UpdateOutgoingMessages();
            },
            DispatcherPriority.Background);
        }

        // Runs last so command availability sees the final AnyCodesSelected and selection state.
        UpdateCanExecute();
      }
      catch (Exception ex)
      {
        // Exceptions are logged and swallowed, so a failing refresh leaves the dialog open with
        // whatever state was reached.
        LxApp.TraceException(ex);
      }
      // Reset after the catch, so the guard is never left set by an exception. The first-update
      // preselection therefore runs only once, even if that first refresh failed.
      _FirstUpdate = false;
      _Updating = false;
    }

    public ObservableCollection<ErvCodeSelectionVm> ErvCodeList
    {
      get
      {
        if (_ErvCodeList == null)
          _ErvCodeList = new ObservableCollection<ErvCodeSelectionVm>();
        return _ErvCodeList;
      }
    }
    ObservableCollection<ErvCodeSelectionVm> _ErvCodeList;

    /// <summary>
    /// Created once over ErvCodeList, so the view reflects the same instances that DoUpdate checks
    /// and reads.
    /// </summary>
    public CollectionViewSource ErvCodeListViewSource
    {
      get
      {
        if (_ErvCodeListViewSource == null)
        {
          _ErvCodeListViewSource = new CollectionViewSource();
          _ErvCodeListViewSource.Source = ErvCodeList;
        }
        return _ErvCodeListViewSource;
      }
    }
    CollectionViewSource _ErvCodeListViewSource;

    public System.ComponentModel.ICollectionView ErvCodeListView
    {
      get
      {
        if (_ErvCodeListView == null)
        {
          // View can be null. In that case nothing is cached and the next get tries again; once
          // obtained, it is sorted ascending by Caption.
          _ErvCodeListView = ErvCodeListViewSource.View;
          if (_ErvCodeListView != null)
            _ErvCodeListView.SortDescriptions.Add(new SortDescription("Caption", ListSortDirection.Ascending));
        }
        return _ErvCodeListView;
      }
    }
    System.ComponentModel.ICollectionView _ErvCodeListView;

    #region Optionen-Gruppen

    /// <summary>
    /// Exactly one of the four Is*Expanded flags can be true, so the sections behave like an
    /// accordion. Every change re-notifies all four flags.
    /// </summary>
    public OptionGroup CurrentGroup
    {
      get { return _CurrentGroup; }
      set
      {
        _CurrentGroup = value;
        OnPropertyChanged(nameof(CurrentGroup));
        OnPropertyChanged(nameof(IsCodesExpanded));
        OnPropertyChanged(nameof(IsIncomingMessagesExpanded));
        OnPropertyChanged(nameof(IsConfirmationsExpanded));
        OnPropertyChanged(nameof(IsOutgoingMessagesExpanded));
      }
    }
    OptionGroup _CurrentGroup;

    public bool IsCodesExpanded
    {
      get { return CurrentGroup == OptionGroup.Codes; }
      // True opens this group. False closes only if this group is still current, so when another
      // expander opens and this one then reports false, the newly opened group stays open.
      set
      {
        if (value)
          CurrentGroup = OptionGroup.Codes;
        else if (CurrentGroup == OptionGroup.Codes)
          CurrentGroup = OptionGroup.None;
      }
    }

    public bool IsIncomingMessagesExpanded
    {
      get { return CurrentGroup == OptionGroup.IncomingMessages; }
      // Same rule as IsCodesExpanded for the incoming messages group.
      set
      {
        if (value)
          CurrentGroup = OptionGroup.IncomingMessages;
        else if (CurrentGroup == OptionGroup.IncomingMessages)
          CurrentGroup = OptionGroup.None;
      }
    }

public bool IsConfirmationsExpanded
    {
      get { return CurrentGroup == OptionGroup.Confirmations; }
      // Same rule as IsCodesExpanded for the confirmations group.
      set
      {
        if (value)
          CurrentGroup = OptionGroup.Confirmations;
        else if (CurrentGroup == OptionGroup.Confirmations)
          CurrentGroup = OptionGroup.None;
      }
    }

    public bool IsOutgoingMessagesExpanded
    {
      get { return CurrentGroup == OptionGroup.OutgoingMessages; }
      // Same rule as IsCodesExpanded for the outgoing messages group.
      set
      {
        if (value)
          CurrentGroup = OptionGroup.OutgoingMessages;
        else if (CurrentGroup == OptionGroup.OutgoingMessages)
          CurrentGroup = OptionGroup.None;
      }
    }

    #endregion

    #region Letzte Meldung

    public ParseMessageType LastMessageType
    {
      get { return _LastMessageType; }
      set
      {
        // Both setters re-notify IsLastMessageVisible, because it depends on both values.
        _LastMessageType = value;
        OnPropertyChanged(nameof(LastMessageType));
        OnPropertyChanged(nameof(IsLastMessageVisible));
      }
    }
    ParseMessageType _LastMessageType;

    public string LastMessage
    {
      get { return _LastMessage; }
      set
      {
        _LastMessage = value;
        OnPropertyChanged(nameof(LastMessage));
        OnPropertyChanged(nameof(IsLastMessageVisible));
      }
    }
    string _LastMessage;

    public bool IsLastMessageVisible
    {
      // Visible only when a type other than None is set and the text is not null or empty.
      get { return LastMessageType != ParseMessageType.None && !string.IsNullOrEmpty(LastMessage); }
    }

    #endregion

    #region Status der Codes

    public string CodesRightsWarning
    {
      get => _CodesRightsWarning;
      set
      {
        _CodesRightsWarning = value;
        OnPropertyChanged(nameof(CodesRightsWarning));
        OnPropertyChanged(nameof(IsCodesRightsWarningSet));
      }
    }
    string _CodesRightsWarning;

    public bool IsCodesRightsWarningSet
    {
      // Derived flag; CodesRightsWarning's setter raises its change notification. The same pattern
      // holds for the three rights warnings below.
      get { return !string.IsNullOrEmpty(CodesRightsWarning); }
    }

    #endregion

    #region Eingehende Meldungen

    public string IncomingMessagesRightsWarning
    {
      get => _IncomingMessagesRightsWarning;
      set
      {
        _IncomingMessagesRightsWarning = value;
        OnPropertyChanged(nameof(IncomingMessagesRightsWarning));
        OnPropertyChanged(nameof(IsIncomingMessagesRightsWarningSet));
      }
    }
    string _IncomingMessagesRightsWarning;

    public bool IsIncomingMessagesRightsWarningSet
    {
      get { return !string.IsNullOrEmpty(IncomingMessagesRightsWarning); }
    }

    #endregion

    #region Quittungen

    public string ConfirmationsRightsWarning
    {
      get => _ConfirmationsRightsWarning;
      set
      {
        _ConfirmationsRightsWarning = value;
        OnPropertyChanged(nameof(ConfirmationsRightsWarning));
        OnPropertyChanged(nameof(IsConfirmationsRightsWarningSet));
      }
    }
    string _ConfirmationsRightsWarning;

    public bool IsConfirmationsRightsWarningSet
    {
      get { return !string.IsNullOrEmpty(ConfirmationsRightsWarning); }
    }

    #endregion

    #region Ausgehende Meldungen

    public string OutgoingMessagesRightsWarning
    {
      get => _OutgoingMessagesRightsWarning;
      set
      {
        _OutgoingMessagesRightsWarning = value;
        OnPropertyChanged(nameof(OutgoingMessagesRightsWarning));
        OnPropertyChanged(nameof(IsOutgoingMessagesRightsWarningSet));
      }
    }
    string _OutgoingMessagesRightsWarning;

    public bool IsOutgoingMessagesRightsWarningSet
    {
      get { return !string.IsNullOrEmpty(OutgoingMessagesRightsWarning); }
    }

    #endregion

    #region Header-Texte

    public string CodesHeaderText
    {
      get => _CodesHeaderText;
      set
      {
        _CodesHeaderText = value;
        OnPropertyChanged(nameof(CodesHeaderText));
      }
    }
    string _CodesHeaderText;

    public string IncomingMessagesHeaderText
    {
      get => _IncomingMessagesHeaderText;
      set
      {
        _IncomingMessagesHeaderText = value;
        OnPropertyChanged(nameof(IncomingMessagesHeaderText));
      }
    }
    string _IncomingMessagesHeaderText;

    public string ConfirmationsHeaderText
    {
      get => _ConfirmationsHeaderText;
      set
      {
        _ConfirmationsHeaderText = value;
        OnPropertyChanged(nameof(ConfirmationsHeaderText));
      }
    }
    string _ConfirmationsHeaderText;

    public string OutgoingMessagesHeaderText
    {
      get => _OutgoingMessagesHeaderText;
      set
      {
        _OutgoingMessagesHeaderText = value;
        OnPropertyChanged(nameof(OutgoingMessagesHeaderText));
      }
    }
    string _OutgoingMessagesHeaderText;

    #endregion

    /// <summary>
    /// Set by DoUpdate from the checked-code count. CanClose and CheckConfigOk read it to refuse
    /// Ok.
    /// </summary>
    public bool AnyCodesSelected
    {
      get => _AnyCodesSelected;
      set
      {
        _AnyCodesSelected = value;
        OnPropertyChanged(nameof(AnyCodesSelected));
      }
    }
    bool _AnyCodesSelected;

    string _FolderCaption;
    public string FolderCaption
    {
      get
      {
        // Cached once non-empty. A null or empty result is fetched again on the next get.
        if (string.IsNullOrEmpty(_FolderCaption))
          _FolderCaption = BaseLogic.GetNiceTypeName<Folder>();
        return _FolderCaption;
      }
    }

    public bool IsIncomingMessagesChecked
    {
      get => _IsIncomingMessagesChecked;
      set
      {
        _IsIncomingMessagesChecked = value;
        OnPropertyChanged(nameof(IsIncomingMessagesChecked));
        // Toggling the option immediately rebuilds the incoming header and warning.
        UpdateIncomingMessages();
      }
    }
    bool _IsIncomingMessagesChecked;

    public bool IsConfirmationsChecked
    {
      get => _IsConfirmationsChecked;
      set
      {
        _IsConfirmationsChecked = value;
        OnPropertyChanged(nameof(IsConfirmationsChecked));
        // UpdateConfirmations returns at once while the bulk preselection guard is set.
        UpdateConfirmations();
      }
    }
    bool _IsConfirmationsChecked;

    public bool NoOutgoingMessages
    {
      get { return !AnyOutgoingMessages; }
    }

    public bool AnyOutgoingMessages
    {
      get => _AnyOutgoingMessages;
      set
      {
        // Notifies only on a real change, so repeated posts from the ids handler with the same
        // value stay silent.
        if (_AnyOutgoingMessages != value)
        {
          _AnyOutgoingMessages = value;
          OnPropertyChanged(nameof(AnyOutgoingMessages));
          OnPropertyChanged(nameof(NoOutgoingMessages));
        }
      }
    }
    bool _AnyOutgoingMessages;

    internal void ErvCodeSelectionChanged(ErvCodeSelectionVm ervCodeSelectionVm)
    {
      // Any code check change reruns the whole refresh; the argument is not used. If this arrives
      // while DoUpdate is running and reaches it again, the _Updating guard drops it.
      Update();
    }

    /// <summary>
    /// Counts checked codes whose user may receive, and adds one warning line per code that may
    /// not. Example: 3 checked with 1 lacking rights gives the plural header with 2 and one warning
    /// line. With no checked codes the count is 0, which shows the no-rights header.
    /// </summary>
    private void UpdateIncomingMessages()
    {
      if (IsIncomingMessagesChecked)
      {
        var selectedCodes = ErvCodeList.Where(e => e.IsChecked).ToList();

        var anyOk = 0;
        var rightsWarning = new StringBuilder();
        foreach (var ervCode in selectedCodes)
        {
          if (ervCode.ErvCode.UserMayReceive())
            anyOk++;
          else
            rightsWarning.AppendLine(string.Format(ErvRes.StartTransferDialogIncomingMessagesRightsWarningP1, ervCode.ErvCode));
        }
        IncomingMessagesRightsWarning = rightsWarning.ToString();

        if (anyOk == 0)
          IncomingMessagesHeaderText = ErvRes.StartTransferDialogIncomingMessagesHeaderNoRights;
        else if (anyOk == 1)
          IncomingMessagesHeaderText = ErvRes.StartTransferDialogIncomingMessagesHeaderSg;
        else
          IncomingMessagesHeaderText = string.Format(ErvRes.StartTransferDialogIncomingMessagesHeaderPlP1, anyOk);
      }
      else
      {
        // Switched off: the warning is cleared to null, which makes
        // IsIncomingMessagesRightsWarningSet false.
        IncomingMessagesRightsWarning = null;
        IncomingMessagesHeaderText = ErvRes.StartTransferDialogIncomingMessagesHeaderNotActive;
      }
    }

    /// <summary>
    /// Guard that makes UpdateConfirmations return early. The Background preselection in DoUpdate
    /// sets it while adding many ids.
    /// </summary>
    bool _UpdatingConfirmations;
    private void UpdateConfirmations()
    {
      if (_UpdatingConfirmations)
        return;
      _UpdatingConfirmations = true;
      try
      {
        var count = 0;
        var selectedCodes = ErvCodeList.Where(e => e.IsChecked).ToList();

        var codes = new Dictionary<string, int>();
        // Every selected message counts toward the total. A message is tallied as missing only
        // when a checked code matches its sender code and that code lacks the confirmation right
        // for the message type. Messages with no matching checked code count as fine.
        foreach (var id in SelectedConfirmableMessages)
        {
          var schriftsatz = LxApp.Instance.ObjectAccess.GetObject<Schriftsatz>(id, default(CachingOption));
          count++;
          var ervCode = selectedCodes.Where(sc => sc.ErvCode.SenderCode == schriftsatz.SenderCode).Select(sc => sc.ErvCode).FirstOrDefault();
          if (ervCode != null)
          {
            if (!ervCode.UserMayReceiveConfirmation(schriftsatz.GetType()))
            {
              // TryGetValue leaves missing at 0 for a new sender code, so the first shortfall
              // stores 1.
              codes.TryGetValue(ervCode.SenderCode, out var missing);
              codes[ervCode.SenderCode] = missing + 1;
            }
          }
        }
        // Example: 5 selected, 2 lacking rights under code A and 1 under B gives codes {A:2, B:1}
        // and anyOk 2, shown with the plural header. The result can never go below zero.
        var anyOk = count - codes.Values.Sum();
        if (anyOk == 0)
          ConfirmationsHeaderText = ErvRes.StartTransferDialogConfirmableMessagesHeaderNoSelection;
        else if (anyOk == 1)
          ConfirmationsHeaderText = ErvRes.StartTransferDialogConfirmableMessagesHeaderSg;
        else if (anyOk > 1)
          ConfirmationsHeaderText = string.Format(ErvRes.StartTransferDialogConfirmableMessagesHeaderP1, anyOk);
        var rightsWarning = new StringBuilder();
        // One warning line per sender code: the singular text for a single message, and the plural
        // text with the count otherwise. In the example, B gets the singular text and A the plural
        // text with 2.
        foreach (var code in codes.Keys)
        {
          if (codes[code] == 1)
            rightsWarning.AppendLine(string.Format(ErvRes.StartTransferDialogConfirmableMessagesRightsWarningSgP1, code));
          else if (codes[code] > 1)
            rightsWarning.AppendLine(string.Format(ErvRes.StartTransferDialogConfirmableMessagesRightsWarningPlP2, code, codes[code]));
        }
        ConfirmationsRightsWarning = rightsWarning.ToString();
      }
      catch (Exception ex)
      {
        LxApp.TraceException(ex);
      }
      // Reset after the catch, so a failure while loading a message does not leave the guard set.
      _UpdatingConfirmations = false;
    }

    /// <summary>
    /// Guard for UpdateOutgoingMessages. The Background preselection in DoUpdate sets it while
    /// adding many ids.
    /// </summary>
    bool _UpdatingOutgoingMessages;
    /// <summary>
    /// Mirrors UpdateConfirmations, but tests the send right for each message type and writes the
    /// outgoing header and warning.
    /// </summary>
    private void UpdateOutgoingMessages()
    {
      if (_UpdatingOutgoingMessages)
        return;
      _UpdatingOutgoingMessages = true;
      try
      {
        var count = 0;
        var selectedCodes = ErvCodeList.Where(e => e.IsChecked).ToList();

        var codes = new Dictionary<string, int>();
        foreach (var id in SelectedOutgoingMessages)
        {
          var schriftsatz = LxApp.Instance.ObjectAccess.GetObject<Schriftsatz>(id, default(CachingOption));
          count++;
          var ervCode = selectedCodes.Where(sc => sc.ErvCode.SenderCode == schriftsatz.SenderCode).Select(sc => sc.ErvCode).FirstOrDefault();
          if (ervCode != null)
          {
            if (!ervCode.UserMaySend(schriftsatz.GetType()))
            {
              codes.TryGetValue(ervCode.SenderCode, out var missing);
              codes[ervCode.SenderCode] = missing + 1;
            }
          }
        }
        var anyOk = count - codes.Values.Sum();
        if (anyOk == 0)
          OutgoingMessagesHeaderText = ErvRes.StartTransferDialogOutgoingMessagesHeaderNoSelection;
        else if (anyOk == 1)
          OutgoingMessagesHeaderText = ErvRes.StartTransferDialogOutgoingMessagesHeaderSg;
        else if (anyOk > 1)
          OutgoingMessagesHeaderText = string.Format(ErvRes.StartTransferDialogOutgoingMessagesHeaderP1, anyOk);
        var rightsWarning = new StringBuilder();
        foreach (var code in codes.Keys)
        {
          if (codes[code] == 1)
            rightsWarning.AppendLine(string.Format(ErvRes.StartTransferDialogOutgoingMessagesRightsWarningSgP1, code));
          else if (codes[code] > 1)
            rightsWarning.AppendLine(string.Format(ErvRes.StartTransferDialogOutgoingMessagesRightsWarningPlP2, code, codes[code]));
        }
        OutgoingMessagesRightsWarning = rightsWarning.ToString();
      }
      catch (Exception ex)
      {
        LxApp.TraceException(ex);
      }
      _UpdatingOutgoingMessages = false;
    }

    public override void Close(ClosingOption closingOption)
    {
      // Has to be empty!
    }

    /// <summary>
    /// Only Ok is checked; every other closing option is allowed.
    /// </summary>
    public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
    {
      if (closingOption == ClosingOption.Ok)
      {
        // With no code checked, Ok is refused silently, even when no interaction is possible.
        if (!AnyCodesSelected)
          return false;
        // Only when a message box can be shown are the action and certificate checks run. Without
        // interaction, a code selection alone is enough.
        if (interactionPossible)
          return CheckConfigOk();
      }
      return true;
    }

    private bool CheckConfigOk()
    {
      if (!AnyCodesSelected)
      {
        LxApp.Instance.UserInteraction.ShowMessageBox("Bitte wählen Sie mindestens einen ERV-Code!", "Ungültige Auswahl", MessageBoxButton.OK, LxMessageBoxImage.Warning);
        return false;
      }
      // Needs at least one action: a selected confirmation, a selected outgoing message or the
      // incoming option.
      if (SelectedConfirmableMessages.Count <= 0 && SelectedOutgoingMessages.Count <= 0 && !IsIncomingMessagesChecked)
      {
        LxApp.Instance.UserInteraction.ShowMessageBox("Bitte wählen Sie eine Aktion!", "Ungültige Auswahl", MessageBoxButton.OK, LxMessageBoxImage.Warning);
        return false;
      }
      if (AnyCodesSelected)
      {
        var fehler = new StringBuilder();
        foreach (var ervCodeSelection in ErvCodeList.Where(e => e.IsChecked))
        {
          // Asks each checked code for its certificate and collects the errors under a heading
          // with that code.
          var ervResult = ervCodeSelection.ErvCode.GetX509Certificate(out _);
          // When Errors is null, the null-conditional yields null, and null > 0 is false, so such
          // a code adds nothing.
          if (ervResult.Errors?.Count() > 0)
          {
            fehler.AppendFormat("ERV-Code: {0}", ervCodeSelection.ErvCode.Code);
            foreach (var error in ervResult.Errors)
            {
              fehler.AppendLine();
              fehler.AppendFormat("• {0}", error.Message);
            }
          }
        }
        // All certificate errors of all checked codes appear in one message box, and Ok is
        // refused.
        if (fehler.Length > 0)
        {
          LxApp.Instance.UserInteraction.ShowMessageBox(fehler.ToString(), "Ungültige Auswahl", MessageBoxButton.OK, LxMessageBoxImage.Warning);
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Fixed preferred size of 800 by 500; the dialog can be resized.
    /// </summary>
    public override double PreferredWidth
    {
      get { return 800; }
    }

    public override double PreferredHeight
    {
      get { return 500; }
    }

    public override bool Resizeable
    {
      get { return true; }
    }


    #region OutgoingMessages

    public System.Linq.Expressions.Expression OutgoingMessagesGridExpression
    {
      get => _OutgoingMessagesGridExpression;
      set
      {
        _OutgoingMessagesGridExpression = value;
        OnPropertyChanged(nameof(OutgoingMessagesGridExpression));
      }
    }
    System.Linq.Expressions.Expression _OutgoingMessagesGridExpression;

    /// <summary>
    /// Created on first access and hooked, so each Add or Remove recomputes the outgoing summary
    /// unless the bulk guard is set.
    /// </summary>
    public ObservableCollection<LxId> SelectedOutgoingMessages
    {
      get
      {
        if (_SelectedOutgoingMessages == null)
        {
          _SelectedOutgoingMessages = new ObservableCollection<LxId>();
          _SelectedOutgoingMessages.CollectionChanged += SelectedOutgoingMessages_CollectionChanged;
        }
        return _SelectedOutgoingMessages;
      }
    }
    ObservableCollection<LxId> _SelectedOutgoingMessages;

    private void SelectedOutgoingMessages_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      UpdateOutgoingMessages();
    }

    /// <summary>
    /// This collection is filled from outside this class. The first-refresh preselection iterates
    /// over its contents at the time it runs.
    /// </summary>
    public ObservableCollection<LxId> OutgoingMessagesAllIds
    {
      get
      {
        if (_OutgoingMessagesAllIds == null)
        {
          _OutgoingMessagesAllIds = new ObservableCollection<LxId>();
          _OutgoingMessagesAllIds.CollectionChanged += OutgoingMessagesAllIds_CollectionChanged;
        }
        return _OutgoingMessagesAllIds;
      }
    }
    ObservableCollection<LxId> _OutgoingMessagesAllIds;

    private void OutgoingMessagesAllIds_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      // The flag is recomputed from the whole collection on the dispatcher, so several queued
      // posts all settle on its final state.
      InvokeOnDispatcher.BeginInvoke(
        () =>
        {
          AnyOutgoingMessages = OutgoingMessagesAllIds.Any();
        });
    }

    #endregion

    #region Confirmations

    /// <summary>
    /// Unlike AnyOutgoingMessages, this setter notifies on every assignment, even when the value is
    /// unchanged.
    /// </summary>
    public bool AnyConfirmableMessages
    {
      get { return _AnyConfirmableMessages; }
      set
      {
        _AnyConfirmableMessages = value;
        OnPropertyChanged(nameof(AnyConfirmableMessages));
        OnPropertyChanged(nameof(NoConfirmableMessages));
      }
    }
    bool _AnyConfirmableMessages;

    public bool NoConfirmableMessages
    {
      get { return !AnyConfirmableMessages; }
    }

    /// <summary>
    /// Lazily created and hooked so that AnyConfirmableMessages follows its contents. The
    /// first-refresh preselection reads from it.
    /// </summary>
    public ObservableCollection<LxId> ConfirmableMessagesAllIds
    {
      get
      {
        if (_ConfirmableMessagesAllIds == null)
        {
          _ConfirmableMessagesAllIds = new ObservableCollection<LxId>();
          _ConfirmableMessagesAllIds.CollectionChanged += ConfirmableMessagesAllIds_CollectionChanged;
        }
        return _ConfirmableMessagesAllIds;
      }
    }
    ObservableCollection<LxId> _ConfirmableMessagesAllIds;

    private void ConfirmableMessagesAllIds_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      // Recomputed from the whole collection, so the last post wins.
      InvokeOnDispatcher.BeginInvoke(
        () =>
        {
          AnyConfirmableMessages = ConfirmableMessagesAllIds.Any();
        });
    }

    public System.Linq.Expressions.Expression ConfirmableMessagesGridExpression
    {
      get => _ConfirmableMessagesGridExpression;
      set
      {
        _ConfirmableMessagesGridExpression = value;
        OnPropertyChanged(nameof(ConfirmableMessagesGridExpression));
      }
    }
    System.Linq.Expressions.Expression _ConfirmableMessagesGridExpression;

    /// <summary>
    /// Each Add or Remove recomputes the confirmation summary unless the bulk guard is set.
    /// </summary>
    public ObservableCollection<LxId> SelectedConfirmableMessages
    {
      get
      {
        if (_SelectedConfirmableMessages == null)
        {
          _SelectedConfirmableMessages = new ObservableCollection<LxId>();
          _SelectedConfirmableMessages.CollectionChanged += SelectedConfirmableMessages_CollectionChanged;
        }
        return _SelectedConfirmableMessages;
      }
    }
    ObservableCollection<LxId> _SelectedConfirmableMessages;

    private void SelectedConfirmableMessages_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      UpdateConfirmations();
    }

    #endregion

    /// <summary>
    /// Wird benutzt, um die Vorauswahl der ERV Codes beim ersten Update festzulegen.
    /// </summary>
    public List<Guid> InitializeSelectionErvCodeIds
    {
      // An empty list means the default rule in DoUpdate. Entries take effect only if they are
      // added before the code list is filled.
      get
      {
        if (_InitializeSelectionErvCodeIds == null)
          _InitializeSelectionErvCodeIds = new List<Guid>();
        return _InitializeSelectionErvCodeIds;
      }
    }
    List<Guid> _InitializeSelectionErvCodeIds;

    /// <summary>
    /// Wird benutzt, um die Vorauswahl der Quittungen beim ersten Update festzulegen.
    /// </summary>
    public List<LxId> InitializeSelectionConfirmableMessageIds
    {
      // Read only by the first-refresh preselection. An empty list falls back to the
      // responsible-user rule.
      get
      {
        if (_InitializeSelectionConfirmableMessageIds == null)
          _InitializeSelectionConfirmableMessageIds = new List<LxId>();
        return _InitializeSelectionConfirmableMessageIds;
      }
    }
    List<LxId> _InitializeSelectionConfirmableMessageIds;

    /// <summary>
    /// Wird benutzt, um die Vorauswahl der ausgehenden Meldungen beim ersten Update festzulegen.
    /// </summary>
    public List<LxId> InitializeSelectionOutgoingMessageIds
    {
      // Read only by the first-refresh preselection. An empty list falls back to the send-right
      // rule.
      get
      {
        if (_InitializeSelectionOutgoingMessageIds == null)
          _InitializeSelectionOutgoingMessageIds = new List<LxId>();
        return _InitializeSelectionOutgoingMessageIds;
      }
    }
    List<LxId> _InitializeSelectionOutgoingMessageIds;

    /// <summary>
    /// Wird benutzt, um die Vorauswahl beim Abrufen der Posteingang beim ersten Update festzulegen.
    /// </summary>
    public bool? InitializeReceiveIncomingMessages
    {
      // Null leaves the incoming option on by default; the value is read only on the first
      // refresh.
      get { return _InitializeReceiveIncomingMessages; }
      set { _InitializeReceiveIncomingMessages = value; }
    }
    bool? _InitializeReceiveIncomingMessages;
  }
}
