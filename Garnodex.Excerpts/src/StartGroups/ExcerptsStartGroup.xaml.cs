using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.StartGroups
{
    /// <summary>
    /// View of ExcerptsStartGroup; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class ExcerptsStartGroup : UserControl
    {
        public ExcerptsStartGroup()
        {
            InitializeComponent();
        }
    }
}
