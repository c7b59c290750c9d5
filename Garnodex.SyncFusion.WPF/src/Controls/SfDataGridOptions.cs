/*
 * Lets the user keep named layout profiles for an attached SfDataGrid, and adds a gear toggle over
 * the grid for showing or hiding columns. Profiles are read as JSON from an application setting
 * keyed by Token, and SetupProfilePicker puts a default profile that is never saved at index 0; it
 * carries the grid's column order from attach time. Choosing a profile in the picker applies its
 * order, hidden columns and grouping to the grid. When RestoreLastProfile is set, the profile's Id
 * is also recorded so that the next load can select it again. Saving copies the grid's current
 * state into the selected profile, asks for a name and writes back every profile except the
 * default. The template, Token and AttachedDataGrid can arrive in any order, so each path checks
 * for a missing picker, token or grid.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.SyncFusion.WPF.Resources;
using Newtonsoft.Json;
using Syncfusion.UI.Xaml.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace Garnodex.SyncFusion.WPF.Controls
{
    #region template parts
    // Any of these parts may be absent from the template, because OnApplyTemplate looks up each
    // one and only wires the ones it finds.
    [TemplatePart(Name = PART_ProfilePicker, Type = typeof(ComboBox))]
    [TemplatePart(Name = PART_SaveButton, Type = typeof(Button))]
    [TemplatePart(Name = PART_AddButton, Type = typeof(Button))]
    [TemplatePart(Name = PART_RemoveButton, Type = typeof(Button))]
    #endregion
    public class SfDataGridOptions : Control
    {
        #region template part names constants
        private const string PART_ProfilePicker = "PART_ProfilePicker";
        private const string PART_SaveButton = "PART_SaveButton";
        private const string PART_AddButton = "PART_AddButton";
        private const string PART_RemoveButton = "PART_RemoveButton";
        #endregion

        #region Member variables
        private ComboBox _PART_ProfilePicker;
        private Button _PART_SaveButton;
        private Button _PART_AddButton;
        private Button _PART_RemoveButton;
        /// <summary>
        /// Mapping names of the grid's columns in the order they had when the grid was attached;
        /// this becomes the default profile's order and stays null until a grid is attached.
        /// </summary>
        private List<string> _DefaultOrder;
        /// <summary>
        /// Registered in the static constructor; OnPropertyChanged reacts to changes by matching
        /// the property name.
        /// </summary>
        public static readonly DependencyProperty TokenProperty;
        public static readonly DependencyProperty RestoreLastProfileProperty;
        public static readonly DependencyProperty AttachedDataGridProperty;
        #endregion


        #region template handling
        static SfDataGridOptions()
        {
            TokenProperty = DependencyProperty.Register(nameof(Token), typeof(string), typeof(SfDataGridOptions), new PropertyMetadata(null));
            RestoreLastProfileProperty = DependencyProperty.Register(nameof(RestoreLastProfile), typeof(bool), typeof(SfDataGridOptions), new PropertyMetadata(false));
            AttachedDataGridProperty = DependencyProperty.Register(nameof(AttachedDataGrid), typeof(SfDataGrid), typeof(SfDataGridOptions), new PropertyMetadata(null));
            // Sets the default style key to this type, so the control takes its template from the
            // theme style keyed by SfDataGridOptions.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SfDataGridOptions), new FrameworkPropertyMetadata(typeof(SfDataGridOptions)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // A part that is missing or of another type comes back as null, and the feature tied
            // to it is simply left unwired.
            _PART_ProfilePicker = Template.FindName(PART_ProfilePicker, this) as ComboBox;
            if (_PART_ProfilePicker != null) _PART_ProfilePicker.SelectionChanged += _PART_ProfilePicker_SelectionChanged;
            _PART_SaveButton = Template.FindName(PART_SaveButton, this) as Button;
            if (_PART_SaveButton != null) _PART_SaveButton.Click += (s, e) => SaveCurrentProfile();
            _PART_AddButton = Template.FindName(PART_AddButton, this) as Button;
            if (_PART_AddButton != null) _PART_AddButton.Click += (s, e) => AddProfile();
            _PART_RemoveButton = Template.FindName(PART_RemoveButton, this) as Button;
            if (_PART_RemoveButton != null) _PART_RemoveButton.Click += (s, e) => RemoveProfile();
            // Loading profiles here covers the case where Token was set before the template
            // existed, when SetupProfilePicker had no picker to fill.
            SetupProfilePicker();
        }

        //Event handlers
        private void _PART_ProfilePicker_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Fires for user picks and for code that sets SelectedItem, so every selection change
            // applies the chosen profile to the grid at once.
            SetProfile();
        }
        #endregion

        #region methods
        /// <summary>
        /// Selecting the new, empty profile applies it straight away. With no column order it
        /// leaves the order unchanged; with no hidden names it shows every column; with no groups
        /// it clears grouping.
        /// </summary>
        private DataGridOption AddProfile()
        {
            var newProf = new DataGridOption { Name = SyncFusionRes.NewProfileName, Id = Guid.NewGuid() };
            _Profiles.Add(newProf);
            if (_PART_ProfilePicker != null)
            {
                // Setting ItemsSource to null first forces the picker to read the list again,
                // because a plain List raises no change notifications.
                _PART_ProfilePicker.ItemsSource = null;
                _PART_ProfilePicker.ItemsSource = _Profiles;
                _PART_ProfilePicker.SelectedItem = newProf;
            }
            return newProf;
        }

        private void RemoveProfile()
        {
            // Acts only on the current selection and only after the user answers Yes. The stored
            // JSON is not changed here; it is written only by SaveCurrentProfile.
            if (_PART_ProfilePicker?.SelectedItem is DataGridOption sel)
            {
                if (LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(SyncFusionRes.DeleteProfileMessageP1, sel.Name), SyncFusionRes.DeleteProfileCaption, MessageBoxButton.YesNo, Infrastructure.Interfaces.LxMessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }

                _Profiles.Remove(sel);
                if (_PART_ProfilePicker != null)
                {
                    _PART_ProfilePicker.ItemsSource = null;
                    _PART_ProfilePicker.ItemsSource = _Profiles;
                    // Selects the last remaining profile, or null if the list is now empty; a null
                    // selection makes SetProfile do nothing.
                    _PART_ProfilePicker.SelectedItem = _Profiles.LastOrDefault();
                }
            }
        }

        private void SaveCurrentProfile()
        {
            // Without a token there is no setting key to write to, and without a loaded list there
            // is nothing to save.
            if (string.IsNullOrWhiteSpace(Token) || _Profiles == null) return;
            if (_PART_ProfilePicker?.SelectedItem is DataGridOption sel)
            {
                // The default profile is rebuilt from the initial column order on every load and
                // is never written out. Saving while it is selected therefore captures the grid
                // state into a new profile.
                if (sel.Default)
                {
                    // adding a defaultprofile is considered adding a new profile, because user is unable to modify it without
                    DataGridOption newProfile = new DataGridOption { Name = SyncFusionRes.NewProfileName, Id = Guid.NewGuid() };
                    GetGridOption(AttachedDataGrid, newProfile);
                    _Profiles.Add(newProfile);
                    if (_PART_ProfilePicker != null)
                    {
                        _PART_ProfilePicker.ItemsSource = null;
                        _PART_ProfilePicker.ItemsSource = _Profiles;
                        _PART_ProfilePicker.SelectedItem = newProfile;
                    }
                    // From here on sel is the new copy, so the rename and the write below apply to
                    // it and not to the default.
                    sel = newProfile;
                }
                else
                {
                    GetGridOption(AttachedDataGrid, sel);
                }

                // If the name prompt is cancelled, nothing is written. The profile still holds the
                // grid state in memory, and in the default case the new copy stays in the list.
                if (InputBox.Show(sel.Name, out var result, SyncFusionRes.ProfileRenameCaption, SyncFusionRes.ProfileRenameMessage, SyncFusionRes.ProfileRenameLabel))
                {
                    sel.Name = result;
                    // Every profile is stored except the default, which SetupProfilePicker creates
                    // again on load; the settings are then committed.
                    var json = JsonConvert.SerializeObject(_Profiles.Where(a => !a.Default));
                    LxApp.Instance.Settings.SetValue(Licensing.SfDataGridOptionsSettingsId, Token, json);
                    LxApp.Instance.Settings.CommitAll();
                }
            }
        }

        private void SetProfile()
        {
            // Applies the selected profile. If RestoreLastProfile is on, it also stores the
            // profile's Id under Token, which is Guid.Empty for the default profile.
            if (_PART_ProfilePicker?.SelectedItem is DataGridOption gridOption)
            {
                SetGridOptions(this.AttachedDataGrid, gridOption);
                if (RestoreLastProfile)
                {
                    LxApp.Instance.Settings.SetValue(Licensing.SfDataGridLastProfileSettingsId, Token, gridOption.Id);
                    LxApp.Instance.Settings.CommitAll();
                }
            }
        }

        private void SetupProfilePicker()
        {
            // Needs both a token and the picker. It runs from OnApplyTemplate and on every Token
            // change, so whichever comes second does the loading.
            if (string.IsNullOrWhiteSpace(Token)) return;
            if (_PART_ProfilePicker != null)
            {
                var json = LxApp.Instance.Settings.GetValue<string>(Licensing.SfDataGridOptionsSettingsId, Token);
                if (!string.IsNullOrWhiteSpace(json))
                {
                    try
                    {
                        // Stored profiles are read back without the default, which is inserted at
                        // index 0. A stored value of "null" deserializes to null, so Insert
                        // throws; that error and any other parse failure fall back to a list
                        // holding only the default.
                        _Profiles = JsonConvert.DeserializeObject<List<DataGridOption>>(json);
                        _Profiles.Insert(0, CreateDefaultProfile());
                    }
                    catch (Exception)
                    {
                        _Profiles = new List<DataGridOption> { CreateDefaultProfile() };
                    }
                }
                else
                {
                    _Profiles = new List<DataGridOption> { CreateDefaultProfile() };
                }

                _PART_ProfilePicker.ItemsSource = _Profiles;

                if (RestoreLastProfile)
                {
                    // A stored Guid.Empty matches the default profile. If no profile has the
                    // stored Id, the selection is null and the next line falls back to the first
                    // entry.
                    var lastProfile = LxApp.Instance.Settings.GetValue<Guid>(Licensing.SfDataGridLastProfileSettingsId, Token);
                    _PART_ProfilePicker.SelectedItem = _Profiles.FirstOrDefault(a => a.Id == lastProfile);
                }

                if (_PART_ProfilePicker.SelectedItem == null) _PART_ProfilePicker.SelectedItem = _Profiles.FirstOrDefault();
            }
        }

        /// <summary>
        /// The list in _DefaultOrder is shared by reference, not copied. The fixed Guid.Empty Id
        /// lets a remembered default be found again.
        /// </summary>
        private DataGridOption CreateDefaultProfile()
        {
            return new DataGridOption
            {
                Default = true,
                Id = Guid.Empty,
                Name = SyncFusionRes.DefaultProfileName,
                ColumnOrder = _DefaultOrder,
            };
        }

        /// <summary>
        /// Setting key under which the profiles and the last-profile Id are stored; controls with
        /// the same token read and write the same profiles.
        /// </summary>
        public string Token
        {
            get => (string)GetValue(TokenProperty);
            set => SetValue(TokenProperty, value);
        }

        public bool RestoreLastProfile
        {
            get { return (bool)GetValue(RestoreLastProfileProperty); }
            set { SetValue(RestoreLastProfileProperty, value); }
        }

        public SfDataGrid AttachedDataGrid
        {
            get { return (SfDataGrid)GetValue(AttachedDataGridProperty); }
            set { SetValue(AttachedDataGridProperty, value); }
        }

        /// <summary>
        /// Handles the registered properties by name; other property changes only go to the base
        /// class.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            switch (e.Property.Name)
            {
                case (nameof(AttachedDataGrid)):
                    if (e.NewValue is SfDataGrid dg)
                    {
                        // The order is captured before SetProfile runs, because applying a profile
                        // may reorder the columns.
                        _DefaultOrder = dg.Columns.Select(a => a.MappingName).ToList();
                        SetProfile();
                        AttachGridColumnOptionsButton();
                    }
                    break;
                case (nameof(Token)):
                    // Reloads the profiles for the new token, then applies whatever is selected;
                    // both calls do nothing when the picker part is missing.
                    SetupProfilePicker();
                    SetProfile();
                    break;
            }
        }

        /// <summary>
        /// Creates the gear toggle and its popup only once. On each grid attach it moves the toggle
        /// into the grid's parent panel with the grid's margin; in a Grid it also takes the same
        /// row and column, so it sits over the grid. If the parent is not a Panel, the toggle is
        /// not placed.
        /// </summary>
        private void AttachGridColumnOptionsButton()
        {
            if (AttachedDataGrid == null) return;
            if(_OptionsButton == null)
            {
                _OptionsButton = new ToggleButton
                {
                    Command = OpenColumnOptionsCommand,
                    Style = Application.Current.FindResource("SFColumnOptionsButtonStyle") as Style,
                    Content = new Image
                    {
                        Source = Application.Current.FindResource("IconGearBright") as ImageSource
                    },
                };
            }

            if (_OptionsPopup == null)
            {
                _ColumnListView = new ItemsControl
                {
                    Style = Application.Current.FindResource("SFColumnListViewStyle") as Style,
                };

                _OptionsPopup = new Popup
                {
                    PlacementTarget = _OptionsButton,
                    Child = new Border
                    {
                        Child = _ColumnListView,
                        Style = Application.Current.FindResource("DropShadowBorder") as Style
                    },
                    Style = Application.Current.FindResource("SFColumnOptionsPopupStyle") as Style,
                    Name = "PART_OptionsPopup",
                    StaysOpen = false
                };
                _OptionsButton.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsOpen") { Mode = BindingMode.TwoWay, ElementName = "PART_OptionsPopup" });
            }

            _OptionsButton.Margin = AttachedDataGrid.Margin;
            if (AttachedDataGrid.Parent is Panel par)
            {
                (_OptionsButton.Parent as Panel)?.Children.Remove(_OptionsButton);
                par.Children.Add(_OptionsButton);
                if (par is Grid parGrid)
                {
                    Grid.SetRow(_OptionsButton, Grid.GetRow(AttachedDataGrid));
                    Grid.SetColumn(_OptionsButton, Grid.GetColumn(AttachedDataGrid));
                }
            }
        }
        #endregion

        /// <summary>
        /// Built on first use and then cached. Each run rebuilds the checkbox list from the grid's
        /// current columns, so the list reflects changes made since it was last opened, and then
        /// opens the popup.
        /// </summary>
        public RelayCommand OpenColumnOptionsCommand
        {
            get
            {
                if (_OpenColumnOptionsCommand == null)
                {
                    _OpenColumnOptionsCommand = new RelayCommand(() =>
                    {
                        if (AttachedDataGrid == null) return;
                        _ColumnListView.Items.Clear();
                        foreach (var att in AttachedDataGrid.Columns)
                        {
                            CheckBox tb = new CheckBox
                            {
                                Command = new RelayCommand<(GridColumn col, CheckBox cb)>(a =>
                                {
                                    // The column is flipped first, and then IsChecked is set from
                                    // the column, so the box follows the column's real state
                                    // rather than the click.
                                    a.col.IsHidden = !a.col.IsHidden;
                                    a.cb.IsChecked = !a.col.IsHidden;
                                }),
                                Content = att.HeaderText,
                                IsChecked = !att.IsHidden,
                            };
                            // Set after construction, because the tuple has to contain the
                            // checkbox itself.
                            tb.CommandParameter = (att, tb); //(column, checkbox)
                            _ColumnListView.Items.Add(tb);
                        }
                        _OptionsPopup.IsOpen = true;

                    }, () => true);
                }
                return _OpenColumnOptionsCommand;
            }
        }

        /// <summary>
        /// Profiles shown in the picker, with the default first; null until SetupProfilePicker has
        /// run with both a token and the picker.
        /// </summary>
        private List<DataGridOption> _Profiles;
        private RelayCommand _OpenColumnOptionsCommand;
        private ToggleButton _OptionsButton;
        private Popup _OptionsPopup;
        private ItemsControl _ColumnListView;

        /// <summary>
        /// Walks ColumnOrder backwards and moves each known column to index 0. With columns A,B,C
        /// and order [C,A], A moves first (A,B,C), then C (C,A,B). Unknown names are skipped, and
        /// unlisted columns keep their relative order after the listed ones.
        /// </summary>
        private void SetGridOptions(SfDataGrid sfDataGrid, DataGridOption option)
        {
            if (sfDataGrid == null) return;
            //reorder columns according to option
            var reverse = option.ColumnOrder.ToList();
            reverse.Reverse();
            foreach (var mappingName in reverse)
            {
                var gc = sfDataGrid.Columns.FirstOrDefault(a => a.MappingName == mappingName);
                if (gc != null)
                {
                    sfDataGrid.Columns.Remove(gc);
                    sfDataGrid.Columns.Insert(0, gc);
                }
            }

            //hide columns according to options
            foreach (var col in sfDataGrid.Columns)
            {
                // Each column's visibility is reset from the profile, so an empty Invisible list
                // shows every column.
                col.IsHidden = option.Invisible.Any(a => a == col.MappingName);
            }

            //group according to option
            sfDataGrid.GroupColumnDescriptions.Clear();
            foreach (var colname in option.Grouped)
            {
                var desc = new GroupColumnDescription { ColumnName = colname };
                sfDataGrid.GroupColumnDescriptions.Add(desc);
            }
            // Grouping is replaced, not merged, and the group drop area is expanded only when at
            // least one group is set.
            sfDataGrid.IsGroupDropAreaExpanded = sfDataGrid.GroupColumnDescriptions.Count > 0;
        }

        /// <summary>
        /// Refills the profile from the grid: every column's mapping name in display order, the
        /// hidden columns also in Invisible, and the grouped column names. Filter is emptied but
        /// not filled.
        /// </summary>
        private void GetGridOption(SfDataGrid sfDataGrid, DataGridOption opt)
        {
            if (sfDataGrid == null) return;
            if (opt == null) return;

            //current state of the DataGrid can be used to set the optioms object
            //SortColumns ignored for now
            //GroupColumns
            //save current order of columns 
            //save visual state of columns
            opt.ColumnOrder?.Clear();
            opt.Grouped?.Clear();
            opt.Invisible?.Clear();
            opt.Filter?.Clear();
            foreach (GridColumn col in sfDataGrid.Columns)
            {
                if (col.IsHidden)
                {
                    if (opt.Invisible == null) opt.Invisible = new List<string>();
                    opt.Invisible.Add(col.MappingName);
                }
                // A list that is null is created on first use, so the profile can hold lists that
                // are null.
                if (opt.ColumnOrder == null) opt.ColumnOrder = new List<string>();
                opt.ColumnOrder.Add(col.MappingName);
            }

            foreach (var grp in sfDataGrid.GroupColumnDescriptions)
            {
                if (opt.Grouped == null) opt.Grouped = new List<string>();
                opt.Grouped.Add(grp.ColumnName);
            }
        }
    }
}
