/*
 * Code-behind for a WPF user control: its constructor only loads the XAML layout through
 * InitializeComponent, and the filter behaviour comes from the view model it is bound to.
 */
using System.Windows.Controls;
using Garnodex.Base.Filter;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FilterControls;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Garnodex.Helpers.ValueConverters;

namespace Garnodex.Excerpts.FilterControls
{
    /// <summary>
    /// Interaction logic for ExcerptFilterView.xaml
    /// </summary>
    public partial class ExcerptFilterView : UserControl
    {
        public ExcerptFilterView()
        {
            InitializeComponent();
        }
    }
}
