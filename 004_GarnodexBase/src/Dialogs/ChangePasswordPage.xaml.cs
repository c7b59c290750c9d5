using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    public partial class ChangePasswordPage : UserControl
    {
        /// <summary>
        /// Code-behind for the change-password page; its logic lives in ChangePasswordPageVm.
        /// </summary>
        public ChangePasswordPage()
        {
            InitializeComponent();
        }
    }
}
