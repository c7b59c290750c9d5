/*
 * Page embedded in an IGenericOpenPage host. It exposes its view, layout information, BackTo
 * entries with a handler for them, and a DoUpdate method.
 */
using System.Collections.Generic;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IEmbeddedOpenPage
    {
        List<BackToInfo> BackTo { get; }
        void HandleBackTo(BackToInfo info);

        void DoUpdate();

        FrameworkElement View { get; }

        IGenericOpenPage OpenPage { get; set; }
        ILayoutInformation LayoutInformation { get; }
    }
}
