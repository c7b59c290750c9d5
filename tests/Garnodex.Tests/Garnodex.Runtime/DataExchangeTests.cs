/*
 * Delivers WM_COPYDATA messages to the IDxProcessor that MEF exports, the way the window procedure
 * receives them. The test checks exclusive subscription, queueing with later processing by
 * ProcessNext, and the results for an unhandled request type and for a foreign root element.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Garnodex.DataExchange;
using Garnodex.Infrastructure.Interfaces;
using Xunit;

namespace Garnodex.Tests.Runtime
{
    /// <summary>
    /// Garnodex.DataExchange as the program gets it: the IDxProcessor that MEF finds in the assembly, handed the
    /// WM_COPYDATA messages of the main window (LxWindowManager.WndProc).
    /// </summary>
    public class DataExchangeTests
    {
        /// <summary>What the window procedure receives: WM_COPYDATA with the text of the message in memory.</summary>
        private static DxResult deliver(IDxProcessor processor, DxType kind, string text, out bool handled)
        {
            // The text is copied as UTF-16, so cbData below is text.Length * 2 bytes, with no
            // terminating null counted.
            var data = Marshal.StringToHGlobalUni(text);
            // COPYDATASTRUCT holds a pointer-sized dwData, a 32-bit cbData and a pointer. Padding
            // before the pointer makes it 24 bytes on 64-bit and 12 on 32-bit, which is three
            // pointer sizes either way.
            var copy = Marshal.AllocHGlobal(IntPtr.Size * 3);
            try
            {
                // dwData carries the DxType flags that tell the processor how to treat the
                // message.
                Marshal.StructureToPtr(new DxProcessor.COPYDATASTRUCT { dwData = new IntPtr((int)kind), cbData = text.Length * 2, lpData = data }, copy, false);
                handled = true;
                // 0x4A is WM_COPYDATA, and lParam points to the structure. The return value is
                // read back as a DxResult.
                return (DxResult)processor.WindowsMessageHandler(new IntPtr(1), 0x4A, IntPtr.Zero, copy, ref handled).ToInt32();
            }
            finally
            {
                // Both blocks are freed even when the handler throws.
                Marshal.FreeHGlobal(copy);
                Marshal.FreeHGlobal(data);
            }
        }

        [Fact]
        public void RequestOfAnotherWindowReachesTheHandlerSubscribedForItsType()
        {
            var processor = new CompositionContainer(new AssemblyCatalog(typeof(DxProcessor).Assembly)).GetExportedValue<IDxProcessor>();
            IDxRequest received = null;
            Assert.True(processor.SubscribeRequestNotification(DxRequestType.GetVersion, (request, response) =>
            {
                received = request;
                response.Result = DxResult.PRCSCC_WITHRESULT | (DxResult)7;
            }, true, out var error));
            // The first subscription asked for exclusive use (true), so a second one for
            // GetVersion is refused.
            Assert.False(processor.SubscribeRequestNotification(DxRequestType.GetVersion, (q, r) => { }, false, out error));   // held exclusively

            var sent = processor.NewRequest(DxRequestType.GetVersion);
            sent.SpecificData = new XElement("Frage", "Version?");
            var text = DxRequest.ToXml(sent).ToString();

            // Without the synchronous flag, the request is only queued, and the handler runs in
            // ProcessNext below.
            Assert.Equal(DxResult.SNDRES_ENQUEUED, deliver(processor, DxType.DWD_XMLREQUEST, text, out var handled));
            Assert.True(handled);
            Assert.Equal(1, processor.RequestsInQueue);
            Assert.Equal(DxResult.PRCSCC_WITHRESULT | (DxResult)7, processor.ProcessNext());
            Assert.Equal((sent.RequestId, "Version?"), (received.RequestId, received.SpecificData.Value));

            var other = DxRequest.ToXml(processor.NewRequest(DxRequestType.Evaluate)).ToString();
            // The synchronous Evaluate request has no subscriber and fails right away; the foreign
            // root in the next line fails too, and neither one is queued.
            Assert.Equal(DxResult.PRCERR_NOHANDLER, deliver(processor, DxType.DWD_XMLREQUEST | DxType.DWD_SYNCHRONOUS, other, out handled));
            Assert.Equal(DxResult.PRCERR_INVROOT, deliver(processor, DxType.DWD_XMLREQUEST, "<Antwort/>", out handled));
            Assert.Equal(0, processor.RequestsInQueue);
        }
    }
}
