/*
 * Property attribute that adds a resource dictionary type and an entry name to the variable name
 * passed to its base. Several may be placed on one property.
 */
using System;

namespace Garnodex.Helpers.Attributes
{
  /// <summary>
  /// Name Info Attribute.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
  public class NameInfoFieldAttribute : NameFieldAttribute
  {
    public NameInfoFieldAttribute(string variableName, Type resourceDictionaryType, string resourceDictionaryEntry) : base(variableName)
    {
      ResourceDictionaryType = resourceDictionaryType;
      ResourceDictionaryEntry = resourceDictionaryEntry;
    }

    public Type ResourceDictionaryType { get; set; }

    public string ResourceDictionaryEntry { get; set; }
  }
}
