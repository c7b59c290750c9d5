/*
 * Code-behind of the input box view; it only loads its markup.
 */
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    public partial class InputBoxDialog : UserControl
    {
        public InputBoxDialog()
        {
            InitializeComponent();
        }
    }
}
