using System.Windows.Controls;

namespace Garnodex.ERV.SettingsPages
{
    /// <summary>
    /// Dialog page that replaces the certificate of a code (ErvCodeChangeCertificateVm).
    /// </summary>
    public partial class ErvCodeChangeCertificate : UserControl
    {
        public ErvCodeChangeCertificate()
        {
            InitializeComponent();
        }
    }
}
