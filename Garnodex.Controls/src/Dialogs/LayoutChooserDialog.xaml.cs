/*
 * Backs a layout picker: at construction the view model fills one list with predefined layouts
 * read from embedded assembly resources and another with the stored layouts whose state is Valid,
 * and SelectedLayout holds the user's choice. Each predefined entry is a fresh Layout object built
 * from a deserialized LayoutItemContainer, and a resource that fails to load is reported in an
 * error box and left out. CanClose holds the dialog open on OK until a layout is selected.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Controls.Dialogs;
using Garnodex.Controls.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.Controls.Dialogs
{
    /// <summary>
    ///     Interaction logic for LayoutChooserDialog.xaml
    /// </summary>
    public partial class LayoutChooserDialog : UserControl
    {
        public LayoutChooserDialog()
        {
            InitializeComponent();
        }
    }



    public class LayoutChooserDialogVm : DialogViewModelBase
    {
        #region Properties

        private LxPaperDesignerVm.LayoutContainerHelper _SelectedLayout;

        /// <summary>
        ///     Selected layout
        /// </summary>
        public LxPaperDesignerVm.LayoutContainerHelper SelectedLayout
        {
            get => _SelectedLayout;
            set
            {
                _SelectedLayout = value;
                // Notifies on every set, even when the same helper is assigned again.
                OnPropertyChanged(nameof(SelectedLayout));
            }
        }

        private ObservableCollection<LxPaperDesignerVm.LayoutContainerHelper> _PredefinedLayouts;

        /// <summary>
        ///     Collection of predefined layouts
        /// </summary>
        public ObservableCollection<LxPaperDesignerVm.LayoutContainerHelper> PredefinedLayouts
        {
            // Created on first read, so callers and bindings never get null, and the same instance
            // is returned afterwards.
            get => _PredefinedLayouts ?? (_PredefinedLayouts = new ObservableCollection<LxPaperDesignerVm.LayoutContainerHelper>());
        }

        private ObservableCollection<LxPaperDesignerVm.LayoutContainerHelper> _Layouts;

        /// <summary>
        ///     Collection of layouts
        /// </summary>
        public ObservableCollection<LxPaperDesignerVm.LayoutContainerHelper> Layouts
        {
            get => _Layouts ?? (_Layouts = new ObservableCollection<LxPaperDesignerVm.LayoutContainerHelper>());
        }

        #endregion

        #region Construction

        /// <summary>
        ///     Create an instance of the VM
        /// </summary>
        public LayoutChooserDialogVm()
        {
            this.Title = this.Title = ControlResource.CreateLetterPaperCaption;

            // Predefined layouts are added first; a null result means loading failed and the error
            // was already shown, so that entry is skipped.
            foreach (IPreDefinedLayout layout in LxApp.Instance.Printing.GetPredefinedLayouts())
            {
                var lic = this.CreateLayoutFromResource(layout);
                if (lic == null) continue;
                // A new Layout is taken from object access and named after the container, then the
                // container's print elements are appended in order to the regular page's vertical
                // items.
                var l = LxApp.Instance.ObjectAccess.NewObject<Layout>();
                l.ObjectName = lic.Name;
                foreach (PrintElement element in lic.VerticalItems)
                {
                    l.RegularPage.SubObject.VerticalItems.Add(element);
                }
                this.PredefinedLayouts.Add(new LxPaperDesignerVm.LayoutContainerHelper { Layout = l });
            }
            // Existing layouts are listed by id, keeping only those in state Valid, and each is
            // then loaded separately by its id.
            foreach (LxId id in LxApp.Instance.ObjectAccess.GetIdList<Layout>(null, lo => lo.ObjectState == LxObjectState.Valid))
            {
                var lo = LxApp.Instance.ObjectAccess.GetObject<Layout>(id);
                this.Layouts.Add(new LxPaperDesignerVm.LayoutContainerHelper { Layout = lo });
            }
        }

        #endregion

        #region Closing

        /// <summary>
        ///     Called before the dialog is closed.
        /// </summary>
        /// <param name="closingOption">User pressed Cancel or OK ?</param>
        /// <param name="interactionPossible">Definine if the dialog can interact with the user</param>
        /// <returns>Flag if it is allowed to leave the dialog. This allows to reject it.</returns>
        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            // Without user interaction the dialog may always close; with it, OK is refused with a
            // message while nothing is selected, and Cancel or any other option passes.
            if (!interactionPossible) return true;

            if (closingOption == ClosingOption.Ok)
            {
                if (this.SelectedLayout != null)
                {
                    return true;
                }
                LxApp.Instance.UserInteraction.ShowMessageBox(ControlResource.NoPredefinedLayoutSelected);
                return false;
            }

            return true;
        }

        #endregion

        #region Overrides of DialogViewModelBase

        /// <summary>
        ///     Called after the dialog is closed.
        /// </summary>
        /// <param name="closingOption"></param>
        public override void Close(ClosingOption closingOption)
        {
            
        }

        private LayoutItemContainer CreateLayoutFromResource(IPreDefinedLayout layout)
        {
            try
            {
                // Picks the first loaded assembly whose full name matches exactly and opens the
                // named manifest resource; any exception on the way, including no matching
                // assembly or resource, lands in the catch below.
                using (var stream = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.FullName == layout.AssemblyFullName).FirstOrDefault().GetManifestResourceStream(layout.ResourcePath) )
                {
                    var ser = new DataContractSerializer(typeof(LayoutItemContainer));
                    LayoutItemContainer result;
                    // The resource is read as binary XML with maximum quotas, so large layouts are
                    // not rejected by reader limits.
                    using (var xdr = XmlDictionaryReader.CreateBinaryReader(stream, XmlDictionaryReaderQuotas.Max))
                    {
                        result = ser.ReadObject(xdr) as LayoutItemContainer;
                    }
                    // Runs on the deserialized object before it is returned; if the stream held
                    // something other than a LayoutItemContainer, result is null and this call
                    // throws into the catch.
                    result.SetBaseObjectInSubStructures();
                    return result;
                }
            }
            catch (Exception exc)
            {
                // The error is already shown here, so callers only need to check for null.
                LxApp.Instance.UserInteraction.ShowErrorBox(exc);
                return null;
            }
        }

        /// <summary>
        ///     Gets the preferred height for the related UserControl
        /// </summary>
        public override double PreferredHeight
        {
            get { return 600; }
        }

        /// <summary>
        ///     Gets the preferred width for the related UserControl
        /// </summary>
        public override double PreferredWidth
        {
            get { return 800; }
        }

        #endregion
    }
}
