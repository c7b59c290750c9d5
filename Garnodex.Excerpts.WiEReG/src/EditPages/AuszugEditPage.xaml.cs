/*
 * Code-behind and view model for the WiEReGAuszug input page: the view model gives the edited
 * object typed as WiEReGAuszug and says whether the current user may ask for the extended variant.
 */
using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Infrastructure;
using System.Windows.Controls;
using Garnodex.Controls;
using Garnodex.Excerpts.EditPages;

namespace Garnodex.Excerpts.WiEReG.EditPages
{
    /// <summary>
    /// Interaktionslogik für AuszugEditPage.xaml
    /// </summary>
    public partial class AuszugEditPage : UserControl
    {
        public AuszugEditPage()
        {
            InitializeComponent();
        }
    }

    public class AuszugEditPageVm : ExcerptInputFramePageVm
    {
        /// <summary>
        /// This is null when the page's object is of another type.
        /// </summary>
        public WiEReGAuszug Auszug => LxObject as WiEReGAuszug;

        public bool ExtendedAllowed => LxApp.Instance.UsersAndRights.CheckAccess(Constants.ExtendedRequestId, typeof(WiEReGAuszug), false);
    }
}
