using Garnodex.Excerpts.CRIF.Entities;
using System.Windows.Controls;
#if WPF
using System.Windows;
#endif

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Interaction logic for CrifImmoCheckEditPage.xaml
    /// </summary>
    public partial class CrifImmoCheckEditPage : UserControl
    {
        public CrifImmoCheckEditPage()
        {
            InitializeComponent();
        }
    }
}
