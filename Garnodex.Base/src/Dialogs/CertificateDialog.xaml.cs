/*
 * Code-behind for the certificate dialog view; it only loads the XAML-defined content through
 * InitializeComponent.
 */
using Garnodex.Infrastructure.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// Interaction logic for CertificateDialog.xaml
    /// </summary>
    public partial class CertificateDialog : UserControl
    {
        public CertificateDialog()
        {
            InitializeComponent();
        }
    }
}
