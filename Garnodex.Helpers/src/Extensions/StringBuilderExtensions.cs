using System.Text;

namespace Garnodex.Helpers.Extensions
{
  /// <summary>
  /// Extensions for StringBuilder.
  /// </summary>
  public static class StringBuilderExtensions
  {
    /// <summary>Default separator used to separate appended values.</summary>
    public const string DefaultSeparator = ", ";

    /// <summary>Appends first line to string builder omitting trailing new line when is not empty.</summary>
    /// <param name="sb">Source string builder.</param>
    /// <param name="line">Line to append before non empty string builder.</param>
    public static void AppendLineBefore(this StringBuilder sb, string line)
    {
      // The newline goes before the line and only when the builder already has content, so the
      // result never ends with a newline.
      if (sb.Length > 0) {
        sb.AppendLine();
      }
      sb.Append(line);
    }

    /// <summary>Appends first line to string builder omitting trailing new line when is not empty.</summary>
    /// <param name="sb">Source string builder.</param>
    /// <param name="format">Format to append before new line.</param>
    /// <param name="args">Arguments of format.</param>
    public static void AppendLineBefore(this StringBuilder sb, string format, params object[] args)
    {
      if (sb.Length > 0) {
        sb.AppendLine();
      }
      sb.AppendFormat(format, args);
    }

    /// <summary>Appends formatted line ad the end of string.</summary>
    /// <param name="sb">Source string builder.</param>
    /// <param name="format">Format to append as trailing line.</param>
    /// <param name="args">Arguments of format.</param>
    public static void AppendLineFormat(this StringBuilder sb, string format, params object[] args)
    {
      // Unlike AppendLineBefore, the newline follows the text, so the builder always ends with
      // one.
      sb.AppendFormat(format, args);
      sb.AppendLine();
    }

    /// <summary>Appends value to string builder prepending <see cref="DefaultSeparator"/> if it's not the first value.</summary>
    /// <param name="sb">Source string builder.</param>
    /// <param name="input">What to append.</param>
    public static void AppendWithSeparator(this StringBuilder sb, string input)
    {
      // The separator depends on the builder's length, not on a count of appended values. Text
      // already in the builder counts, and an empty first input leaves the builder empty, so ""
      // then "a" gives "a".
      if (sb.Length > 0) {
        sb.Append(DefaultSeparator);
      }
      sb.Append(input);
    }

    /// <summary>Appends value to string builder prepending <paramref name="separator"/> if it's not the first value.</summary>
    /// <param name="sb">Source string builder.</param>
    /// <param name="separator">Separator appended to string builder when its not empty.</param>
    /// <param name="input">What to append.</param>
    public static void AppendWithSeparator(this StringBuilder sb, string separator, string input)
    {
      if (sb.Length > 0)
      {
        // A null separator appends nothing.
        sb.Append(separator);
      }
      sb.Append(input);
    }

    /// <summary>Formats and appends value to string builder prepending <see cref="DefaultSeparator"/> if it's not the first value.</summary>
    /// <param name="sb">Source string builder.</param>
    /// <param name="format">Format of appended line.</param>
    /// <param name="args">Arguments of format.</param>
    public static void AppendFormatWithSeparator(this StringBuilder sb, string format, params object[] args)
    {
      // Same rule as AppendWithSeparator, using DefaultSeparator.
      if (sb.Length > 0) {
        sb.Append(DefaultSeparator);
      }
      sb.AppendFormat(format, args);
    }
    
    /// <summary>Formats and appends value to string builder prepending <paramref name="separator"/> if it's not the first value.</summary>
    /// <param name="sb">Source string builder.</param>
    /// <param name="separator">Separator appended to string builder when its not empty.</param>
    /// <param name="format">Format of appended line.</param>
    /// <param name="args">Arguments of format.</param>
    public static void AppendFormatWithCustomSeparator(this StringBuilder sb, string separator, string format, params object[] args)
    {
      if (sb.Length > 0)
      {
        sb.Append(separator);
      }
      sb.AppendFormat(format, args);
    }

    /// <summary>
    /// Removes all leading and trailing space chars in StringBuilder.
    /// </summary>
    /// <param name="sb">StringBuilder to trim.</param>
    public static void Trim(this StringBuilder sb)
    {
      // Only the space character is removed; tabs and line breaks at either end stay. Example: "
      // ab " becomes "ab".
      if (sb.Length == 0)
      {
        return;
      }

      var leadingSpaceRemoved = false;
      // Each removal shifts the remaining characters left, so index 0 is checked again until a
      // non-space appears.
      while (!leadingSpaceRemoved && sb.Length > 0)
      {
        if (sb[0] == ' ')
        {
          sb.Remove(0, 1);
        }
        else
        {
          leadingSpaceRemoved = true;
        }
      }

      var trailingSpaceRemoved = false;
      // An all-space builder is emptied by the first loop, and the length check stops this one.
      while (!trailingSpaceRemoved && sb.Length > 0)
      {
        if (sb[sb.Length - 1] == ' ')
        {
          sb.Remove(sb.Length - 1, 1);
        }
        else
        {
          trailingSpaceRemoved = true;
        }
      }
    }
  }
}
