
/*
 * Declares the handler signature for events that ask a dialog to close.
 */
namespace Garnodex.Excerpts.EditPages
{
	public delegate void CloseDialogEvent(object sender, CloseDialogEventArgs e);
}
