/*
 * Edit-page view model for an IWGWerteTabelle excerpt; it only exposes the frame's Excerpt cast to
 * that type, or null for other types.
 */
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.FirmenbuchXml.Resources;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    public class IWGWerteTabelleEditPageVm : ExcerptInputFramePageVm
    {
        #region properties

        public Entities.IWGWerteTabelle Auszug => Excerpt as Entities.IWGWerteTabelle;

        #endregion
    }
}
