/*
 * Checks that when the viewer program cannot start, preloading leaves the connector uninitialized
 * and each viewer request fails with ViewerException.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Garnodex.Controls.EmbeddedViewer;
using Garnodex.Controls.EmbeddedViewer.Messages;
using Garnodex.IPC.Messages;
using Newtonsoft.Json;
using Xunit;

namespace Garnodex.Tests.Controls
{
    public class EmbeddedViewerTests
    {
        [Fact]
        public async Task RequestsFailWithViewerExceptionWhenTheViewerProgramCannotStart()
        {
            // the viewer program in the test folder cannot start under Mono (no WPF)
            await ViewerConnector.Instance.Preload();
            // Preload returns without throwing even though the program did not start.
            Assert.False(ViewerConnector.Instance.Initialized);

            await Assert.ThrowsAsync<ViewerException>(() => ViewerConnector.Instance.GetZoom(Guid.NewGuid()));
            await Assert.ThrowsAsync<ViewerException>(() => ViewerConnector.Instance.OpenViewer("a.xps", null, true, new RectangleF(0, 0, 10, 10)));
        }
    }
}
