/*
 * Backs the actions settings page. The page control only loads its XAML. Its view model offers a
 * command that deletes the stored usage setting of every action and every group, and a cached
 * definition of that usage setting. Each deletion is keyed by the item's Id formatted with the "N"
 * format string, so it reaches only entries stored under that same form.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.GUI.Resources;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Newtonsoft.Json.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.GUI.ActionsSettings
{
#pragma warning disable 618
  /// <summary>
  /// Interaction logic for ActionsSettingsPage.xaml
  /// </summary>
  public partial class ActionsSettingsPage : UserControl
  {
    public ActionsSettingsPage()
    {
      InitializeComponent();
    }
  }

  public class ActionsSettingsPageVm : SettingsPageViewModelBase
  {
    #region ResetUsageCommand

    private RelayCommand _ResetUsageCommand;

    /// <summary>
    /// Gets the ResetUsageCommand.
    /// </summary>
    public RelayCommand ResetUsageCommand
    {
      get
      {
        // The command is built on the first read and reused on every later read.
        if (this._ResetUsageCommand == null)
          this._ResetUsageCommand = new RelayCommand(() =>
          {
            // Delete all settings
            foreach (var act in LxApp.Instance.ActionManager.AllActions)
              DeleteSetting(GarnodexBaseConsts.ActionsUsageSettingId, act.Id.ToString("N"));
            // Groups are stored under the same usage setting id as actions, so a full reset has to
            // clear both collections.
            foreach (var act in LxApp.Instance.ActionManager.AllGroups)
              DeleteSetting(GarnodexBaseConsts.ActionsUsageSettingId, act.Id.ToString("N"));
          });

        return this._ResetUsageCommand;
      }
    }
    #endregion


    private SettingDefinition _ActionsUsageSettingDefinition;
    public SettingDefinition ActionsUsageSettingDefinition
    {
      get
      {
        // Looked up once from the application settings and cached, so later reads return the same
        // definition object.
        if (_ActionsUsageSettingDefinition == null)
          _ActionsUsageSettingDefinition = LxApp.Instance.Settings.GetSettingDefinition(GarnodexBaseConsts.ActionsUsageSettingId);
        return _ActionsUsageSettingDefinition;
      }
    }


    /// <summary>
    /// Left empty because this view model holds no per-dialog editors that would need refreshing.
    /// </summary>
    protected override void UpdateData()
    {
    }
  }
#pragma warning restore 618
}
