using System;

namespace Garnodex.Helpers.Attributes
{
  /// <summary>
  /// Marks an enum whose members carry their display texts in LocalizableDescription attributes.
  /// </summary>
  [AttributeUsage(AttributeTargets.Enum)]
  public sealed class LocalizedAttribute : Attribute
  {
  }
}
