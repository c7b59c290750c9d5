/*
 * Edit-page view model for an IWGAuszug excerpt; it only exposes the frame's Excerpt cast to
 * Entities.IWGAuszug, or null for other types.
 */
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.FirmenbuchXml.Resources;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    public class IWGAuszugEditPageVm : ExcerptInputFramePageVm
    {
        #region properties

        public Entities.IWGAuszug Auszug => Excerpt as Entities.IWGAuszug;

        #endregion
    }
}
