/*
 * Validates strings made of one or more ASCII digits, with no length limit. Both encode and decode
 * run the same pattern check and return the input unchanged.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
/**
 * Class bound to type {@link Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBZiffer 
 * com.objsys.xbinder.runtime.XBStringType l.270 c.6}.
 * 
 * @see Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBZiffer 
 * com.objsys.xbinder.runtime.XBStringType
 */
public class FBZiffer  {
  private static XBPatternValidator patternValidator;
  
  static FBZiffer() {
    patternValidator = new XBPatternValidator();
    // "0042" passes unchanged, while "4.2" and "-1" fail the pattern.
    patternValidator.addPattern("[0-9]+");
  }

  private FBZiffer() {}
  
  public static string encode(string value, XBContext xbContext) 
  {
    patternValidator.validate(value);
    return value;
  }
  
  public static string decode(string text, XBContext xbContext) 
  {
    patternValidator.validate(text);
    return text;
  }
}


}
