/*
 * A templated WPF control that keeps a RightsMode flag value and a set of template toggles in step
 * both ways, and publishes the current user's groups selected in a list as Groups. OnApplyTemplate
 * looks up the named template parts, subscribes to their Checked and Unchecked events, fills the
 * list and pushes the current RightsMode onto the toggles. When a toggle changes, setRightMode
 * rebuilds RightsMode from all toggles. When RightsMode changes, the property callback calls
 * setBoxes, which sets _Ignore so that its own toggle updates do not feed back into setRightMode.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Controls
{
  /// <summary>
  /// <para xml:lang="de">Eine Benutzeroberfläche zum Festelegen der Rechte.</para>
  /// <para xml:lang="en">The Control to set the Rights</para>
  /// </summary>
  [TemplatePart(Name = "PART_OwnerCheckBox", Type = typeof(CheckBox))]
  [TemplatePart(Name = "PART_GroupCheckBox", Type = typeof(CheckBox))]
  [TemplatePart(Name = "PART_AllGroupsRadioButton", Type = typeof(RadioButton))]
  [TemplatePart(Name = "PART_SpecificGroupsRadioButton", Type = typeof(RadioButton))]
  [TemplatePart(Name = "PART_OtherCheckBox", Type = typeof(CheckBox))]
  [TemplatePart(Name = "PART_ListView", Type = typeof(ListView))]
  public class RightsModeControl : Control
  {
    /// <summary>
    /// The default is computed once, when the type's static fields are initialized, so the setting
    /// is read only at that moment. A change of value runs RightsModeChanged, which updates the
    /// toggles.
    /// </summary>
    public static readonly DependencyProperty RightsModeProperty = DependencyProperty.Register("RightsMode",
      typeof(RightsMode), typeof(RightsModeControl), new PropertyMetadata(getDefaultRightsMode(), RightsModeChanged));

    /// <summary>
    /// Stays null until the list selection first changes; only SelectionChanged writes it here.
    /// </summary>
    public static readonly DependencyProperty GroupsProperty = DependencyProperty.Register("Groups",
      typeof(IEnumerable<LxId>), typeof(RightsModeControl), new PropertyMetadata(null));

    static RightsModeControl()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(RightsModeControl), new FrameworkPropertyMetadata(typeof(RightsModeControl)));
    }

    /// <summary>
    /// Each part field stays null if the template lacks that name or the element has another type,
    /// because of the as casts in OnApplyTemplate.
    /// </summary>
    private CheckBox PART_OwnerCheckBox;
    private CheckBox PART_GroupCheckBox;
    private CheckBox PART_OtherCheckBox;
    private RadioButton PART_AllGroupsRadioButton;
    private RadioButton PART_SpecificGroupsRadioButton;
    private ListView PART_ListView;
    /// <summary>
    /// Holds the group infos bound as the list's ItemsSource; replaced on every fill.
    /// </summary>
    private List<LxObjectInfo> userGroups;

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();
      PART_OwnerCheckBox = Template.FindName("PART_OwnerCheckBox", this) as CheckBox;
      PART_GroupCheckBox = Template.FindName("PART_GroupCheckBox", this) as CheckBox;
      PART_OtherCheckBox = Template.FindName("PART_OtherCheckBox", this) as CheckBox;
      PART_AllGroupsRadioButton = Template.FindName("PART_AllGroupsRadioButton", this) as RadioButton;
      PART_SpecificGroupsRadioButton = Template.FindName("PART_SpecificGroupsRadioButton", this) as RadioButton;
      PART_ListView = Template.FindName("PART_ListView", this) as ListView;
      // Refresh runs when the control is loaded, so the group list is filled here and again on
      // Loaded.
      Loaded += (sender, args) => Refresh();
      if (PART_OwnerCheckBox != null)
      {
        PART_OwnerCheckBox.Unchecked += CheckChanged;
        PART_OwnerCheckBox.Checked += CheckChanged;
      }
      if (PART_GroupCheckBox != null)
      {
        PART_GroupCheckBox.Unchecked += CheckChanged;
        PART_GroupCheckBox.Checked += CheckChanged;
      }
      if (PART_OtherCheckBox != null)
      {
        PART_OtherCheckBox.Unchecked += CheckChanged;
        PART_OtherCheckBox.Checked += CheckChanged;
      }
      if (PART_AllGroupsRadioButton != null)
      {
        PART_AllGroupsRadioButton.Unchecked += CheckChanged;
        PART_AllGroupsRadioButton.Checked += CheckChanged;
      }
      if (PART_SpecificGroupsRadioButton != null)
      {
        PART_SpecificGroupsRadioButton.Unchecked += CheckChanged;
        PART_SpecificGroupsRadioButton.Checked += CheckChanged;
      }
      if (PART_ListView != null)
      {
        // The list is filled before SelectionChanged is attached, so filling it does not write
        // Groups.
        setUpGroups();
        PART_ListView.SelectionChanged += SelectionChanged;
      }

      // Runs last, so the toggles show the RightsMode value current at template time, including
      // the default.
      setBoxes();
    }

    /// <summary>
    /// True only when all five toggle parts exist; the ListView is not needed for the rights
    /// toggles.
    /// </summary>
    protected bool IsUseable
    {
      get
      {
        return PART_OwnerCheckBox != null && PART_GroupCheckBox != null &&
            PART_AllGroupsRadioButton != null && PART_SpecificGroupsRadioButton != null &&
            PART_OtherCheckBox != null;
      }
    }


    /// <summary>
    /// Detaches the handler while ItemsSource is replaced, so a refill cannot overwrite Groups,
    /// then attaches it again.
    /// </summary>
    private void Refresh()
    {
      if (PART_ListView != null)
        PART_ListView.SelectionChanged -= SelectionChanged;
      setUpGroups();
      if (PART_ListView != null)
        PART_ListView.SelectionChanged += SelectionChanged;
    }

    private void setUpGroups()
    {
      // Without a running app instance or a list part nothing happens and userGroups keeps its
      // earlier value.
      if (LxApp.Instance != null && PART_ListView != null)
      {
        List<LxId> lxIds = new List<LxId>();
        // Gathers the ids of the current user's groups, then loads the objects with those ids,
        // sorted by ObjectName in descending order.
        foreach (IUserGroupInformation g in LxApp.Instance.UsersAndRights.CurrentUser.Groups)
        {
          lxIds.Add(LxId.GetInstance(g.Id));
        }
        IEnumerable<LxId> groups = lxIds.AsEnumerable();
        userGroups = LxApp.Instance.ObjectAccess.GetInfoList<LxObject>("ObjectName DESC", a => a.Id.In(groups)).ToList();

        PART_ListView.ItemsSource = userGroups;
      }
    }

    private void SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Rebuilds the whole list from SelectedItems on each change, so Groups always matches the
      // full selection. Items that are not LxObjectInfo are skipped, and an empty selection gives
      // an empty list, not null.
      List<LxId> lxIds = new List<LxId>();
      if (lxIds != null)
      {
        IList<LxId> list = lxIds;
        foreach (object item in PART_ListView.SelectedItems)
        {
          if (item is LxObjectInfo lxObjectInfo)
          {
            list.Add(lxObjectInfo.Id);
          }
        }
      }

      Groups = lxIds;
    }

    private void CheckChanged(object sender, RoutedEventArgs e)
    {
      setRightMode();
    }

    /// <summary>
    /// <para xml:lang="de">Eine Enumeration, welche die Rechte enthält</para>
    /// <para xml:lang="en">A Enumeration, which contains the right</para>
    /// </summary>
    public RightsMode RightsMode
    {
      get { return (RightsMode)GetValue(RightsModeProperty); }
      set { SetValue(RightsModeProperty, value); }
    }

    /// <summary>
    /// If the app's show-user-as-default setting is true, the default is Owner only. Otherwise, or
    /// when no app instance exists, it is Owner, AllGroups and Other.
    /// </summary>
    private static RightsMode getDefaultRightsMode()
    {
      if (LxApp.Instance != null && LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.ShowUserAsDefaultSettingsId))
        return RightsMode.Owner;
      return RightsMode.Owner | RightsMode.AllGroups | RightsMode.Other;
    }

    /// <summary>
    /// True while setBoxes is writing the toggles. setRightMode then returns early.
    /// </summary>
    private bool _Ignore = false;

    private void setBoxes()
    {
      if (!IsUseable)
        return;

      // Without this guard, the first IsChecked assignment would call setRightMode, which would
      // rebuild RightsMode from half-updated boxes and overwrite the value being shown.
      _Ignore = true;
      // RightsMode-Owner
      if (RightsMode.HasFlag(RightsMode.Owner))
      {
        PART_OwnerCheckBox.IsChecked = true;
      }
      else
      {
        PART_OwnerCheckBox.IsChecked = false;
      }
      // RightsMode-Groups
      if (RightsMode.HasFlag(RightsMode.AllGroups) ||
          RightsMode.HasFlag(RightsMode.SpecificGroups))
      {
        PART_GroupCheckBox.IsChecked = true;
      }
      else
      {
        PART_GroupCheckBox.IsChecked = false;
      }
      // RightsMode all/specific Groups
      if (RightsMode.HasFlag(RightsMode.AllGroups))
      {
        PART_AllGroupsRadioButton.IsChecked = true;
        PART_SpecificGroupsRadioButton.IsChecked = false;
      }
      else if (RightsMode.HasFlag(RightsMode.SpecificGroups))
      {
        PART_SpecificGroupsRadioButton.IsChecked = true;
        PART_AllGroupsRadioButton.IsChecked = false;
      }

      // RightsMode-Other
      if (RightsMode.HasFlag(RightsMode.Other))
      {
        PART_OtherCheckBox.IsChecked = true;
      }
      else
      {
        PART_OtherCheckBox.IsChecked = false;
      }
      _Ignore = false;
    }

    /// <summary>
    /// Builds the value from None on each call, so no flag survives from the previous RightsMode.
    /// </summary>
    private void setRightMode()
    {
      if (!IsUseable)
        return;
      if (_Ignore)
        return;
      // RightsMode
      RightsMode newMode = RightsMode.None;

      // RightsMode-Owner
      if (PART_OwnerCheckBox.IsChecked.GetValueOrDefault())
      {
        newMode |= RightsMode.Owner;
      }
      // RightsMode-Groups
      if (PART_GroupCheckBox.IsChecked.GetValueOrDefault())
      {
        // The radio choice counts only while the group box is checked. For example, with the group
        // box unchecked and All checked, no group flag is set.
        if (PART_AllGroupsRadioButton.IsChecked.GetValueOrDefault())
        {
          newMode |= RightsMode.AllGroups;
        }
        else if (PART_SpecificGroupsRadioButton.IsChecked.GetValueOrDefault())
        {
          newMode |= RightsMode.SpecificGroups;
        }
      }
      // RightsMode-Other
      if (PART_OtherCheckBox.IsChecked.GetValueOrDefault())
      {
        newMode |= RightsMode.Other;
      }
      // If the value differs, RightsModeChanged runs setBoxes, which can reset a toggle. For
      // example, with the group box checked but neither radio set, the mode has no group flag, so
      // setBoxes unchecks the group box.
      RightsMode = newMode;
    }

    private static void RightsModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      // The callback is static, so it reaches the instance through d. Other types are ignored.
      RightsModeControl c = d as RightsModeControl;
      if (c != null)
      {
        c.setBoxes();
      }
    }

    /// <summary>
    /// Get or set the groups.
    /// </summary>
    public IEnumerable<LxId> Groups
    {
      get { return (IEnumerable<LxId>)GetValue(GroupsProperty); }
      set { SetValue(GroupsProperty, value); }
    }
  }
}
