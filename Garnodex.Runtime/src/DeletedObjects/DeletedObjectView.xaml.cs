using System.Windows;
using System.Windows.Controls;

namespace Garnodex.DeletedObjects
{
    /// <summary>
    /// The deleted objects of the database (DataContext: DeleteObjectsViewVm).
    /// </summary>
    public partial class DeletedObjectView : UserControl
    {
        public DeletedObjectView()
        {
            InitializeComponent();
        }
    }
}
