using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// View of RequestedAdoptionPage; its logic is in the view model that sets the DataContext.
    /// </summary>
    public partial class RequestedAdoptionPage : UserControl
    {
        public RequestedAdoptionPage()
        {
            InitializeComponent();
        }
    }
}
