/*
 * Implements a WPF tag-entry control. Typing in the template's text box opens a popup, waits 250
 * ms through a delayed dispatcher call, then queries TagBackend on a worker task and fills the
 * suggestion list with the matches. Picking a suggestion by click, Return, Space or Tab adds it to
 * the selected-items strip and to the bound Items collection, then clears the text and closes the
 * popup. Backspace on empty text removes the last tag. The template parts found in OnApplyTemplate
 * are state shared by every handler, and the strip and text box are redocked between one row and
 * two as the strip grows.
 */
using Garnodex.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Garnodex.PrimitiveControls
{
  [TemplatePart(Name = "PART_Items", Type = typeof(System.Windows.Controls.ListView))]
  [TemplatePart(Name = "PART_TextBox", Type = typeof(System.Windows.Controls.TextBox))]
  [TemplatePart(Name = "PART_Popup", Type = typeof(System.Windows.Controls.Primitives.Popup))]
  [TemplatePart(Name = "PART_Message", Type = typeof(System.Windows.Controls.TextBlock))]
  [TemplatePart(Name = "PART_SelectedItems", Type = typeof(System.Windows.Controls.ItemsControl))]
  public class TagBox : Control
  {

    #region Fields

    /// <summary>
    /// Set only inside SelectItem, so that clearing the text there does not call UpdatePopup again
    /// through TextChanged, KeyUp or MouseUp.
    /// </summary>
    bool _IgnoreTextChanged;
    TextBox? _PART_TextBox;
    Popup? _PART_Popup;
    ListView? _PART_Items;
    TextBlock? _PART_Message;
    ItemsControl? _PART_SelectedItems;
    double _SelectedItemsLastHeigth;

    /// <summary>
    /// Source of suggestions. ShowSuggestionWindow accepts an IEnumerable&lt;string&gt;, an
    /// IEnumerable&lt;ITag&gt; or an ITagBackend, tested in that order, and produces no hits for
    /// any other value.
    /// </summary>
    public static readonly DependencyProperty TagBackendProperty = DependencyProperty.Register(nameof(TagBackend), typeof(object), typeof(TagBox), new PropertyMetadata());
    /// <summary>
    /// Receives chosen tags. SelectItem and RemoveTag write to it only when it is an ICollection of
    /// ITag, string or object, tested in that order. A string collection stores tag.Value rather
    /// than the tag.
    /// </summary>
    public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(nameof(Items), typeof(object), typeof(TagBox), new PropertyMetadata());
    /// <summary>
    /// When true, a search with no results shows a fixed message in the popup. When false, such a
    /// search closes the popup instead.
    /// </summary>
    public static readonly DependencyProperty ShowZeroMessageProperty = DependencyProperty.Register(nameof(ShowZeroMessage), typeof(bool), typeof(TagBox), new PropertyMetadata(true));

    #endregion

    #region Properties

    public object TagBackend
    {
      get { return GetValue(TagBackendProperty); }
      set { SetValue(TagBackendProperty, value); }
    }

    public object Items
    {
      get { return GetValue(ItemsProperty); }
      set { SetValue(ItemsProperty, value); }
    }

    public bool ShowZeroMessage
    {
      get { return (bool)GetValue(ShowZeroMessageProperty); }
      set { SetValue(ShowZeroMessageProperty, value); }
    }

    #endregion

    #region Constructor

    static TagBox()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(TagBox), new FrameworkPropertyMetadata(typeof(TagBox)));
    }

    #endregion

    #region Methods

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // A part is null when the template lacks it or it has another type. Only the handlers below
      // that test for null tolerate a missing part; the others dereference the fields directly.
      _PART_TextBox = Template.FindName("PART_TextBox", this) as TextBox;
      _PART_Popup = Template.FindName("PART_Popup", this) as Popup;
      _PART_Items = Template.FindName("PART_Items", this) as ListView;
      _PART_Message = Template.FindName("PART_Message", this) as TextBlock;
      _PART_SelectedItems = Template.FindName("PART_SelectedItems", this) as ItemsControl;

      if (_PART_SelectedItems != null)
      {
        _PART_SelectedItems.SizeChanged += _PART_SelectedItems_SizeChanged;
      }

      if (_PART_TextBox != null)
      {
        _PART_TextBox.TextChanged += _PART_TextBox_TextChanged;
        _PART_TextBox.PreviewMouseUp += _PART_TextBox_MouseUp;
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
        _PART_Popup.CustomPopupPlacementCallback = FixPopupPosition;
      }

      // Subscribed on the control itself, so focus changes inside the template also reach this
      // handler.
      LostFocus += SuggestionTextBox_LostFocus;
    }

    private void _PART_SelectedItems_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Example: a strip 500 wide in a control 560 wide gives 580 ≥ 560, so the strip goes on top
      // and the text box below. A text box narrower than 40 also forces two rows.
      if (_PART_SelectedItems.ActualWidth + 80.0 >= ActualWidth || _PART_TextBox.ActualWidth < 40.0)
      {
        SwitchToMultiLine();
      }
      else
      {
        SwitchToSingleLine();
      }

      _SelectedItemsLastHeigth = _PART_SelectedItems.ActualHeight;
    }

    private void _PART_Items_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
      SelectItem();
    }

    /// <summary>
    /// Returns one placement whose x is the right edge of the character rectangle at the caret and
    /// whose y is the target height. This places the popup just below the text box, lined up with
    /// the caret.
    /// </summary>
    private CustomPopupPlacement[] FixPopupPosition(Size popupSize, Size targetSize, Point offset)
    {
      return new[] {
        new CustomPopupPlacement()
        {
          PrimaryAxis = PopupPrimaryAxis.Horizontal,
          Point = new Point(_PART_TextBox.GetRectFromCharacterIndex(_PART_TextBox.CaretIndex).BottomRight.X, targetSize.Height)
        }
      };
    }

    private void SuggestionTextBox_LostFocus(object sender, RoutedEventArgs e)
    {
      // Focus moving among the control, the text box, the list or its items is ignored. Only
      // leaving the control closes the popup and drops the suggestions.
      IInputElement focused = Keyboard.FocusedElement;

      if (focused == this || focused == _PART_Items || focused == _PART_TextBox)
      {
        return;
      }

      if (focused is ListViewItem && VisualHelpers.IsChild(_PART_Items, focused as ListViewItem))
      {
        return;
      }

      if (_PART_Items?.IsFocused == true || _PART_Popup?.IsFocused == true)
      {
        return;
      }

      if (_PART_Popup != null)
      {
        _PART_Popup.IsOpen = false;
      }

      if (_PART_Items != null && _PART_Items.Items.Count > 0)
      {
        _PART_Items.Items.Clear();
      }
    }

    private void _PART_TextBox_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.Key)
      {
        case System.Windows.Input.Key.Down:
        case System.Windows.Input.Key.Tab:
          // Moves to the first suggestion only when the popup is open and has items. The key is
          // handled either way, so Tab never leaves the control from the text box.
          if (_PART_Items != null && _PART_Items.Items.Count > 0 && _PART_Popup.IsOpen)
          {
            _PART_Items.SelectedIndex = 0;
            _PART_Items.Focus();
          }

          e.Handled = true;
          break;
        case System.Windows.Input.Key.Back:
          // With text present, Backspace is left to the text box for normal deletion.
          if (string.IsNullOrEmpty(_PART_TextBox.Text))
          {
            if (_PART_SelectedItems.Items.Count > 0)
            {
              RemoveTag(_PART_SelectedItems.Items[_PART_SelectedItems.Items.Count - 1] as ITag);
            }

            e.Handled = true;
          }
          break;
      }
    }

    public void RemoveTag(ITag tag)
    {
      // Mirrors SelectItem's type dispatch; a string collection is matched by tag.Value.
      _PART_SelectedItems.Items.Remove(tag);

      switch (Items)
      {
        case ICollection<ITag> tags:
          tags.Remove(tag);
          break;
        case ICollection<string> stringTags:
          stringTags.Remove(tag.Value);
          break;
        case ICollection<object> objectTags:
          objectTags.Remove(tag);
          break;
      }
    }

    private void SwitchToMultiLine()
    {
      DockPanel.SetDock(_PART_SelectedItems, Dock.Top);
      DockPanel.SetDock(_PART_TextBox, Dock.Bottom);
    }

    private void SwitchToSingleLine()
    {
      DockPanel.SetDock(_PART_SelectedItems, Dock.Left);
      DockPanel.SetDock(_PART_TextBox, Dock.Right);
    }

    private void _PART_TextBox_KeyUp(object sender, KeyEventArgs e)
    {


      // Tab on key-up moves focus into the list. Any other key refreshes the popup unless
      // SelectItem is clearing the text.
      if (e.Key == System.Windows.Input.Key.Tab)
      {
        if (_PART_Items != null)
        {
          _PART_Items.Focus();
        }

        e.Handled = true;
        return;
      }

      if (_IgnoreTextChanged)
      {
        return;
      }

      UpdatePopup();
      e.Handled = true;
    }

    private void _PART_Items_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.Key)
      {
        case System.Windows.Input.Key.Tab:
          {
            // With one suggestion, Tab picks it at once. Otherwise Shift+Tab steps back, wrapping
            // from index 0 or -1 to the last item, and Tab steps forward, wrapping from the last
            // item to 0. Example: 3 items at index 2 go to 0.
            if (_PART_Items.Items.Count == 1)
            {
              SelectItem();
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
                _PART_Items.SelectedIndex++;
              }
              else if (_PART_Items.Items.Count - 1 == _PART_Items.SelectedIndex)
              {
                _PART_Items.SelectedIndex = 0;
              }
            }

            e.Handled = true;
            break;
          }

        case Key.Return:
        case Key.Space:
          SelectItem();
          e.Handled = true;
          break;
        case Key.Up:
          // Up returns to the text box only from the first item. Elsewhere it stays unhandled so
          // the ListView moves the selection itself.
          if (_PART_Items.SelectedIndex != 0)
          {
            break;
          }
          _PART_TextBox?.Focus();
          e.Handled = true;
          break;
        case Key.Escape:
          {
            _PART_TextBox?.Focus();
            e.Handled = true;
            break;
          }
      }
    }

    private void SelectItem()
    {
      if (_PART_Items.SelectedItem != null)
      {
        var tag = _PART_Items.SelectedItem as ITag;

        switch (Items)
        {
          case ICollection<ITag> tags:
            tags.Add(tag);
            break;
          case ICollection<string> stringTags:
            stringTags.Add(tag.Value);
            break;
          case ICollection<object> objectTags:
            objectTags.Add(tag);
            break;
        }

        _PART_SelectedItems?.Items.Add(tag);
        // The flag is raised before the text is cleared so the resulting TextChanged is ignored.
        // Focus is then set both logically and for the keyboard, so typing continues in the text
        // box.
        _IgnoreTextChanged = true;
        _PART_TextBox.Text = string.Empty;
        _PART_TextBox.Text = null;
        _PART_TextBox.CaretIndex = 0;
        _PART_TextBox.Focus();
        Keyboard.Focus(_PART_TextBox);
        _PART_Popup.IsOpen = false;
        _IgnoreTextChanged = false;
      }
    }

    private void _PART_TextBox_MouseUp(object sender, MouseButtonEventArgs e)
    {
      if (_IgnoreTextChanged)
      {
        return;
      }
      UpdatePopup();
    }

    private void UpdatePopup()
    {
      // Whitespace-only text counts as empty; it clears the suggestions and closes the popup.
      if (!string.IsNullOrWhiteSpace(_PART_TextBox?.Text?.Trim()))
      {
        _PART_Popup.IsOpen = true;
        StartLoadingAnimation();
        // The key contains the instance hash code, so each TagBox has its own delay. The text is
        // trimmed and read when the delayed action runs, not when the key was pressed.
        InvokeOnDispatcher.InvokeAfterDelay($"UpdatePopup:{GetHashCode()}", 250, () =>
        {
          ShowSuggestionWindow(_PART_TextBox.Text.Trim());
        });
      }
      else
      {
        if (_PART_Items != null)
        {
          _PART_Items.Items.Clear();
        }

        if (_PART_Popup != null)
        {
          _PART_Popup.IsOpen = false;
        }
      }
    }

    /// <summary>
    /// Shows "..." in place of the list until ShowSuggestionWindow finishes and calls
    /// StopLoadingAnimation.
    /// </summary>
    private void StartLoadingAnimation()
    {
      _PART_Items.Visibility = Visibility.Collapsed;
      _PART_Message.Visibility = Visibility.Visible;
      _PART_Message.Text = "...";
    }

    private void StopLoadingAnimation()
    {
      _PART_Items.Visibility = Visibility.Visible;
      _PART_Message.Visibility = Visibility.Collapsed;
    }

    private void _PART_TextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
      if (_IgnoreTextChanged)
      {
        return;
      }

      UpdatePopup();
    }

    private bool _QueryRunning = false;

    private void ShowSuggestionWindow(string word)
    {

      // A request made while a query is in flight is dropped, not queued. Text typed meanwhile
      // gets no query until a later key or text change.
      if (_QueryRunning)
      {
        return;
      }

      // Read on the UI thread before Task.Run, since dependency properties must be read on the
      // dispatcher's thread.
      object s = TagBackend;
      Task.Run(async () =>
      {
        _QueryRunning = true;
        try
        {
          List<ITag> hits = null;

          switch (s)
          {
            case IEnumerable<string> stringTags:
              // Case-insensitive substring match. Each matching string is wrapped as a BaseTag
              // with that Name, in source order.
              hits = stringTags.Where(a => a.IndexOf(word, StringComparison.InvariantCultureIgnoreCase) >= 0).Select(b => new BaseTag { Name = b }).Cast<ITag>().ToList();
              break;

            case IEnumerable<ITag> tags:
              hits = tags.Where(a => a.Name.IndexOf(word, StringComparison.InvariantCultureIgnoreCase) >= 0).ToList();
              break;

            // IsAsync decides between GetTagsAsync and GetTags. A null result leaves hits null,
            // which counts as no hits.
            case ITagBackend tagBackend:
              if (tagBackend.IsAsync)
              {
                IEnumerable<ITag> result = await tagBackend.GetTagsAsync(word);
                hits = result?.ToList();
              }
              else
              {
                IEnumerable<ITag> result = tagBackend.GetTags(word);
                hits = result?.ToList();
              }
              break;

          }

          // Back on the dispatcher, the list is replaced with the hits and the loading state ends.
          // Zero hits then show the message or close the popup, depending on ShowZeroMessage.
          await InvokeOnDispatcher.InvokeAsync(() =>
          {
            _PART_Items.Items.Clear();

            if (hits != null)
            {
              foreach (ITag hit in hits)
              {
                _PART_Items.Items.Add(hit);
              }
            }

            StopLoadingAnimation();

            if (_PART_Items.Items.Count == 0 && ShowZeroMessage)
            {
              _PART_Message.Text = "Keine Treffer";
              _PART_Items.Visibility = Visibility.Collapsed;
              _PART_Message.Visibility = Visibility.Visible;

            }
            else if (_PART_Items?.Items?.Count == 0 && !ShowZeroMessage)
            {
              _PART_Popup.IsOpen = false;
            }

          });
        }
        catch (Exception ex)
        {
          // A failure in matching or in the backend writes the exception message to the message
          // block and ends the loading state.
          await InvokeOnDispatcher.InvokeAsync(() =>
          {

            _PART_Message.Text = ex.Message;

            StopLoadingAnimation();

          });
        }

        // Reached after both the success and the failure paths, so later searches can run again.
        _QueryRunning = false;

      });
    }



    /// <summary>
    /// Lazily yields every start index of value in input, including overlaps, because the search
    /// resumes one past each match. Example: "aaa" with "aa" yields 0 and 1. An empty value yields
    /// every index from 0 to length − 1, and empty input yields nothing.
    /// </summary>
    private static IEnumerable<int> AllIndexOf(string input, string value)
    {
      int startIndex = 0;
      while (true)
      {
        if (startIndex >= input.Length)
        {
          break;
        }
        int index = input.IndexOf(value, startIndex);
        if (index < 0)
        {
          break;
        }

        startIndex = index + 1;
        yield return index;
      }
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
      base.OnPropertyChanged(e);
    }

    #endregion

  }
}
