/*
 * Adds a method name to the name-info attribute and targets classes, where several may be applied;
 * the other three arguments pass straight to the base constructor.
 */
using System;

namespace Garnodex.Helpers.Attributes
{
  /// <summary>
  /// Name Info Attribute.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class CustomNameInfoFieldAttribute : NameInfoFieldAttribute
  {
    public CustomNameInfoFieldAttribute(string variableName, string methodName, Type resourceDictionaryType, string resourceDictionaryEntry) : base(variableName, resourceDictionaryType, resourceDictionaryEntry)
    {
      Methodname = methodName;
    }

    public string Methodname { get; set; }
  }
}
