using System.Windows.Controls;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Base.Object.DataProviders;

namespace Garnodex.Excerpts.CostInfoFolderExtension
{
    public partial class CostInfoFolderPageView : UserControl
    {
        /// <summary>
        /// View for the cost-info folder panel. It has no logic of its own.
        /// </summary>
        public CostInfoFolderPageView()
        {
            InitializeComponent();
        }
    }
}
