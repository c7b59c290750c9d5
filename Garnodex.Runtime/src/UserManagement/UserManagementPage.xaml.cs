/*
 * Code-behind for the user management page; its only constructor loads the XAML-defined content by
 * calling InitializeComponent, and there is no other logic.
 */
using Garnodex.Infrastructure;
using Garnodex.Base.Users;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using System.Windows.Controls;
using System.Windows;
using Garnodex.Helpers;

namespace Garnodex.UserManagement
{
    /// <summary>
    /// Interaktionslogik für UserManagementPage.xaml
    /// </summary>
    public partial class UserManagementPage : UserControl
    {
        public UserManagementPage()
        {
            InitializeComponent();
        }
    }
}
