/*
 * Represents currency codes as a closed set of two shared instances, ATS and EUR, because the
 * constructor is private. decode checks text against a pattern registered in the static
 * constructor and then maps it to the matching instance; encode returns an instance's code after
 * the same pattern check.
 */
using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang {
public class WaehrungTyp  {
  public static readonly WaehrungTyp ATS = new WaehrungTyp ("ATS");
  public static readonly WaehrungTyp EUR = new WaehrungTyp ("EUR");
  static XBPatternValidator patternValidator = new XBPatternValidator ();
  static XBContext xbContext = null;
  string lexicalValue;
  string actualValue;
  WaehrungTyp (string lexicalValue) {
    this.lexicalValue = lexicalValue;
    assignValue ();
  }
  private void assignValue () {
    if (xbContext == null)
      xbContext = new XBContext ();
    actualValue = lexicalValue;
  }
  public string valueOf () {
    return actualValue;
  }
  static WaehrungTyp () {
    // The character ranges leave out tab, line feed, carriage return and space, so the pattern
    // rejects empty text and any text that contains whitespace.
    patternValidator.addPattern("[\\u0000-\\u0008\\u000B-\\u000C\\u000E-\\u001F\\u0021-\\uFFFF]+");
  }
  /// <summary>
  /// Null, or any text other than the two codes (for example "eur"), matches neither instance and
  /// raises XBEnumException with the text in quotes.
  /// </summary>
  public static WaehrungTyp validate (string value) /* throws XBEnumException */ {
    if (ATS.actualValue.CompareTo (value) == 0) {
      return ATS;
    }
    if (EUR.actualValue.CompareTo (value) == 0) {
      return EUR;
    }
    throw new XBEnumException ("\"" + value + "\"");
  }

  public string toString () {
    return lexicalValue;
  }

  public override string ToString () {
    return lexicalValue;
  }

  public static string encode(WaehrungTyp value, XBContext xbContext /* throws XBException */) {
    string text = value.toString();
    patternValidator.validate (text);
    return text;
  }

  public static WaehrungTyp decode(string text, XBContext xbContext /* throws XBException */) {
    patternValidator.validate (text);
    return validate (text);
  }
}
}
