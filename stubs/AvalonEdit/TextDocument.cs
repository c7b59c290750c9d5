// Stand-in for ICSharpCode.AvalonEdit.Document.TextDocument and ISegment of AvalonEdit (not served): the editor's
// text with replacement of a segment and a change notice. Only the members Garnodex.SQLBrowser and this stand-in use.
using System;

namespace ICSharpCode.AvalonEdit.Document
{
    /// <summary>
    /// A range of a document's text.
    /// </summary>
    public interface ISegment
    {
        int Offset { get; }
        int Length { get; }
        int EndOffset { get; }
    }

    public class TextDocument
    {
        private string _Text = string.Empty;

        public string Text
        {
            get { return _Text; }
            set
            {
                value = value ?? string.Empty;
                if (value != _Text)
                {
                    _Text = value;
                    TextChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int TextLength => _Text.Length;

        public event EventHandler TextChanged;

        public void Replace(ISegment segment, string text)
        {
            Replace(segment.Offset, segment.Length, text);
        }

        public void Replace(int offset, int length, string text)
        {
            if (offset < 0 || length < 0 || offset + length > _Text.Length)
                throw new ArgumentOutOfRangeException(nameof(offset));
            Text = _Text.Substring(0, offset) + (text ?? string.Empty) + _Text.Substring(offset + length);
        }
    }
}
