/*
 * Extends TextBox so that its text stays within an optional maximum number of lines and an
 * optional maximum line length. Every text change is checked against both limits. Text that passes
 * is remembered as the last accepted text, and text that fails is either rewrapped to fit the line
 * length or, when that cannot work, replaced by the last accepted text. Replacing the text
 * re-enters the change handler: a revert stops at the comparison with the remembered text, and a
 * rewrap is checked again like typed input.
 */
namespace Garnodex.PrimitiveControls
{
	using System;
	using System.Linq;
	using System.Text;
	using System.Windows;
	using System.Windows.Controls;

	public class ContrainedMultiTextBox : TextBox
	{

		static ContrainedMultiTextBox()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ContrainedMultiTextBox), new FrameworkPropertyMetadata(typeof(ContrainedMultiTextBox)));
		}

		#region Dependency properties

		public static readonly DependencyProperty MaxTextLinesProperty =
			DependencyProperty.Register(nameof(MaxTextLines), typeof(int?), typeof(ContrainedMultiTextBox));

		public static readonly DependencyProperty MaxLineLengthProperty =
			DependencyProperty.Register(nameof(MaxLineLength), typeof(int?), typeof(ContrainedMultiTextBox));

		#endregion

		#region CLR Properties

		public int? MaxTextLines
		{
			get { return (int?)GetValue(MaxTextLinesProperty); }
			set { SetValue(MaxTextLinesProperty, value); }
		}

		public int? MaxLineLength
		{
			get { return (int?)GetValue(MaxLineLengthProperty); }
			set { SetValue(MaxLineLengthProperty, value); }
		}


		#endregion

		#region Listeners

		private const string _DelimiterString = "\r\n";
		/// <summary>
		/// Only CRLF separates lines, so a lone \n stays inside a line and counts toward its
		/// length.
		/// </summary>
		private static string[] _Delimiter = { _DelimiterString };

		private string _LastSuccessFullText;
		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			// Stops the re-entry caused by SetText restoring the last accepted text.
			if (this.Text == this._LastSuccessFullText)
			{
				return;
			}

			string[] lines;
			if (!this.IsTextWithinConstains(this.Text, out lines))
			{
				string newValue;
				// If only MaxTextLines is set, rewrapping is not possible and the text always
				// reverts.
				if (this.TryReformatText(lines, out newValue))
				{
					this.SetText(newValue);
				}
				else
				{
					this.SetText(this._LastSuccessFullText);
				}
			}
			else
			{
				this._LastSuccessFullText = this.Text;
			}
		}

		/// <summary>
		/// Keeps the caret near where it was after the text is replaced. If the new text is
		/// shorter, or the caret was at the end, the caret moves to the end of the new text.
		/// </summary>
		private void SetText(string text)
		{
			int caretIndex = this.CaretIndex;
			bool caretAtEnd = caretIndex >= this.Text.Length;
			this.Text = text;
			if (caretAtEnd || this.Text.Length < caretIndex)
			{
				caretIndex = this.Text.Length;
			}
			this.CaretIndex = caretIndex;
		}


		/// <summary>
		/// Splits over-long lines into MaxLineLength chunks and carries the last short chunk onto
		/// the front of the next line when both fit together. For example, with a limit of 3,
		/// "abcdefg" becomes "abc", "def", "g", and lines "abcde","f" become "abc","def". Fails
		/// once the output line count exceeds MaxTextLines; a null MaxTextLines makes that
		/// comparison false, so there is no line limit.
		/// </summary>
		private bool TryReformatText(string[] lines, out string newText)
		{
			if (this.MaxLineLength != null)
			{
				StringBuilder builder = new StringBuilder();
				int newLines = 0;

				string left = null;
				foreach (string line in lines)
				{
					if (line.Length <= this.MaxLineLength && this.MaxLineLength != null)
					{
						if (left != null && (line.Length + left.Length) <= this.MaxLineLength && this.MaxLineLength != null)
						{
							if (left.Length > 0)
							{
								builder.Append(left);
							}

							left = null;
							builder.AppendLine(line);
							newLines++;
						}
						else
						{
							if (left?.Length > 0)
							{
								builder.AppendLine(left);
								left = null;
								newLines++;
							}
							builder.AppendLine(line);
							newLines++;
						}
					}
					else
					{
						if (left?.Length > 0)
						{
							builder.AppendLine(left);
							left = null;
							newLines++;
						}

						string leftLine = line;

						// Cuts whole MaxLineLength chunks off the front until at most one short
						// remainder is left.
						while(leftLine.Length > this.MaxLineLength)
						{
							builder.AppendLine(leftLine.Substring(0, this.MaxLineLength.Value));
							leftLine = leftLine.Substring(this.MaxLineLength.Value);
							newLines++;
						}

						if (leftLine.Length > 0)
						{
							left = leftLine;
						}
					}

					// Checked after each input line so that overlong output is abandoned early.
					if (newLines > this.MaxTextLines)
					{
						newText = null;
						return false;
					}
				}

				if (left?.Length > 0)
				{
					builder.AppendLine(left);
					newLines++;
				}

				// After the trailing CRLF is stripped, newLines equals the number of lines in
				// newText, so this check matches what IsTextWithinConstains will count.
				if (newLines > this.MaxTextLines)
				{
					newText = null;
					return false;
				}

				// Remove double nextline at the end
				if (builder[builder.Length - 1] == '\n' && builder[builder.Length - 2] == '\r')
				{
					builder.Remove(builder.Length - 2, 2);
				}
				newText = builder.ToString();
				return true;
			}

			newText = null;
			return false;
		}

		/// <summary>
		/// Determines if the provided input is within the constraints of the <see cref="MaxLineLength"/> and <see cref="MaxTextLines"/>.
		/// </summary>
		/// <returns>
		/// True if both constraints are null or satisfied. False if not set or unsatisfied.
		/// </returns>
		private bool IsTextWithinConstains(string input, out string[] lines)
		{
			lines = null;
			int? maxLines = this.MaxTextLines;

			// With neither limit set it returns true at once and leaves lines null.
			if (maxLines == null && this.MaxLineLength == null)
			{
				return true;
			}

			// StringSplitOptions.None keeps empty lines, so blank lines count toward MaxTextLines.
			lines = input.Split(_Delimiter, StringSplitOptions.None);

			if (maxLines != null && lines.Length > this.MaxTextLines)
			{
				return false;
			}

			if (this.MaxLineLength != null && lines.Any(a => a.Length > this.MaxLineLength))
			{
				return false;
			}

			return true;
		}

		#endregion
	}
}
