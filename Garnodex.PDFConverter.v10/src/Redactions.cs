using System.Drawing;

namespace Garnodex.PDFConverter.v10
{
	/// <summary>
	/// An area of one page, in page space, to black out (a dragged rectangle or a selection at its
	/// place).
	/// </summary>
	public class DirectRedaction : IRedaction
	{
		public DirectRedaction(RectangleF rect, uint page, string text)
		{
			Rect = rect;
			Page = page;
			Text = text;
		}

		public RectangleF Rect { get; }
		public uint Page { get; }
		public string Text { get; }
		public string Description => $"Seite {Page + 1}: {Text}";
		public bool Invalid { get; set; }
	}

	/// <summary>
	/// A word blacked out wherever it occurs; Invalid when the document no longer holds it.
	/// </summary>
	public class WordRedaction : IRedaction
	{
		public WordRedaction(string text)
		{
			Text = text;
		}

		public string Text { get; }
		public string Description => $"Wort: {Text}";
		public bool Invalid { get; set; }
	}
}
