/*
 * Pairs a window that only loads its XAML with a dialog view model holding one LxObject, which
 * notifies bindings when the object is replaced, asks for a 400 by 400 size and builds its caption
 * from a folder type name lookup.
 */
using Garnodex.Controls.Dialogs;
using Garnodex.Controls.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;
using Garnodex.Base.Dialogs;

namespace Garnodex.Controls.Dialogs
{
    /// <summary>
    ///     Interaction logic for CutDialog.xaml
    /// </summary>
    public partial class CutDialog : Window
    {
        public CutDialog()
        {
            InitializeComponent();
        }
    }

    public class CutDialogVm : DialogViewModelBase, ILxObjectProperty
    {
        private LxObject _LxObject;

        public CutDialogVm()
        {
            IViewModelWithPage assignPageVm = LxApp.Instance.Composition.GetExportedValue<IViewModelWithPage>("AssignmentPageVm");
        }

        public override void Close(ClosingOption closingOption)
        {
        }

        #region Properties

        public override double PreferredWidth
        {
            get { return 400; }
        }

        public override double PreferredHeight
        {
            get { return 400; }
        }

        #endregion Properties

        public LxObject LxObject
        {
            get { return _LxObject; }
            // Stores and notifies only when the new value differs by the current object's Equals,
            // or when going from null to non-null; assigning null while already null does nothing.
            set
            {
                if ((null != LxObject && !LxObject.Equals(value)) || (null == LxObject && null != value))
                {
                    _LxObject = value;
                    OnPropertyChanged("LxObject");
                }
            }
        }

        public string Caption
        {
            // Looks up the folder type name under a fixed key and appends a fixed suffix, so the
            // caption follows that lookup table.
            get { return Garnodex.Infrastructure.Logic.BaseLogic.FolderTypeNameInfo["4sg"] + " wählen"; }
        }
    }
}
