/*
 * Distinguishes three kinds of document: fixed, flow and raw.
 */
namespace Garnodex.Excerpts
{
	public enum DocumentType
	{
		FixedDocument,
		FlowDocument,
		Raw
	}
}
