using System.Windows;
using Garnodex.Controls;

namespace Garnodex.Excerpts.CRIF.Controls
{
    /// <summary>
    /// The search fields that every CRIF input page shows (CrifSearchGroup.xaml), bound to the page view model's
    /// Search.
    /// </summary>
    public partial class CrifSearchGroup : GarnodexGroup
    {
        /// <summary>
        /// Offers the choice between person and company search; only for the checks that run for both (the others fix
        /// SearchType in their constructor).
        /// </summary>
        public static readonly DependencyProperty CanChooseSearchTypeProperty =
            DependencyProperty.Register(nameof(CanChooseSearchType), typeof(bool), typeof(CrifSearchGroup), new PropertyMetadata(false));

        public bool CanChooseSearchType
        {
            get { return (bool)GetValue(CanChooseSearchTypeProperty); }
            set { SetValue(CanChooseSearchTypeProperty, value); }
        }

        public CrifSearchGroup()
        {
            InitializeComponent();
        }
    }
}
