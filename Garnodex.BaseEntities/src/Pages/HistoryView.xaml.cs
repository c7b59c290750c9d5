/*
 * Code-behind that only loads the XAML layout; HistoryViewVm, when given a control through its
 * View property, becomes its data context and handles its Loaded and Unloaded events.
 */
using Garnodex.BaseEntities.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using System.Linq.Expressions;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.Pages
{
    /// <summary>
    /// Interaction logic for HistoryView.xaml
    /// </summary>
    public partial class HistoryView : UserControl
    {
        public HistoryView()
        {
            InitializeComponent();
        }

    }
}
