/*
 * Builds the excerpt settings page model: one editable group per registered excerpt service group,
 * plus a list of profiles that set the service for every group at once. UpdateData rebuilds both
 * lists. The profile list holds an empty profile first, then one profile per distinct service
 * name, then two-name combinations. Setting ChosenProfile applies a profile to all groups. Each
 * group's provider choice is read, written and deleted through the base class settings calls,
 * keyed by the group id in "N" format.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.SettingsPages
{
  public class ExcerptsSettingsPageVm : SettingsPageViewModelBase
  {
    private IEnumerable<ExcerptServiceGroupInfo> _Groups;
    public IEnumerable<ExcerptServiceGroupInfo> Groups => _Groups;

    private IEnumerable<ExcerptServiceInfo> _Services;
    public IEnumerable<ExcerptServiceInfo> Services => _Services;

    public ExcerptsSettingsPageVm()
    {
      _Groups = ExcerptServiceRegistry.Instance.ExcerptServiceGroups;
      _Services = ExcerptServiceRegistry.Instance.ExcerptServices;
    }

    protected override void UpdateData()
    {
      AvailableProfiles.Clear();
      AvailableProfiles.Add(new ExcerptServiceProfile { Name = ExcerptsRes.EmptyExcerptProfileName } );
      // Assigned to the field rather than the property, so SetProfile does not run and the groups
      // keep their loaded choices; only the change notification is raised.
      _ChosenProfile = AvailableProfiles.FirstOrDefault();
      this.OnPropertyChanged(nameof(ChosenProfile));
      EditServiceGroups.Clear();
      Dictionary<string, int> serviceNameCount = new Dictionary<string, int>();
      foreach (var group in Groups)
      {
        EditServiceGroups.Add(new EditServiceGroup(this, group));
      }
      // search for profiles
      foreach (EditServiceGroup esGroup in EditServiceGroups)
      {
        foreach (AvailableService service in esGroup.AvailableServices)
        {
          // Placeholder ids and groups flagged ExcludedFromProfiles add neither counts nor
          // profiles.
          if (service.Id != Constants.ServiceNotUsedId && service.Id != Guid.Empty && !esGroup.Group.ExcludedFromProfiles)
          {
            if (!serviceNameCount.ContainsKey(service.Name))
              serviceNameCount[service.Name] = 0;
            serviceNameCount[service.Name]++;
            // every service is a potential profile
            if(!AvailableProfiles.Any((a) => (a.Name == service.Name)))
            {
              AvailableProfiles.Add(new ExcerptServiceProfile { Name = service.Name, ServiceNames = new List<string> { service.Name } });
            }
          }
        }
      }
      // add computed profiles
      var currentProfiles = AvailableProfiles.ToList();
      foreach (var cp in currentProfiles)
      {
          if (cp.ServiceNames != null)
          {
          foreach(var svp in currentProfiles.Where((a) => (a.Name != cp.Name)))
          {
            // The ServiceNames null test must come first: it skips the empty profile, whose name
            // is not a key in serviceNameCount. Example: A counted in 3 groups and B in 1 adds "A
            // - B" (1 <= 3) but not "B - A"; with equal counts both orders are added.
            if(svp.ServiceNames != null && serviceNameCount[svp.Name] <= serviceNameCount[cp.Name])
            { // all possible levels
              AvailableProfiles.Add(new ExcerptServiceProfile { Name = cp.Name + " - " + svp.Name, ServiceNames = new List<string> { cp.Name, svp.Name } });
            }
          }
        }
      }
    }

    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens, the same key the wizard and the
    /// multi-edit dialog token use.
    /// </summary>
    internal Guid GetValue(Guid excerptGroupId, out SettingsScopes source)
    {
      return GetSetting<Guid>(Constants.ExcerptProviderSettingId, excerptGroupId.ToString("N"), out source);
    }

    internal void SetValue(Guid excerptGroupId, Guid serviceId)
    {
      SetSetting<Guid>(Constants.ExcerptProviderSettingId, excerptGroupId.ToString("N"), serviceId);
    }

    internal void DeleteValue(Guid excerptGroupId)
    {
      DeleteSetting(Constants.ExcerptProviderSettingId, excerptGroupId.ToString("N"));
    }

    private ObservableCollection<EditServiceGroup> _EditServiceGroups;
    public ObservableCollection<EditServiceGroup> EditServiceGroups
    {
      get
      {
        if (_EditServiceGroups == null)
          _EditServiceGroups = new ObservableCollection<EditServiceGroup>();
        return _EditServiceGroups;
      }
    }

    public void OpenMultiEditDialog(EditServiceGroup serviceGroup)
    {
      StandardDialogVm sdialog = StandardDialogVm.CreateDialog(typeof(MultiEditSettingView), typeof(MultiEditSettingViewVm));
      MultiEditSettingViewVm vm = sdialog.PageVm as MultiEditSettingViewVm;
      vm.Token = serviceGroup.Group.Id.ToString("N");
      vm.Definition = serviceGroup.Definition;
      // The converter gets this group's services so that stored provider ids can be shown as text.
      vm.Converter = new ProviderIdToString(serviceGroup.AvailableServices);
      vm.Dialog = this.Dialog;
      sdialog.ShowDialog();
    }

    /// <summary>
    /// Every group is first reset to its not-used entry, or to null if it has none. The empty
    /// profile stops there. For a two-name profile, a group that offers both services ends on the
    /// later name.
    /// </summary>
    void SetProfile()
    {
      foreach(var group in EditServiceGroups)
      {
        group.ChosenService = group.AvailableServices.FirstOrDefault((a) => (a.Id == Constants.ServiceNotUsedId));
      }
      if (ChosenProfile?.ServiceNames == null) return;
      foreach (var group in EditServiceGroups)
      {
        foreach (string pn in ChosenProfile.ServiceNames)
        {
          var cService = group.AvailableServices.FirstOrDefault((a) => (a.Name == pn));
          if (cService != null)
          {
            group.ChosenService = cService;
          }
        }
      }
    }

    private ExcerptServiceProfile _ChosenProfile;
    public ExcerptServiceProfile ChosenProfile
    {
      get { return _ChosenProfile; }
      set
      {
        RaiseAndSetIfChanged(ref _ChosenProfile, value);
        // SetProfile runs for any non-null value, whether or not it differs from the previous one.
        if (value != null) SetProfile();
      }
    }

    private ObservableCollection<ExcerptServiceProfile> _AvailableProfiles;
    /// <summary>
    /// Created on first access and never replaced, so bound views keep the same instance while
    /// UpdateData clears and refills it.
    /// </summary>
    public ObservableCollection<ExcerptServiceProfile> AvailableProfiles
    {
      get
      {
        if (_AvailableProfiles == null)
          _AvailableProfiles = new ObservableCollection<ExcerptServiceProfile>();
        return _AvailableProfiles;
      }
    }
  }
}
