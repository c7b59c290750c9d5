/*
 * Edit-page view model for a VeraenderungenFirma excerpt. It exposes the excerpt as
 * Veraenderungen, which is null for other types, and re-announces that property to bindings
 * whenever the edited object changes, because the property is computed from Excerpt.
 */
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.FirmenbuchXml.Resources;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    public class VeraenderungenFirmaEditPageVm : ExcerptInputFramePageVm
    {
        #region properties

        public Entities.VeraenderungenFirma Veraenderungen => Excerpt as Entities.VeraenderungenFirma;
        #endregion

        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);

            OnPropertyChanged(nameof(Veraenderungen));
        }
    }
}
