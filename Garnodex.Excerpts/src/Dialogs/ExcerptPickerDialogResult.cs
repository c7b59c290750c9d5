/*
 * Lists the four outcomes an excerpt picker dialog can return.
 */
using Garnodex.Helpers.Attributes;

namespace Garnodex.Excerpts.Dialogs
{
	[Localized]
	public enum ExcerptPickerDialogResult
	{
		RequestExcerpt,
		CopyExcerpt,
		OpenExcerpt,
		Cancel
	}
}
