/*
 * Attribute that carries a list of alternative names, kept exactly as passed to the constructor or
 * setter.
 */
using System;

namespace Garnodex.Helpers.Attributes
{
  public class AliasAttribute : Attribute
  {
    private string[] _names;

    public AliasAttribute(params string[] names)
    {
      Names = names;
    }

    public string[] Names
    {
      get
      {
        return _names;
      }

      set
      {
        _names = value;
      }
    }
  }
}
