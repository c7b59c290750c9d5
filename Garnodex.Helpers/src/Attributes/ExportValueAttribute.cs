/*
 * Attribute holding one string value, fixed when the constructor runs.
 */
using System;

namespace Garnodex.Helpers.Attributes
{
  public class ExportValueAttribute : Attribute
  {
    public ExportValueAttribute(string value)
    {
      Value = value;
    }

    public string Value { get; private set; }
  }
}
