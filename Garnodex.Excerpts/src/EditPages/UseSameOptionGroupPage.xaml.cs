using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// View of UseSameOptionGroupPage; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class UseSameOptionGroupPage : UserControl
    {
        public UseSameOptionGroupPage()
        {
            InitializeComponent();
        }
    }
}
