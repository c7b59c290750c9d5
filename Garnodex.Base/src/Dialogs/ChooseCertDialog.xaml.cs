/*
 * Code-behind of the certificate picker view; it only loads its markup.
 */
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    public partial class ChooseCertDialog : UserControl
    {
        public ChooseCertDialog()
        {
            InitializeComponent();
        }
    }
}
