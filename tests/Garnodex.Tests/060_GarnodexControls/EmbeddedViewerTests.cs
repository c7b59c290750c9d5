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
        static Message RoundTrip(Message message)
        {
            // the wire names are the short class names of every loaded assembly: a clash would throw here
            MessageConverter.ResetKnownTypes();
            return JsonConvert.DeserializeObject<Message>(JsonConvert.SerializeObject(message));
        }

        [Fact]
        public void ViewerRequestAndAnswerAreReadBackAsTheirOwnTypes()
        {
            var id = Guid.NewGuid();
            var open = Assert.IsType<OpenFile>(RoundTrip(new OpenFile { ViewerId = id, NewViewer = true, Path = @"C:\a.xps", TempDir = @"C:\t", Left = 1, Top = 2, Width = 300, Height = 400 }));
            Assert.Equal(id, open.ViewerId);
            Assert.True(open.NewViewer);
            Assert.Equal(@"C:\a.xps", open.Path);
            Assert.Equal(@"C:\t", open.TempDir);
            Assert.Equal(new[] { 1d, 2, 300, 400 }, new[] { open.Left, open.Top, open.Width, open.Height });

            // the page count travels with its answer
            var count = Assert.IsType<PageCount>(RoundTrip(new PageCount { ViewerId = id, Ok = true, Count = 7 }));
            Assert.Equal(7, count.Count);
            Assert.True(count.Ok);
        }

        [Fact]
        public void ViewerEventAndAnAnswersExceptionSurviveTheWire()
        {
            var back = Assert.IsType<BackEvent>(RoundTrip(new BackEvent { ViewerId = Guid.Empty, JustCancel = true }));
            Assert.True(back.JustCancel);

            var failed = Assert.IsType<ZoomResponse>(RoundTrip(new ZoomResponse { Exception = new SubException(new InvalidOperationException("no viewer", new Exception("inner"))) }));
            Assert.Equal("no viewer", failed.Exception.Message);
            Assert.Equal("inner", failed.Exception.InnerException.Message);
        }

        [Fact]
        public async Task RequestsFailWithViewerExceptionWhenTheViewerProgramCannotStart()
        {
            // the viewer program in the test folder cannot start under Mono (no WPF)
            await ViewerConnector.Instance.Preload();
            Assert.False(ViewerConnector.Instance.Initialized);

            await Assert.ThrowsAsync<ViewerException>(() => ViewerConnector.Instance.GetZoom(Guid.NewGuid()));
            await Assert.ThrowsAsync<ViewerException>(() => ViewerConnector.Instance.OpenViewer("a.xps", null, true, new RectangleF(0, 0, 10, 10)));
        }
    }
}
