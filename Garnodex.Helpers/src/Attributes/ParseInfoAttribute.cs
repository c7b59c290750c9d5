/*
 * Attribute holding parse settings: a regular expression, a separators string and a range symbol.
 * When they are omitted, the defaults are a pattern matching any single line, semicolon and comma,
 * and a hyphen.
 */
using System;

namespace Garnodex.Helpers.Attributes
{
  public class ParseInfoAttribute : Attribute
  {
    private string _RegularExpression;
    private string _Separators;
    private string _RangeSymbol;

    public ParseInfoAttribute(string regularExpression = "^.*$", string separators = ";,", string rangeSymbol = "-")
    {
      _RegularExpression = regularExpression;
      _Separators = separators;
      _RangeSymbol = rangeSymbol;
    }

    public string RegularExpression
    {
      get { return _RegularExpression; }
      set { _RegularExpression = value; }
    }

    public string Separators
    {
      get { return _Separators; }
      set { _Separators = value; }
    }

    public string RangeSymbol
    {
      get { return _RangeSymbol; }
      set { _RangeSymbol = value; }
    }
  }
}
