/*
 * Code-behind for the base filter view; it only loads its XAML and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Garnodex.Infrastructure.Logic;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Base.Filter;

namespace Garnodex.Base.GUI.FilterControls
{
    /// <summary>
    /// Interaction logic for BaseFilterView.xaml
    /// </summary>
    public partial class BaseFilterView : UserControl
    {
        public BaseFilterView()
            : base()
        {
            InitializeComponent();
        }
    }
}
