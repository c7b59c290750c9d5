/*
 * Code-behind that only loads the user control's XAML-defined content through InitializeComponent
 * and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Updater
{
    /// <summary>
    /// Interaction logic for ChooseModulesPage.xaml
    /// </summary>
    public partial class ChooseModulesPage : UserControl
    {
        public ChooseModulesPage()
        {
            InitializeComponent();
        }
    }
}
