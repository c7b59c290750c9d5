/*
 * Chooses the data template for an entry in an edit group list according to the entry's
 * PreferredInputKind, looking each template up by key in the application's resources. Items that
 * are not an IExtendedProperty get a null template.
 */
using Garnodex.Base;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.ObjectUI.Helpers
{
    public class EditGroupListTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// The container is not used; the choice depends on the item alone.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            DataTemplate result = null;
            var p = item as IExtendedProperty;
            if (p != null)
            {
                // Each listed input kind has its own template key, and any kind not listed falls
                // through to the TextBoxEditGroup template.
                switch (p.PreferredInputKind)
                {
                    case InputKind.ComboBox:
                        // FindResource throws when a key is missing, so every key used here must
                        // be defined in the application's resources; a resource of another type
                        // yields null through the as cast.
                        result = Application.Current.FindResource("ComboBoxEditGroup") as DataTemplate;
                        break;
                    case InputKind.EnumComboBox:
                        result = Application.Current.FindResource("EnumComboBoxEditGroup") as DataTemplate;
                        break;
                    case InputKind.DatePicker:
                        result = Application.Current.FindResource("DatePickerEditGroup") as DataTemplate;
                        break;
                    case InputKind.ObjectPicker:
                        result = Application.Current.FindResource("ObjectPickerEditGroup") as DataTemplate;
                        break;
                    case InputKind.FilePicker:
                        result = Application.Current.FindResource("FilePickerEditGroup") as DataTemplate;
                        break;
                    case InputKind.CheckBox:
                        result = Application.Current.FindResource("CheckBoxEditGroup") as DataTemplate;
                        break;
                    case InputKind.MultiLineTextBox:
                        result = Application.Current.FindResource("MultiLineTextBoxEditGroup") as DataTemplate;
                        break;
                    case InputKind.NoWrapMultiLineTextBox:
                        result = Application.Current.FindResource("NoWrapMultiLineTextBoxEditGroup") as DataTemplate;
                        break;
                    case InputKind.CustomControl:
                        result = Application.Current.FindResource("CustomEditGroup") as DataTemplate;
                        break;
                    case InputKind.NumericTextBox:
                        result = Application.Current.FindResource("NumericTextBoxEditGroup") as DataTemplate;
                        break;
                    default:
                        result = Application.Current.FindResource("TextBoxEditGroup") as DataTemplate;
                        break;
                }
            }
            return result;
        }
    }
}
