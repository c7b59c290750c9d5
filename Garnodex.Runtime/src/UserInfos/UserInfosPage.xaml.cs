using System.Windows;
using System.Windows.Controls;

namespace Garnodex.UserInfos
{
    /// <summary>
    /// The user information messages (DataContext: UserInfosPageVm).
    /// </summary>
    public partial class UserInfosPage : UserControl
    {
        public UserInfosPage()
        {
            InitializeComponent();
        }
    }
}
