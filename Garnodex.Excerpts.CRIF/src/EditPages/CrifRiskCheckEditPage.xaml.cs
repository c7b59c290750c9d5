using Garnodex.Excerpts.CRIF.Entities;
using System.Windows.Controls;
#if WPF
using System.Windows;
#endif

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifRiskCheckEditPage.xaml
    /// </summary>
    public partial class CrifRiskCheckEditPage : UserControl
    {
        public CrifRiskCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
