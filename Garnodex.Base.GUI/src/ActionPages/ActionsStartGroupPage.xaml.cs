using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.GUI.ActionPages
{
    /// <summary>
    /// Interaction logic for ActionsStartGroupPage.xaml
    /// </summary>
    public partial class ActionsStartGroupPage : UserControl
    {
        /// <summary>
        /// Code-behind for the start group page of the actions; it holds no logic.
        /// </summary>
        public ActionsStartGroupPage()
        {
            InitializeComponent();
        }


    }
}
