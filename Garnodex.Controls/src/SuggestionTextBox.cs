/*
 * Adds word-by-word completion to a WPF text box, showing suggestions in a popup for the word at
 * the caret. Edits, key releases and clicks in the inner TextBox call UpdatePopup, which finds the
 * word between the separators listed in QueryEnds. It then shows a "..." message and schedules
 * ShowSuggestionWindow, which filters Suggestions on a worker task and fills the list back on the
 * dispatcher. Choosing an item replaces that word with the item's text plus DefaultQueryend. The
 * Text property and the inner TextBox are kept equal through the _ChangeFromBinding and
 * _ChangeFromTextBox flags, which stop each side from echoing the other's update.
 */
using Garnodex.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Garnodex.Controls
{
    /// <summary>
    /// OnApplyTemplate looks these parts up by name, and a template that leaves one out leaves the
    /// matching field null.
    /// </summary>
    [TemplatePart(Name = "PART_Items", Type = typeof(ListView))]
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "PART_Popup", Type = typeof(Popup))]
    [TemplatePart(Name = "PART_Message", Type = typeof(TextBlock))]
    public class SuggestionTextBox : Control
    {
        /// <summary>
        /// Set while OnPropertyChanged pushes a new Text value into the inner TextBox, so the
        /// TextChanged this raises neither writes it back nor starts a lookup.
        /// </summary>
        bool _ChangeFromBinding;
        /// <summary>
        /// Set while the inner TextBox's text is copied into Text, so OnPropertyChanged does not
        /// push the same value back into the TextBox.
        /// </summary>
        bool _ChangeFromTextBox;
        /// <summary>
        /// Set while SelectItem writes the completed text, so the TextChanged, key-up and mouse-up
        /// handlers it triggers do not start a new lookup.
        /// </summary>
        bool _IgnoreTextChanged;

        TextBox _PART_TextBox;
        Popup _PART_Popup;
        ListView _PART_Items;
        TextBlock _PART_Message;

        /// <summary>
        /// Each lookup captures a new value of this counter, and its results are applied only if
        /// the counter has not moved on since.
        /// </summary>
        int _QueryVersion;
        /// <summary>
        /// Blocks Command on a Return release that follows choosing an item. It starts true, so a
        /// Return release before any other key release also does nothing. The item-choosing key
        /// paths set it, and key releases in the text box clear it, except those skipped while
        /// _IgnoreTextChanged is set.
        /// </summary>
        bool _JustSelected = true;

        static SuggestionTextBox()
        {
            // Makes WPF find the default template in theme resources keyed by this type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SuggestionTextBox), new FrameworkPropertyMetadata(typeof(SuggestionTextBox)));
        }
         
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // FindName resolves each name against this control as templated parent, and the `as`
            // casts give null for a missing part or one of the wrong type.
            _PART_TextBox = this.Template.FindName("PART_TextBox", this) as TextBox;
            _PART_Popup   = this.Template.FindName("PART_Popup", this)   as Popup;
            _PART_Items   = this.Template.FindName("PART_Items", this)   as ListView;
            _PART_Message = this.Template.FindName("PART_Message", this) as TextBlock;

            if (_PART_TextBox != null)
            {
                // Copies any Text set before the template existed into the new TextBox.
                _PART_TextBox.Text = Text;
                _PART_TextBox.TextChanged += _PART_TextBox_TextChanged;
                _PART_TextBox.PreviewMouseUp += _PART_TextBox_MouseUp;
                // Preview events let the control act on keys before the TextBox does; the key-down
                // handler swallows Tab and Down.
                _PART_TextBox.PreviewKeyUp += _PART_TextBox_KeyUp;
                _PART_TextBox.PreviewKeyDown += _PART_TextBox_KeyDown;
            }

            if (_PART_Items != null)
            {
                _PART_Items.PreviewKeyDown += _PART_Items_KeyDown;
                _PART_Items.PreviewMouseLeftButtonUp += _PART_Items_PreviewMouseLeftButtonUp;
            }
                
            if (_PART_Popup != null)
            {
                // WPF calls this only when the popup's Placement is Custom.
                _PART_Popup.CustomPopupPlacementCallback = FixPopupPosition;
            }
               
            LostFocus += SuggestionTextBox_LostFocus;
        }

        private void _PART_Items_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        { 
            SelectItem();
        }

        /// <summary>
        /// Places the popup's top-left corner under the caret: the x is the right edge of the
        /// character rectangle at the caret, and the y is the target's height. For example, a
        /// rectangle ending at x 84 in a box 22 high gives the point (84, 22), so the list opens
        /// beneath the word being typed.
        /// </summary>
        private CustomPopupPlacement[] FixPopupPosition(Size popupSize, Size targetSize, Point offset)
        {
            var cp = new CustomPopupPlacement();
            var rtv = new CustomPopupPlacement[] { cp };
            cp.PrimaryAxis = PopupPrimaryAxis.Horizontal;

            var rct = _PART_TextBox.GetRectFromCharacterIndex(_PART_TextBox.CaretIndex);
            cp.Point = new Point(rct.BottomRight.X, targetSize.Height);

            return rtv;
        }

        /// <summary>
        /// LostFocus bubbles up from the inner TextBox and list, so it also fires when focus just
        /// moves between them. The checks below return in those cases, and only a move to an
        /// element outside the control closes the popup and empties the list.
        /// </summary>
        private void SuggestionTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var fe = Keyboard.FocusedElement;

            if (fe == this) return;
            if (fe == _PART_Items) return;
            if (fe == _PART_TextBox) return;

            if (fe is ListViewItem)
            {
                if (VisualHelpers.IsChild(_PART_Items, fe as ListViewItem))
                {
                    return;
                }
            }

            // Also keeps the popup open while the list or the popup itself reports focus.
            if (_PART_Items?.IsFocused == true) return;
            if (_PART_Popup?.IsFocused == true) return;

            if (_PART_Popup != null) _PART_Popup.IsOpen = false;
            if (_PART_Items != null && _PART_Items.Items.Count > 0) _PART_Items.Items.Clear();
        }

        /// <summary>
        /// Tab or Down moves focus into an open, non-empty list with its first item selected. Both
        /// keys are marked handled even when nothing moves, so the TextBox never acts on them.
        /// </summary>
        private void _PART_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                case Key.Down:

                    if (_PART_Items != null && _PART_Items.Items.Count > 0 && _PART_Popup.IsOpen)
                    {
                        _PART_Items.SelectedIndex = 0;
                        _PART_Items.Focus();
                    }

                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Most key releases re-run the lookup, including arrow keys that move the caret onto
        /// another word. Return runs Command instead, and Tab hands focus to the list.
        /// </summary>
        private void _PART_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab: 
                    if (_PART_Items != null) _PART_Items.Focus();
                    e.Handled = true;
                    break;

                case Key.Return: 
                    if (!_JustSelected && Command?.CanExecute(null) == true) Command.Execute(null);
                    e.Handled = true;
                    break;

                default:
                    // Returns before the lookup and before _JustSelected is cleared.
                    if (_IgnoreTextChanged) return; 
                    UpdatePopup();
                    e.Handled = true;
                    break;
            }
            _JustSelected = false;
        }

        /// <summary>
        /// Tab with a single item chooses it at once. Otherwise Tab cycles forward and Shift+Tab
        /// backward, both wrapping. With 3 items, Tab from index 2 goes to 0, and Shift+Tab from 0
        /// or from -1 (no selection) goes to 2. Tab from -1 goes to 0, since 2 &gt; -1.
        /// </summary>
        private void _PART_Items_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:

                    if (_PART_Items.Items.Count == 1)
                    { 
                        SelectItem();  
                        _JustSelected = true;
                    }  
                    else if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                    {
                        if (_PART_Items.SelectedIndex <= 0)
                        {
                            _PART_Items.SelectedIndex = _PART_Items.Items.Count - 1;
                        }
                        else if (_PART_Items.SelectedIndex > 0)
                        {
                            _PART_Items.SelectedIndex--;
                        }
                    }
                    else
                    {
                        if (_PART_Items.Items.Count - 1 > _PART_Items.SelectedIndex)
                        {
                            _PART_Items.SelectedIndex += 1;
                        }
                        else if (_PART_Items.Items.Count - 1 == _PART_Items.SelectedIndex)
                        {
                            _PART_Items.SelectedIndex = 0;
                        }
                    }

                    e.Handled = true;
                    break;

                case Key.Return:
                case Key.Space:
                    SelectItem();
                    e.Handled = true;
                    _JustSelected = true;
                    break;

                // Up on the first item returns focus to the text box. On later items it stays
                // unhandled, so the ListView moves the selection up itself.
                case Key.Up:
                    if (_PART_Items.SelectedIndex == 0 )
                    {
                        _PART_TextBox?.Focus();
                        e.Handled = true;
                    }
                    break;

                // Escape returns focus to the text box. Since the text box is part of the control,
                // LostFocus leaves the popup open.
                case Key.Escape:
                    _PART_TextBox?.Focus();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Replaces the word at the caret with the chosen item's Value, or with its Name when
        /// NameOnly is set or Value is blank. DefaultQueryend is then appended unless the value
        /// already ends with SkipCompletionEnd. Example: "red,gr" with the caret at 6 and the item
        /// Name "green" gives the word "gr" at start 4, the text "red,green " and the caret at 10.
        /// </summary>
        private void SelectItem()
        {
            if (_PART_Items.SelectedItem != null)
            { 
                // ShowSuggestionWindow adds only ISuggestion instances to the list.
                var item  = _PART_Items.SelectedItem as ISuggestion; 
                var value = !string.IsNullOrWhiteSpace(item.Value) && !NameOnly ? item.Value : item.Name;

                // An empty SkipCompletionEnd (the default) means the separator is always appended.
                if ( string.IsNullOrEmpty(SkipCompletionEnd) || !value.EndsWith(SkipCompletionEnd, StringComparison.InvariantCulture))
                { 
                    value += DefaultQueryend;
                }
                 
                var text  = GetWordAtCaretPosition(out var start); 
                var fullPath = _PART_TextBox.Text;
                fullPath = fullPath.Remove(start, text.Length);
                fullPath = fullPath.Insert(start, value);
                // The inner text and Text are written under separate flags, so neither TextChanged
                // nor OnPropertyChanged reacts to this write.
                _IgnoreTextChanged = true;
                _PART_TextBox.Text = fullPath;

                _ChangeFromTextBox = true;
                this.Text = fullPath;
                _ChangeFromTextBox = false;

                // Places the caret after the inserted value and its separator, then gives the
                // TextBox both logical and keyboard focus.
                _PART_TextBox.CaretIndex = start + value.Length;
                _PART_TextBox.Focus();
                Keyboard.Focus(_PART_TextBox);
                _PART_Popup.IsOpen = false;
                _IgnoreTextChanged = false;
            }
        }
        
        private void _PART_TextBox_MouseUp(object sender, MouseButtonEventArgs e)
        { 
            if (_IgnoreTextChanged) return;  
            UpdatePopup();
        }

        /// <summary>
        /// A word that is not blank opens the popup with the loading message and schedules
        /// ShowSuggestionWindow for that word, captured now. The call goes through InvokeAfterDelay
        /// with a key that includes this instance's hash code. A blank or null word, such as a
        /// caret placed just after a separator, empties the list and closes the popup.
        /// </summary>
        private void UpdatePopup()
        {
            var word = GetWordAtCaretPosition(out var _);

            if (!string.IsNullOrWhiteSpace(word))
            {
                _PART_Popup.IsOpen = true;
                StartLoadingAnimation();

                InvokeOnDispatcher.InvokeAfterDelay($"UpdatePopup:{GetHashCode()}", 250.0d, () => ShowSuggestionWindow(word));
            }
            else 
            { 
                if ( _PART_Items != null ) _PART_Items.Items.Clear();
                if (_PART_Popup != null) _PART_Popup.IsOpen = false; 
            }

        }

        /// <summary>
        /// Hidden rather than Collapsed, so swapping the list and the message keeps the layout
        /// space.
        /// </summary>
        private void StartLoadingAnimation()
        {
            _PART_Items.Visibility = Visibility.Hidden;
            _PART_Message.Visibility = Visibility.Visible;
            _PART_Message.Text = "...";
        }

        private void StopLoadingAnimation()
        {
            _PART_Items.Visibility = Visibility.Visible;
            _PART_Message.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Skipped while a bound value or a completed selection is being written. Otherwise the
        /// typed text is mirrored into Text under _ChangeFromTextBox and a lookup starts.
        /// </summary>
        private void _PART_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_ChangeFromBinding || _IgnoreTextChanged) return;

            _ChangeFromTextBox = true;
            this.Text = _PART_TextBox.Text;
            UpdatePopup();
            _ChangeFromTextBox = false;
        }

        /// <summary>
        /// Filtering depends on the type of Suggestions. A string sequence is matched
        /// case-insensitively by substring and wrapped in BaseSuggestions, so "gr" matches "Green"
        /// and "ogre". An ISuggestion sequence is matched on Name, and an ISuggestionBackend is
        /// asked synchronously or asynchronously by IsAsync. The cases are tested in order, and any
        /// other value, including null, leaves no hits.
        /// </summary>
        private void ShowSuggestionWindow(string word)
        {
            // Each request supersedes any lookup still running; only the latest one updates the list.
            var version = ++_QueryVersion;


            var hits = new List<ISuggestion>();

            // Read here on the UI thread, because a dependency property can only be read on the
            // thread that owns the control.
            var s = Suggestions;

            Task.Run(async () =>
            { 

                try
                {
                    switch (s)
                    {
#nullable enable  
                        case IEnumerable<string>: 
                            hits = (s as IEnumerable<string>)?.Where(a => a.IndexOf(word, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                                              .Select(b => new BaseSuggestions { Name = b })
                                                              .Cast<ISuggestion>()
                                                              .ToList() ?? new List<ISuggestion>(0);

                            break;

                        case IEnumerable<ISuggestion>: 
                            hits = (s as IEnumerable<ISuggestion>)?.Where(a => a.Name.IndexOf(word, StringComparison.InvariantCultureIgnoreCase) >= 0)?.ToList() ?? new List<ISuggestion>(0);
                            break;


                        case ISuggestionBackend:
                            var itf = s as ISuggestionBackend;

                            if (itf!.IsAsync)
                            { 
                                var rt = (await itf.GetSuggestionAsync(word));
                                hits = rt?.ToList() ?? new List<ISuggestion>(0);
                            }
                            else
                            { 
                                hits = itf.GetSuggestions(word)?.ToList() ?? new List<ISuggestion>(0);
                            }
                            break;
#nullable disable 
                    }
                  

                    // Results are applied on the dispatcher only if no newer lookup has started.
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        if (version != _QueryVersion) return;
                        _PART_Items.Items.Clear();
                        foreach( var hit in hits) _PART_Items.Items.Add(hit);

                        StopLoadingAnimation();

                        // With no hits, ShowZeroMessage decides between showing the resource
                        // message in the open popup and closing the popup.
                        if (_PART_Items.Items.Count == 0 && ShowZeroMessage)
                        {
                            _PART_Message.Text = Garnodex.Controls.Resources.ControlResource.NoSuggestionHits;
                            _PART_Items.Visibility = Visibility.Hidden;
                            _PART_Message.Visibility = Visibility.Visible;
                        }
                        else if(_PART_Items?.Items?.Count == 0 && ShowZeroMessage == false)
                        {
                            _PART_Popup.IsOpen = false;
                        }

                    });
                }
                catch (Exception ex)
                {
                    // An exception from the filter or the backend ends the lookup here, and its
                    // message is written to the message block unless a newer lookup has started.
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        if (version != _QueryVersion) return;
                        _PART_Message.Text = ex.Message;
                        StopLoadingAnimation();
                    });

                }
            });

        }

        /// <summary>
        /// Yields every position of value in input, overlapping ones included, by restarting one
        /// character after each hit: "a,,b" with "," yields 1 then 2. Callers pass only non-empty
        /// strings, because Split removes empty entries.
        /// </summary>
        private static IEnumerable<int> AllIndexOf(string input, string value)
        {
            int startIndex = 0;
            while (startIndex < input.Length)
            {
                int pos = input.IndexOf(value, startIndex);
                if (pos < 0) break;

                startIndex = pos + 1;
                yield return pos;
            }
        }


        /// <summary>
        /// Start is one past the last separator before the caret, and end is the first separator at
        /// or after it. So the whole word is returned, not only the part before the caret. Example:
        /// "ab cd;ef" with the caret at 4 gives the separators [2, 5], so start is 3, end is 5 and
        /// the word is "cd". Text with no separator comes back whole with start 0.
        /// </summary>
        private string GetWordAtCaretPosition(out int start)
        {
            start = 0;
            if (_PART_TextBox == null) return null;

            var fullPath = _PART_TextBox.Text;
            var lastEnd = _PART_TextBox.CaretIndex;

            var sep = new List<int>();

            foreach ( var c in  QueryEnds.Split(['|'], StringSplitOptions.RemoveEmptyEntries) )
            {
                sep.AddRange(AllIndexOf(fullPath, c));
            }
            
            // no sep
            if (sep.Count == 0) return fullPath;

            sep.Sort();

            int end = 0;

            for (int i = 0; i < sep.Count; i++)
            {
                var idx = sep[i];
                if (idx < lastEnd)
                {
                    start = idx + 1 > 0 ? idx + 1 : 0;
                }
            }

            for (int i = sep.Count - 1; i >= 0; i--)
            {
                if (sep[i] >= lastEnd)
                {
                    end = sep[i];
                }
            }

            // With no separator after the caret, the word runs to the end of the text.
            if (end == 0)
            {
                end = _PART_TextBox.CaretIndex < fullPath.Length ? fullPath.Length :_PART_TextBox.CaretIndex;
            }

            // Happens when the caret sits right after a separator, as in "ab " with the caret at
            // 3, and null is returned.
            if (end <= start ) return null;

            return fullPath.Substring(start, end - start);
        }

        #region "Dependency Properties"
        /// <summary>
        /// Appended after each inserted completion; the default is a single space.
        /// </summary>
        public static readonly DependencyProperty DefaultQueryendProperty = DependencyProperty.Register("DefaultQueryend", typeof(string), typeof(SuggestionTextBox), new PropertyMetadata(" "));
        public string DefaultQueryend
        {
            get { return (string)GetValue(DefaultQueryendProperty); }
            set { SetValue(DefaultQueryendProperty, value); }
        }

        /// <summary>
        /// When true, Name is inserted even if the suggestion has a non-blank Value.
        /// </summary>
        public static readonly DependencyProperty NameOnlyProperty = DependencyProperty.Register("NameOnly", typeof(bool), typeof(SuggestionTextBox), new PropertyMetadata(false));
        public bool NameOnly
        {
            get { return (bool)GetValue(NameOnlyProperty); }
            set { SetValue(NameOnlyProperty, value); }
        }


        /// <summary>
        /// Separator strings split on '|'; the default separates words at space, comma and
        /// semicolon, and no separator can contain '|'.
        /// </summary>
        public static readonly DependencyProperty QueryEndsProperty = DependencyProperty.Register("QueryEnds", typeof(string), typeof(SuggestionTextBox), new PropertyMetadata(" |,|;"));
        public string QueryEnds
        {
            get { return (string)GetValue(QueryEndsProperty); }
            set { SetValue(QueryEndsProperty, value); }
        }

        /// <summary>
        /// A completion ending with this string gets no DefaultQueryend appended.
        /// </summary>
        public static readonly DependencyProperty SkipCompletionEndProperty = DependencyProperty.Register("SkipCompletionEnd", typeof(string), typeof(SuggestionTextBox), new PropertyMetadata(String.Empty));
        public string SkipCompletionEnd
        {
            get { return (string)GetValue(SkipCompletionEndProperty); }
            set { SetValue(SkipCompletionEndProperty, value); }
        }


        /// <summary>
        /// Executed with a null parameter on a Return release in the text box, when
        /// CanExecute(null) is true and no item was just chosen.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(SuggestionTextBox), new PropertyMetadata(null));
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(SuggestionTextBox), new FrameworkPropertyMetadata(default(string), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Pushes Text changes that did not come from the inner TextBox into it, under
        /// _ChangeFromBinding so its TextChanged neither echoes back nor starts a lookup. Before
        /// the template is applied the TextBox is null, and OnApplyTemplate copies the value later.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == "Text")
            {
                if (_ChangeFromTextBox) return;
                _ChangeFromBinding = true;
                if (_PART_TextBox != null) _PART_TextBox.Text = Text;
                _ChangeFromBinding = false;
            }
        }

        /// <summary>
        /// Typed as object, because ShowSuggestionWindow accepts a string sequence, an ISuggestion
        /// sequence or an ISuggestionBackend.
        /// </summary>
        public static readonly DependencyProperty SuggestionsProperty = DependencyProperty.Register("Suggestions", typeof(object), typeof(SuggestionTextBox), new PropertyMetadata(null));
        public object Suggestions
        {
            get { return GetValue(SuggestionsProperty); }
            set { SetValue(SuggestionsProperty, value); }
        }


        /// <summary>
        /// True by default, which keeps the popup open with a "no hits" message; false closes the
        /// popup when a lookup finds nothing.
        /// </summary>
        public static readonly DependencyProperty ShowZeroMessageProperty = DependencyProperty.Register("ShowZeroMessage", typeof(bool), typeof(SuggestionTextBox), new PropertyMetadata(true));
        public bool ShowZeroMessage
        {
            get { return (bool)GetValue(ShowZeroMessageProperty); }
            set { SetValue(ShowZeroMessageProperty, value); }
        }



        #endregion
    }
}
