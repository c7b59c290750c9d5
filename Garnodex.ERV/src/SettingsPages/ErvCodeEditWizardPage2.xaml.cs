using System;
using System.ComponentModel;
using System.Windows.Controls;
using Garnodex.Controls;
using Garnodex.ERV.Controls;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// Wizard step 2: username, password, the person of the code and the group admin flag
    /// (ErvCodeEditWizardVm). The person picker holds objects, the view model the person's id.
    /// </summary>
    public partial class ErvCodeEditWizardPage2 : UserControl
    {
        public ErvCodeEditWizardPage2()
        {
            InitializeComponent();

            DataContextChanged += (s, e) =>
            {
                var vm = DataContext as ErvCodeEditWizardVm;
                personPicker.SelectedItem = vm?.PersonId != null && (Guid)vm.PersonId != Guid.Empty ? LxApp.Instance.ObjectAccess.GetObject(vm.PersonId) : null;
            };
            DependencyPropertyDescriptor.FromProperty(ObjectPickerTextBox.SelectedItemProperty, typeof(PersonTextBox)).AddValueChanged(personPicker, (s, e) =>
            {
                var vm = DataContext as ErvCodeEditWizardVm;
                if (vm != null)
                    vm.PersonId = (personPicker.SelectedItem as LxObject)?.Id ?? (personPicker.SelectedItem as LxObjectInfo)?.Id;
            });
        }
    }
}
