/*
 * Declares the handler signature for events that carry a viewer message.
 */
using Garnodex.Controls.EmbeddedViewer.Messages;

namespace Garnodex.Controls.EmbeddedViewer
{
    public delegate void ViewerEvent(BaseViewerMessage message);
}
