/*
 * A text box for list-style input that checks each typed character against allowed and forbidden
 * sets and reports rejections through InvalidCharacter with PropertyChanged. Every text change is
 * parsed into the bound LxCollection through BuildFromString. When LxCollection is replaced, its
 * ToString output is written into Text while _IgnoreTextUpdates is set. That flag turns off the
 * character filter, the Return blocking and the caret skip for that write. HandleSelection links
 * OnPreviewTextInput to the next OnSelectionChanged.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Garnodex.Excerpts.Controls
{
	/// <summary>
	/// Interaction logic for GstListTextBox.xaml
	/// </summary>
	public partial class GstListTextBox : TextBox, INotifyPropertyChanged
	{
		public static readonly DependencyProperty LxCollectionProperty = DependencyProperty.Register("LxCollection", typeof(ILxCollection), typeof(GstListTextBox), new PropertyMetadata(null));
		public static readonly DependencyProperty ValidCharactersProperty = DependencyProperty.Register("ValidCharacters", typeof(string), typeof(GstListTextBox));
		public static readonly DependencyProperty InvalidCharactersProperty = DependencyProperty.Register("InvalidCharacters", typeof(string), typeof(GstListTextBox));

		/// <summary>
		/// Set on accepted input when the caret is not at the start and the typed text is not a
		/// single space. The next OnSelectionChanged reads it and clears it.
		/// </summary>
		private bool HandleSelection;

		public GstListTextBox()
		{
			InitializeComponent();

			InvalidCharacter = false;
			ValidCharacters = "1234567890.,;/ -";
			// Resolves the implicit TextBox style, so this subclass looks like an ordinary TextBox
			// instead of looking for a style keyed by its own type.
			this.SetResourceReference(Control.StyleProperty, typeof(TextBox));
		}

		private bool _IgnoreTextUpdates;

		protected override void OnPreviewTextInput(TextCompositionEventArgs e)
		{
			if (!_IgnoreTextUpdates)
			{
				// IndexOf searches for e.Text as a substring, so composed text of several
				// characters passes only if it appears in this order in ValidCharacters. For
				// example, "12" passes but "13" does not.
				if (!string.IsNullOrEmpty(ValidCharacters) && (ValidCharacters.IndexOf(e.Text) == -1))
				{
					e.Handled = true;
					// Flags the rejected key so bindings can show feedback; the next accepted
					// character or text change clears it.
					InvalidCharacter = true;
					return;
				}

				// A character must pass both sets. A null or empty set skips its own test.
				if (!string.IsNullOrEmpty(InvalidCharacters) && (InvalidCharacters.IndexOf(e.Text) > -1))
				{
					e.Handled = true;
					InvalidCharacter = true;
					return;
				}
			}

			HandleSelection = (CaretIndex > 0) && (e.Text != " ");

			e.Handled = false;
			InvalidCharacter = false;
			base.OnPreviewTextInput(e);
		}

		/// <summary>
		/// The base handler is not called, so TextChanged is not raised to outside listeners. The
		/// text is parsed on every change, which also clears InvalidCharacter.
		/// </summary>
		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			InvalidCharacter = false;
			if ((!InvalidCharacter) && (LxCollection != null))
			{
				LxCollection.BuildFromString(this.Text);
			}
		}

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			if ((e.Property.Name == "LxCollection") && (LxCollection != null))
			{
				// Stops the filter and the key handling from acting on this programmatic write.
				// OnTextChanged still runs and rebuilds the new collection from its own string.
				_IgnoreTextUpdates = true;
				Text = LxCollection.ToString();
				_IgnoreTextUpdates = false;
			}
		}

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			// Return is swallowed only when the text already has more than one line.
			if ((!_IgnoreTextUpdates) && (e.Key == Key.Return) && (LineCount > 1))
			{
				e.Handled = true;
			}

			base.OnPreviewKeyDown(e);
		}

		protected override void OnSelectionChanged(RoutedEventArgs e)
		{
			if ((!_IgnoreTextUpdates) && HandleSelection)
			{
				// Example: with Text "1 2" and the caret at 2, right after the space, the caret
				// moves to 3. A caret at the end of the text is not moved.
				if ((CaretIndex > 0) && (CaretIndex < Text.Length) && (Text[CaretIndex - 1] == ' '))
				{
					CaretIndex++;
				}

				HandleSelection = false;
			}

			base.OnSelectionChanged(e);
		}

		public string ValidCharacters
		{
			get { return (string)GetValue(ValidCharactersProperty); }
			set { SetValue(ValidCharactersProperty, value); }
		}

		public ILxCollection LxCollection
		{
			get
			{
				return (ILxCollection)GetValue(LxCollectionProperty);
			}
			set
			{
				SetValue(LxCollectionProperty, value);
			}
		}

		public string InvalidCharacters
		{
			get { return (string)GetValue(InvalidCharactersProperty); }
			set { SetValue(InvalidCharactersProperty, value); }
		}

		/// <summary>
		/// The setter raises PropertyChanged only when the value really changes.
		/// </summary>
		private bool invalidCharacter;

		public bool InvalidCharacter
		{
			get { return invalidCharacter; }
			set
			{
				if (invalidCharacter != value)
				{
					invalidCharacter = value;
					NotifyPropertyChanged("InvalidCharacter");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged(String info)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
		}
	}
}
