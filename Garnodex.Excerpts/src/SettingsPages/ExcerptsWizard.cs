/*
 * Drives a settings wizard: start page, excerpt provider choice page, zero or more provider
 * credentials pages, then a last page. GotoNext and GotoPrevious move CurrentPage, whose setter
 * raises the navigation flags. Leaving the provider choice page reads the stored provider of every
 * excerpt group for the chosen Scope and UserId and rebuilds the credentials pages for the
 * providers found. Leaving a credentials page runs that provider's login action. InitData can name
 * the groups that need configuring, which changes how missing providers and failed logins are
 * handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.SettingsPages
{
  public class ExcerptsWizard : Garnodex.Base.ViewModelBase, ISettingsWizardController
  {
    private object _InitData;
    public object InitData
    {
      get
      {
        return _InitData;
      }
      set
      {
        _InitData = value;
      }
    }

    /// <summary>
    /// Null when InitData is not an ExcerptsWizardInitData; every use checks for null first.
    /// </summary>
    protected ExcerptsWizardInitData ExcerptsInitData
    {
      get
      {
        return (_InitData as ExcerptsWizardInitData);
      }
    }

    private SettingsWizardPageInfo _CurrentPage;
    protected SettingsWizardPageInfo CurrentPage
    {
      get
      {
        return _CurrentPage;
      }

      // Only the three navigation flags are raised, not CurrentPage itself.
      set
      {
        _CurrentPage = value;
        OnPropertyChanged(() => this.IsPreviousPossible);
        OnPropertyChanged(() => this.IsNextPossible);
        OnPropertyChanged(() => this.IsFinishPossible);
      }
    }

    // pages ...
    private SettingsWizardPageInfoView _StartPage;
    protected SettingsWizardPageInfoView StartPage { get { return _StartPage; } }

    private SettingsWizardPageInfoGroup _ChooseProviderPage;
    protected SettingsWizardPageInfoGroup ChooseProviderPage { get { return _ChooseProviderPage; } }

    private SettingsWizardPageInfoView _LastPage;
    protected SettingsWizardPageInfoView LastPage { get { return _LastPage; } }

    // may be enpty list if no providers with credentials are used
    private List<SettingsWizardPageInfoGroup> _CredentialsPages = new List<SettingsWizardPageInfoGroup>();
    protected List<SettingsWizardPageInfoGroup> CredentialsPages { get { return _CredentialsPages; } }

    /// <summary>
    /// Returns -1 for the start, choice and last pages, and for any group page not in the list.
    /// </summary>
    protected int IndexOfCredentialsPages(SettingsWizardPageInfo pageInfo)
    {
      int ret = -1;
      if (pageInfo is SettingsWizardPageInfoGroup && CredentialsPages.Contains(pageInfo as SettingsWizardPageInfoGroup))
      {
        ret = CredentialsPages.IndexOf(pageInfo as SettingsWizardPageInfoGroup);
      }
      return ret;
    }

    /// <summary>
    /// Static, so all wizard instances share the same definition.
    /// </summary>
    internal static Garnodex.Infrastructure.SettingsWizardDefinition _Definition;
    public Garnodex.Infrastructure.SettingsWizardDefinition Definition { get { return _Definition; } }

    private SettingsScopes _Scope = SettingsScopes.User;
    public SettingsScopes Scope
    {
      get
      {
        return _Scope;
      }
      set
      {
        _Scope = value;
        OnPropertyChanged(() => this.Scope);
      }
    }

    /// <summary>
    /// Null, or an empty Guid with User scope, makes the provider lookups fall back to the call
    /// without a user.
    /// </summary>
    private Guid? _UserId = null;
    public Guid? UserId
    {
      get
      {
        return _UserId;
      }
      set
      {
        _UserId = value;
        OnPropertyChanged(() => this.UserId);
      }
    }


    public ExcerptsWizard()
    {
      // CurrentPage stays null until Start, and no notification is raised here.
      _CurrentPage = null;
      _StartPage = new SettingsWizardPageInfoView(ExcerptsRes.SettingsWizardTitleStartPage, new ExcerptsWizardStartPage());
      _LastPage = new SettingsWizardPageInfoView(ExcerptsRes.SettingsWizardTitleLastPage, new ExcerptsWizardLastPage());
      _ChooseProviderPage = new SettingsWizardPageInfoGroup(ExcerptsRes.SettingsWizardTitleChooseProvider, Constants.ExcerptsProviderSettingsGroupId);
    }

    #region ISettingsWizardController implementation
    public bool IsPreviousPossible
    {
      get
      {
        bool ret = true;
        // True on every page but the start page, including before Start is called.
        if (CurrentPage == StartPage)
        {
          ret = false;
        }
        return ret;
      }
    }

    public bool IsNextPossible
    {
      get
      {
        bool ret = true;
        if (CurrentPage == LastPage)
        {
          ret = false;
        }

        return ret;
      }
    }

    public bool IsFinishPossible
    {
      get
      {
        return CurrentPage == LastPage;
      }
    }

    public SettingsWizardPageInfo Start()
    {
      CurrentPage = StartPage;
      return CurrentPage;
    }

    private void SetCurrentPageTo(SettingsWizardPageInfoGroup pageInfoGroup)
    {
      // A denied change leaves CurrentPage unchanged, so the caller gets the same page back and
      // only a warning is shown.
      if (LxApp.Instance.UsersAndRights.CurrentUser.MayChange(pageInfoGroup.GroupId))
      {
        CurrentPage = pageInfoGroup;
      }
      else
      {
        LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.ExcerptsWizardUserMayNotChangeGroup);
      }
    }

    /// <summary>
    /// Always returns CurrentPage, which stays the same whenever a check or message blocks the
    /// move.
    /// </summary>
    public SettingsWizardPageInfo GotoNext()
    {
      if (CurrentPage == StartPage)
      {
        SetCurrentPageTo(ChooseProviderPage);
      }
      else if (CurrentPage == ChooseProviderPage)
      {
        // what providers are used?
        Dictionary<Guid, ExcerptServiceProviderInfo> uProviders = new Dictionary<Guid, ExcerptServiceProviderInfo>();
        List<ExcerptServiceGroupInfo> missingProvider = new List<ExcerptServiceGroupInfo>();
        foreach (ExcerptServiceGroupInfo excerptGroup in ExcerptServiceRegistry.Instance.ExcerptServiceGroups)
        {
          string setting = excerptGroup.Id.ToString("N");
          Guid providerId = Guid.Empty;
          // Uses the per-user lookup only for a non-System scope with a UserId. For the User scope
          // the UserId must also be non-empty. Otherwise it falls back to the lookup without a user. System is
          // always added to the scope mask.
          if (Scope != SettingsScopes.System && UserId != null &&
             (Scope != SettingsScopes.User || UserId.Value != Guid.Empty))
          {
            providerId = LxApp.Instance.Settings.GetValue<Guid>(UserId.Value, Constants.ExcerptProviderSettingId, setting, Scope | SettingsScopes.System);
          }
          else
          {
            providerId = LxApp.Instance.Settings.GetValue<Guid>(Constants.ExcerptProviderSettingId, setting, Scope | SettingsScopes.System);
          }
          // we need service and its provider
          ExcerptServiceInfo serviceInfo = null;
          // An empty id means no provider is stored for this group, so no registry lookup is made.
          if (providerId != Guid.Empty)
          {
            serviceInfo = ExcerptServiceRegistry.Instance.GetServiceInfo(providerId);
          }
          if (serviceInfo != null)
          {
            // provider
            ExcerptServiceProviderInfo providerInfo = ExcerptServiceRegistry.Instance.ExcerptServiceProviders.Where((p) => (p.Id == serviceInfo.ProviderId)).FirstOrDefault();
            // Several groups using services of one provider yield a single entry.
            if (providerInfo != null && !uProviders.ContainsKey(providerInfo.Id))
            {
              uProviders[providerInfo.Id] = providerInfo;
            }
          }
          else if (ExcerptsInitData != null && ExcerptsInitData.ConfigurationNeededFor.Count > 0 && ExcerptsInitData.ConfigurationNeededFor.Contains(excerptGroup.Id))
          {
            // we need
            missingProvider.Add(excerptGroup);
          }
          else if (providerId == Guid.Empty)
          {
            // we need
            missingProvider.Add(excerptGroup);
          }
        }
        // The no-provider warning takes priority, so missing groups are not reported when no
        // provider was found at all.
        if (uProviders.Count == 0)
        {
          // should not be possible
          LxApp.Instance.UserInteraction.ShowWarningBox(ExcerptsRes.SettingsWizardMessageNoProvider);
        }
        else if (missingProvider.Count > 0)
        {
          LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(ExcerptsRes.SettingsWizardMessageMissingProviderP1,
            string.Join(", ", missingProvider.Select((sg) => (sg.Name)))));
        }
        else
        {
          // build new pages
          // remove credential pages not used
          List<Guid> pagesToRemove = CredentialsPages.Select((wp) => (wp.GroupId))
            .Except(uProviders.Values
              .Where((g) => (g.UserCredentialsSettingsGroups != null))
                .Select((g) => (g.UserCredentialsSettingsGroups.Value)))
                .ToList();
          List<Guid> missingCredentialPages = uProviders.Values
            .Where((g) => (g.UserCredentialsSettingsGroups != null))
            .Select((g) => (g.UserCredentialsSettingsGroups.Value))
            .Except(CredentialsPages.Select((wp) => (wp.GroupId))).ToList();
          // remove not needed pages
          foreach (Guid id in pagesToRemove)
          {
            // First cannot fail because each id was taken from CredentialsPages.
            CredentialsPages.Remove(CredentialsPages.Where((wp) => (wp.GroupId == id)).First());
          }
          //add missing
          foreach (Guid id in missingCredentialPages)
          {
            // The id came from uProviders, so a match exists; if two providers share one
            // credentials group, Except yields it once and the title uses the first provider.
            ExcerptServiceProviderInfo pInfo = uProviders.Values.Where((p) => (p.UserCredentialsSettingsGroups != null && p.UserCredentialsSettingsGroups.Value == id)).First();
            CredentialsPages.Add(new SettingsWizardPageInfoGroup(string.Format(ExcerptsRes.SettingsWizardTitleProviderCredentialsP1, pInfo.Name), id));
          }
          if (CredentialsPages.Count > 0)
          {
            // Only the first credentials page goes through the permission check; the fallback to
            // LastPage does not.
            SetCurrentPageTo(CredentialsPages[0]);
          }
          else
          {
            // if no providers with credentials, then go to last page
            CurrentPage = LastPage;
          }
        }
      }
      else
      {
        int found = IndexOfCredentialsPages(CurrentPage);
        // Start, last and null pages are excluded by the index check, so the method then returns
        // them unchanged.
        if (found >= 0)
        {
          bool gotoNext = true;
          SettingsWizardPageInfoGroup piGroup = CurrentPage as SettingsWizardPageInfoGroup;
          if (piGroup != null)
          {
            // first we need to find the provider for this group
            ExcerptServiceProviderInfo providerInfo = ExcerptServiceRegistry.Instance.ExcerptServiceProviders.Where(
              (p) => (p.UserCredentialsSettingsGroups != null && p.UserCredentialsSettingsGroups.Value == piGroup.GroupId)).FirstOrDefault();
            // give control to the provider
            if (providerInfo != null && providerInfo.LoginAction != null)
            {
              ExcerptServiceLoginParams lParam = new ExcerptServiceLoginParams();
              lParam.UserId = this.UserId;
              // System is added to the scope here as in the provider lookups; LoginOk and Message
              // are read back after the call.
              lParam.Scope = Scope | SettingsScopes.System;
              providerInfo.LoginAction(lParam);
              gotoNext = lParam.LoginOk;
              if (!gotoNext)
              {
                // we need to check, if we can simply go on if not logged in!

                // Special case: provider offering result source ... maybe not logged in, but configured
                bool canContinueWith = false;
                // services to a provider

                if (ExcerptsInitData != null && ExcerptsInitData.ConfigurationNeededFor.Count > 0)
                {
                  bool found4ExcerptId = false;
                  foreach (Guid efid in ExcerptsInitData.ConfigurationNeededFor)
                  {
                    string setting = efid.ToString("N");
                    Guid providerId = Guid.Empty;
                    if (Scope != SettingsScopes.System && UserId != null &&
                       (Scope != SettingsScopes.User || UserId.Value != Guid.Empty))
                    {
                      providerId = LxApp.Instance.Settings.GetValue<Guid>(UserId.Value, Constants.ExcerptProviderSettingId, setting, Scope | SettingsScopes.System);
                    }
                    else
                    {
                      providerId = LxApp.Instance.Settings.GetValue<Guid>(Constants.ExcerptProviderSettingId, setting, Scope | SettingsScopes.System);
                    }
                    // we need service and its provider
                    ExcerptServiceInfo serviceInfo = null;
                    if (providerId != Guid.Empty)
                    {
                      serviceInfo = ExcerptServiceRegistry.Instance.GetServiceInfo(providerId);
                    }
                    if (serviceInfo != null)
                    {
                      // provider
                      ExcerptServiceProviderInfo cpInfo = ExcerptServiceRegistry.Instance.ExcerptServiceProviders.Where((p) => (p.Id == serviceInfo.ProviderId)).FirstOrDefault();
                      if (cpInfo != null && cpInfo.Id == providerInfo.Id)
                      {
                        found4ExcerptId = true;
                        break;
                      }
                    }
                  }
                  if (!found4ExcerptId)
                  {
                    canContinueWith = true;
                  }
                }

                // gotoNext is still false here, so the wizard stays on this credentials page.
                if (!canContinueWith)
                {
                  LxApp.Instance.UserInteraction.ShowWarningBox(string.Format(ExcerptsRes.ProviderLoginFailedP1, lParam.Message));
                }
                else
                {
                  // select here if we continue
                  if (LxApp.Instance.UserInteraction.ShowMessageBox(
                    string.Format(ExcerptsRes.ProviderLoginFailedContinueP1, lParam.Message),
                    ExcerptsRes.ProviderLoginFailedContinueCaption,
                    MessageBoxButton.YesNo, LxMessageBoxImage.Question) == MessageBoxResult.Yes)
                  {
                    // Answering Yes to the continue question moves on. Answering No keeps this
                    // page.
                    gotoNext = true;
                  }
                }
              }
              else
              {
                // After a successful login this message is shown and gotoNext stays true.
                LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ExcerptsRes.ProviderLoginSuccessP1, providerInfo.Name),
                    ExcerptsRes.ProviderLoginSuccessCaption, MessageBoxButton.OK, LxMessageBoxImage.Information);
              }
            }
          }
          if (gotoNext)
          {
            // Later credentials pages pass the permission check; after the last one the wizard
            // moves straight to LastPage.
            if (found + 1 < CredentialsPages.Count)
            {
              SetCurrentPageTo(CredentialsPages[found + 1]);
            }
            else
            {
              CurrentPage = LastPage;
            }
          }
        }
      }
      return CurrentPage;
    }

    /// <summary>
    /// Moving back makes no permission check. On the start page, or before Start, nothing changes.
    /// </summary>
    public SettingsWizardPageInfo GotoPrevious()
    {
      // Computed before the branches; it is -1 for every page outside CredentialsPages, so only
      // the last two branches depend on it.
      int found = IndexOfCredentialsPages(CurrentPage);
      if (CurrentPage == ChooseProviderPage)
      {
        CurrentPage = StartPage;
      }
      else if (CurrentPage == LastPage && CredentialsPages.Count > 0)
      {
        CurrentPage = CredentialsPages[CredentialsPages.Count - 1]; ;
      }
      else if (CurrentPage == LastPage)
      {
        CurrentPage = ChooseProviderPage;
      }
      else if (found == 0)
      {
        CurrentPage = ChooseProviderPage;
      }
      else if (found > 0)
      {
        CurrentPage = CredentialsPages[found - 1]; ;
      }
      return CurrentPage;
    }

    public void Finish()
    {
    }

    public void Cancel()
    {
    }
    #endregion
  }
}
