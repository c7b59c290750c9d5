using System.Windows.Controls;

namespace Garnodex.UserManagement
{
    /// <summary>
    /// The choice of Windows accounts to import or attach (DataContext: UserImportViewVm). The list's selection
    /// is handed to the view model's SelectedUsers, which a binding cannot do.
    /// </summary>
    public partial class UserImportView : UserControl
    {
        public UserImportView()
        {
            InitializeComponent();
        }

        private void UserList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var viewModel = DataContext as UserImportViewVm;
            if (viewModel == null)
                return;
            foreach (ImportableUser user in e.RemovedItems)
                viewModel.SelectedUsers.Remove(user);
            foreach (ImportableUser user in e.AddedItems)
                viewModel.SelectedUsers.Add(user);
        }
    }
}
