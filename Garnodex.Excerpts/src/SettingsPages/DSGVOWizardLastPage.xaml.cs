/*
 * Code-behind for the wizard's confirmation page. It only loads the XAML layout, and
 * DSGVOWizard.Start creates it as the final page.
 */
using Garnodex.Excerpts.Resources;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Excerpts.SettingsPages
{
    /// <summary>
    /// Interaction logic for DSGVOWizardLastPage.xaml
    /// </summary>
    public partial class DSGVOWizardLastPage : UserControl
    {
        public DSGVOWizardLastPage()
        {
            InitializeComponent();
        }
    }
}
