/*
 * Edit-page view model for an Urkunde excerpt. It exposes the excerpt as Urkunde, which is null
 * for other types, and re-announces that property to bindings whenever the edited object changes.
 */
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.FirmenbuchXml.Resources;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    public class UrkundeEditPageVm : ExcerptInputFramePageVm
    {
        #region properties

        public Entities.Urkunde Urkunde => Excerpt as Entities.Urkunde;

        #endregion

        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);

            OnPropertyChanged(nameof(Urkunde));
        }
    }
}
