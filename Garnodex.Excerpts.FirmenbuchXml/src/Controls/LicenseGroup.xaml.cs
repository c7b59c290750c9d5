using System.Windows.Controls;

namespace Garnodex.Excerpts.FirmenbuchXml.Controls
{
    /// <summary>
    /// Interaction logic for LicenseGroup.xaml
    /// </summary>
    public partial class LicenseGroup
    {
        public LicenseGroup()
        {
            // Loads the XAML-defined group content.
            InitializeComponent();
        }
    }
}
