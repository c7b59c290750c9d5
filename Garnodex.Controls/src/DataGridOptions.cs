/*
 * Puts an options button on a DataGrid. The control gets its template from the default style keyed
 * by its own type, and OnApplyTemplate wires the template's PART_OPTIONSBUTTON to a lazily created
 * command that opens the DataGridOptions dialog. Before the dialog is shown, its view model
 * receives a map from each column header to a CLR type. Each type comes from the column's type
 * string through a keyword switch, and columns whose string is not recognised are left out. When
 * AttachedGrid is set, the button's visibility follows whether the grid's ItemsSource is an
 * ICollectionView, but only once the template has supplied the button.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Controls
{
    [TemplatePart(Name = "PART_OPTIONSBUTTON", Type = typeof(Button))]
    public class DataGridOptions : UserControl
    {
        /// <summary>
        /// Found by name in OnApplyTemplate. It stays null when the template has no Button of that
        /// name, and then OnPropertyChanged skips its visibility update.
        /// </summary>
        Button _OptionsButton;
        RelayCommand _OpenCommand;
        /// <summary>
        /// Registered with a null default and no change callback, so AttachedGrid changes are
        /// handled in OnPropertyChanged instead.
        /// </summary>
        public static readonly DependencyProperty AttachedGridProperty;
        ICollectionView _CollectionView;

        static DataGridOptions()
        {
            AttachedGridProperty = DependencyProperty.Register("AttachedGrid", typeof(DataGrid),
                typeof(DataGridOptions), new PropertyMetadata(null, null));

            // Makes WPF look up the default style keyed by this type, which is where the template
            // holding PART_OPTIONSBUTTON comes from.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DataGridOptions), new FrameworkPropertyMetadata(typeof(DataGridOptions)));            
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();


            if (Template != null)
            {
                _OptionsButton = Template.FindName("PART_OPTIONSBUTTON", this) as Button;
                if (_OptionsButton != null)
                {
                    // Applying the template again reassigns the same cached command instance.
                    _OptionsButton.Command = OpenCommand;
                }
               
            }
        }

        public RelayCommand OpenCommand
        {
            get
            {
                // Created on first read and reused after that, so the button and any bindings
                // share one command.
                if (_OpenCommand == null)
                {
                    _OpenCommand = new RelayCommand(OpenDialog);
                }

                return _OpenCommand;
            }
        }

        void OpenDialog()
        {
            var dialog = StandardDialogVm.CreateDialog<DataGridOptionsDialogView, DataGridOptionsDialogViewModel>();

            // A fresh map is built each time the dialog opens, keyed by header text, so two
            // columns with the same header text make Add throw.
            dialog.TypePageVm.ColumnNames = new System.Collections.Generic.Dictionary<string, Type>();
            for (int i = 0; i < AttachedGrid.Columns.Count; i++)
            {
                var col = AttachedGrid.Columns[i];

                // The column's type string is read through DataGridColumnType and mapped to a CLR
                // type. For example, "int?" becomes typeof(int?), while "DateTime" yields null and
                // that column is skipped below.
                Type colType = getTypeFromString(Convert.ToString(DataGridColumnType.GetType(AttachedGrid.Columns[i])));

                var colName = Convert.ToString(DataGridColumnType.GetPropertyName(AttachedGrid.Columns[i]));

                if(colType != null)
                    dialog.TypePageVm.ColumnNames.Add(col.Header.ToString(), colType);
            }

            dialog.ShowDialog();
        }

        Type getTypeFromString(string stringType)
        {
            // Only these exact, case-sensitive keyword spellings match. Names like "Int32" or
            // "String" fall to the default and return null.
            switch (stringType)
            {
                case "string":
                    return typeof(string);
                case "int":
                    return typeof(Int32);
                case "int?":
                    return typeof(Int32?);
                case "long":
                    return typeof(Int64);
                case "long?":
                    return typeof(Int64?);
                case "uint":
                    return typeof(UInt32);
                case "uint?":
                    return typeof(UInt32?);
                case "ulong":
                    return typeof(UInt64);
                case "ulong?":
                    return typeof(UInt64?);
                case "bool":
                    return typeof(Boolean);
                case "bool?":
                    return typeof(Boolean?);
                case "double":
                    return typeof(Double);
                case "double?":
                    return typeof(Double?);
                case "float":
                    return typeof(float);
                case "float?":
                    return typeof(float?);
                case "decimal":
                    return typeof(decimal);
                case "decimal?":
                    return typeof(decimal?);
                default:
                    return null;
            }
        }

        public DataGrid AttachedGrid
        {
            get { return (DataGrid)GetValue(AttachedGridProperty); }
            set { SetValue(AttachedGridProperty, value); }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Only AttachedGrid changes are handled here; every other property change goes only to
            // the base class.
            if (e.Property.Name == "AttachedGrid")
            {
                // Until OnApplyTemplate has found the button there is nothing to show or hide, so
                // the change is ignored, and nothing in this class re-evaluates it afterwards.
                if (_OptionsButton == null)
                {
                    return;
                }

                // Only an ItemsSource that is itself an ICollectionView counts; a plain list bound
                // directly gives null here.
                ICollectionView view  = AttachedGrid.ItemsSource as ICollectionView;              

                if (view != null)
                {                    
                    _CollectionView = view;
                    // The button takes the control's own current Visibility, for example Visible
                    // while the control is shown, rather than a fixed value.
                    _OptionsButton.Visibility = Visibility;
                }
                else
                {
                    _OptionsButton.Visibility = Visibility.Collapsed;
                    _CollectionView = null;
                }
            }
        }
    }
}
