/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout through
 * InitializeComponent.
 */
using Garnodex.Excerpts.Dialogs;
using Garnodex.Infrastructure;
using System.Windows.Controls;

namespace Garnodex.Excerpts.Controls
{
    public partial class AutoAdoptionView : UserControl
    {
        public AutoAdoptionView()
        {
            InitializeComponent();
        }
    }
}
