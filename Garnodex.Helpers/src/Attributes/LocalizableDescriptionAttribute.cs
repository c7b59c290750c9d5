/*
 * Description attribute whose text comes from a static property of a resource type instead of a
 * fixed string. The constructor looks the property up by name and throws ArgumentException if it
 * is missing, has no public getter, or is not static. These checks let Description call the getter
 * later with a null target.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

namespace Garnodex.Helpers.Attributes
{
  [AttributeUsage(AttributeTargets.All,
  AllowMultiple = true, Inherited = false)]
  public sealed class LocalizableDescriptionAttribute : DescriptionAttribute
  {
    private readonly PropertyInfo _resProp;

    public LocalizableDescriptionAttribute(string propertyName, Type resourcesType) : base(propertyName)
    {
      if ((_resProp = resourcesType.GetProperty(propertyName)) == null)
      {
        throw new ArgumentException("Property not found " + propertyName, propertyName);
      }

      var getter = _resProp.GetGetMethod();
      if (getter == null)
      {
        throw new ArgumentException("Property " + propertyName + " has no getter", propertyName);
      }

      if (!getter.IsStatic)
      {
        throw new ArgumentException("Expected static property " + propertyName, propertyName);
      }
    }

    public override string Description
    {
      get
      {
        // Read anew on each access; ToString throws if the property returns null.
        return _resProp.GetValue(null, null).ToString();
      }
    }
  }
}
