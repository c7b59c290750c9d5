/*
 * Validates strings that are exactly three characters long: up to two leading spaces followed by
 * one to three uppercase ASCII letters. encode and decode run both checks and return the input
 * unchanged.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
/**
 * Class bound to type {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FB__A 
 * com.objsys.xbinder.runtime.XBStringType l.786 c.6}.
 * 
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FB__A 
 * com.objsys.xbinder.runtime.XBStringType
 */
public class FB__A  {
  private static XBPatternValidator patternValidator;
  
  static FB__A() {
    patternValidator = new XBPatternValidator();
    patternValidator.addPattern("[ ]{0,2}[A-Z]{1,3}");
  }

  private FB__A() {}
  
  public static string encode(string value, XBContext xbContext) 
  {
    // The pattern alone would accept "A"; this check forces exactly 3 characters.
    if (value.Length < 3 || value.Length > 3) {
      throw new XBLengthVioException(value.Length);
    }
    patternValidator.validate(value);
    return value;
  }
  
  public static string decode(string text, XBContext xbContext) 
  {
    // Valid values are "ABC", " AB" and "  A". "AB " fails because letters cannot be followed by a
    // space.
    patternValidator.validate(text);
    if (text.Length < 3 || text.Length > 3) {
      throw new XBLengthVioException(text.Length);
    }
    return text;
  }
}


}
