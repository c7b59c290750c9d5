/*
 * Code-behind for the cost-info folder page user control. The constructor just loads the
 * XAML-defined layout.
 */
using System.Windows.Controls;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;

namespace Garnodex.Excerpts.CostInfoFolderExtension
{
    public partial class CostInfoFolderPageView : UserControl
    {
        public CostInfoFolderPageView()
        {
            InitializeComponent();
        }
    }
}
