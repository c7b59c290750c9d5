/*
 * Backs a dialog for choosing whether to act on the selected items or on all items: the view model
 * holds the two counts to show and the two flags All and Selected, each raising a change
 * notification on every set, even when the value is unchanged.
 */
using System.Windows.Controls;
using Garnodex.Base.Dialogs;

namespace Garnodex.Controls.Dialogs
{
    /// <summary>
    ///     Interaction logic for SelectionDialogView.xaml
    /// </summary>
    public partial class SelectionDialogView : UserControl
    {
        public SelectionDialogView()
        {
            InitializeComponent();
        }
    }

    public class SelectionDialogViewVm : DialogViewModelBase
    {
        public SelectionDialogViewVm()
        {
            this.Title = "Selektion wählen";
            // Selected is the default choice and All keeps its default of false; the view model
            // does not keep the two flags exclusive, as each setter stores only its own value.
            this.Selected = true;
        }

        private int _SelectedCount;

        public int SelectedCount
        {
            get { return _SelectedCount; }
            set
            {
                _SelectedCount = value;
                this.OnPropertyChanged("SelectedCount");
            }
        }

        private int _AllCount;

        public int AllCount
        {
            get { return _AllCount; }
            set
            {
                _AllCount = value;
                this.OnPropertyChanged("AllCount");
            }
        }

        private bool _All;

        public bool All
        {
            get { return _All; }
            set
            {
                _All = value;
                this.OnPropertyChanged("All");
            }
        }

        private bool _Selected;

        public bool Selected
        {
            get { return _Selected; }
            set
            {
                _Selected = value;
                this.OnPropertyChanged("Selected");
            }
        }

        public override void Close(ClosingOption closingOption)
        {
            
        }

        public override double PreferredWidth
        {
            get { return 450d; }
        }

        public override double PreferredHeight
        {
            get { return 150d; }
        }
    }
}
