using System.Windows.Controls;

namespace Garnodex.ObjectUI.Views
{
    /// <summary>
    /// Body of the dialog that DialogHelper.CreateStandardDialogVm opens: shows DialogPageVm.EmbeddedPage.
    /// </summary>
    public partial class DialogPage : UserControl
    {
        public DialogPage()
        {
            this.InitializeComponent();
        }
    }
}
