/*
 * Code-behind and view model for the edit page of a change-document excerpt.
 */
using Garnodex.Base;
using Garnodex.Excerpts.EditPages;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    /// <summary>
    /// Interaction logic for VeraenderungenUrkundeEditPageView.xaml
    /// </summary>
    public partial class VeraenderungenUrkundeEditPageView
    {
        public VeraenderungenUrkundeEditPageView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// ViewModel
    /// </summary>
    public class VeraenderungenUrkundeEditPageVm : ExcerptInputFramePageVm
    {
        /// <summary>
        /// Returns null when the current Excerpt is not a VeraenderungenUrkunde.
        /// </summary>
        public Entities.VeraenderungenUrkunde Veraenderungen
        {
            get { return Excerpt as Entities.VeraenderungenUrkunde; }
        }

        /// <summary>
        /// Raises a change notification for Veraenderungen after the base handling, so that
        /// bindings reread it when the edited object is replaced.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);
            this.OnPropertyChanged("Veraenderungen");
        }
    }
}
