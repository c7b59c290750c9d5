/*
 * Validates digit strings of at most five characters. encode and decode apply the same two checks
 * and return the input unchanged. DKZ06_E_Typ uses this class for its ORTNR value.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
/**
 * Class bound to type {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBZiffer5 
 * com.objsys.xbinder.runtime.XBStringType l.573 c.6}.
 * 
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBZiffer5 
 * com.objsys.xbinder.runtime.XBStringType
 */
public class FBZiffer5  {
  private static XBPatternValidator patternValidator;
  
  static FBZiffer5() {
    patternValidator = new XBPatternValidator();
    patternValidator.addPattern("[0-9]+");
  }

  private FBZiffer5() {}
  
  public static string encode(string value, XBContext xbContext) 
  {
    // For example, "123456" throws XBLengthVioException(6), while "00123" passes both checks.
    if (value.Length > 5) {
      throw new XBLengthVioException(value.Length);
    }
    patternValidator.validate(value);
    return value;
  }
  
  public static string decode(string text, XBContext xbContext) 
  {
    // Decoding checks the pattern first, so "12a456" reports a pattern error rather than a length
    // error.
    patternValidator.validate(text);
    if (text.Length > 5) {
      throw new XBLengthVioException(text.Length);
    }
    return text;
  }
}


}
