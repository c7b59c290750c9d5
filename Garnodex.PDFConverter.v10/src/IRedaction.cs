/*
 * Contract for one redaction entry: its text, description and invalid flag.
 */
namespace Garnodex.PDFConverter.v10
{
	public interface IRedaction
	{
		string Text { get; }
		string Description { get; }
		bool Invalid { get; set; }
	}
}
