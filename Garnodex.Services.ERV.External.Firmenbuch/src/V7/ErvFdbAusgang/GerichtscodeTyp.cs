/*
 * Checks a string simple type that must be exactly three digits; the static encode and decode
 * return the input unchanged if it passes, and the private constructor means no instance is made.
 */
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
public class GerichtscodeTyp 
{
  private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
  static GerichtscodeTyp()
  {
    patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
    patternValidator.addPattern("[0-9]{3}");
  }
  private GerichtscodeTyp() 
  {
  }

  /// <summary>
  /// Length is checked before the pattern, so "12" throws XBLengthVioException(2); decode runs the
  /// same two checks in the opposite order.
  /// </summary>
  public static string encode(string value, XBContext xbContext)
  {
      if (value.Length > 3 || value.Length < 3)
  {
    throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
  }
  GerichtscodeTyp.patternValidator.validate(value);
  return value;
  }
  public static string decode(string text, XBContext xbContext)
  {
    patternValidator.validate(text);
    if (text.Length > 3 || text.Length < 3)
    {
      throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
    }
    return text;
  }
}
}
