// Stand-in for ICSharpCode.AvalonEdit.CodeCompletion (ICompletionData, CompletionList, CompletionWindow) of AvalonEdit
// (not served): a popup list under the caret that filters its entries by the text typed since it opened; Enter, Tab
// or a double click completes with the selected entry, Escape or leaving the editor closes it. Only the members
// Garnodex.SQLBrowser uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.CodeCompletion
{
    public interface ICompletionData
    {
        System.Windows.Media.ImageSource Image { get; }
        string Text { get; }
        object Content { get; }
        object Description { get; }
        double Priority { get; }
        void Complete(TextArea textArea, ISegment completionSegment, EventArgs insertionRequestEventArgs);
    }

    public class CompletionList
    {
        public IList<ICompletionData> CompletionData { get; } = new ObservableCollection<ICompletionData>();
    }

    /// <summary>
    /// A plain class that shows a Popup, unlike AvalonEdit, where CompletionWindow is a WPF Window
    /// and exposes StartOffset and EndOffset as public properties.
    /// </summary>
    public class CompletionWindow
    {
        private readonly TextArea _TextArea;
        private readonly Popup _Popup;
        private readonly ListBox _List;
        private readonly int _StartOffset;

        public CompletionWindow(TextArea textArea)
        {
            _TextArea = textArea;
            _StartOffset = textArea.CaretIndex;
            _List = new ListBox { MaxHeight = 200, MinWidth = 200 };
            _List.MouseDoubleClick += (s, e) => Complete(e);
            _Popup = new Popup { Child = _List, PlacementTarget = textArea, Placement = PlacementMode.RelativePoint, StaysOpen = true };
        }

        public CompletionList CompletionList { get; } = new CompletionList();

        public event EventHandler Closed;

        public void Show()
        {
            var caret = _TextArea.GetRectFromCharacterIndex(_StartOffset);
            _Popup.HorizontalOffset = caret.Left;
            _Popup.VerticalOffset = caret.Bottom;
            Filter();
            _TextArea.TextChanged += TextArea_TextChanged;
            _TextArea.PreviewKeyDown += TextArea_PreviewKeyDown;
            _TextArea.LostKeyboardFocus += TextArea_LostKeyboardFocus;
            _Popup.IsOpen = true;
        }

        public void Close()
        {
            if (!_Popup.IsOpen)
                return;
            _TextArea.TextChanged -= TextArea_TextChanged;
            _TextArea.PreviewKeyDown -= TextArea_PreviewKeyDown;
            _TextArea.LostKeyboardFocus -= TextArea_LostKeyboardFocus;
            _Popup.IsOpen = false;
            Closed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// From where the window opened to the caret; what the chosen entry replaces.
        /// </summary>
        private Segment CurrentSegment => new Segment(_StartOffset, Math.Max(0, _TextArea.CaretIndex - _StartOffset));

        private void Filter()
        {
            var segment = CurrentSegment;
            var typed = segment.EndOffset <= _TextArea.Text.Length ? _TextArea.Text.Substring(segment.Offset, segment.Length) : string.Empty;
            _List.ItemsSource = CompletionList.CompletionData
                .Where(d => d.Text.IndexOf(typed, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderByDescending(d => d.Text.StartsWith(typed, StringComparison.OrdinalIgnoreCase)).ThenByDescending(d => d.Priority).ThenBy(d => d.Text)
                .Select(d => new ListBoxItem { Content = d.Content, ToolTip = d.Description, Tag = d }).ToList();
            _List.SelectedIndex = _List.Items.Count > 0 ? 0 : -1;
        }

        private void Complete(EventArgs e)
        {
            var data = (_List.SelectedItem as ListBoxItem)?.Tag as ICompletionData;
            var segment = CurrentSegment;
            Close();
            if (data != null)
            {
                data.Complete(_TextArea, segment, e);
                // Moves the caret to the end of the entry's text, which AvalonEdit's
                // CompletionWindow does not do; there the caret stays wherever the entry's
                // Complete leaves it.
                _TextArea.CaretIndex = Math.Min(segment.Offset + data.Text.Length, _TextArea.Text.Length);
            }
        }

        private void TextArea_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_TextArea.CaretIndex < _StartOffset)
                Close();
            else
                Filter();
        }

        private void TextArea_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Handles only Escape, Enter, Tab, Up and Down, whereas AvalonEdit's completion list
            // also moves the selection on PageUp, PageDown, Home and End.
            switch (e.Key)
            {
                case Key.Escape:
                    Close();
                    e.Handled = true;
                    break;
                case Key.Return:
                case Key.Tab:
                    Complete(e);
                    e.Handled = true;
                    break;
                case Key.Down:
                    _List.SelectedIndex = Math.Min(_List.SelectedIndex + 1, _List.Items.Count - 1);
                    e.Handled = true;
                    break;
                case Key.Up:
                    _List.SelectedIndex = Math.Max(_List.SelectedIndex - 1, 0);
                    e.Handled = true;
                    break;
            }
        }

        private void TextArea_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!_List.IsKeyboardFocusWithin)
                Close();
        }

        private class Segment : ISegment
        {
            public Segment(int offset, int length)
            {
                Offset = offset;
                Length = length;
            }

            public int Offset { get; }
            public int Length { get; }
            public int EndOffset => Offset + Length;
        }
    }
}
