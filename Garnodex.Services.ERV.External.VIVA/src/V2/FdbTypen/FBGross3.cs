/*
 * Checks a string of at most three characters against the pattern registered once by the static
 * constructor and shared by all calls. encode tests the length and then the pattern, decode tests
 * the pattern and then the length, and both return the input unchanged or throw.
 */
using com.objsys.xbinder.runtime;
using System.Resources;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
  public class FBGross3 {
    private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

    private FBGross3() { }

    static FBGross3() {
      patternValidator = new XBPatternValidator();
      patternValidator.addPattern("[A-Z]*");
    }

    public static string encode(string value, XBContext xbContext) {
      if (value.Length > 3) {
        throw new XBLengthVioException(value.Length);
      }
      patternValidator.validate(value);
      return value;
    }

    public static string decode(string text, XBContext xbContext) {
      patternValidator.validate(text);
      if (text.Length > 3) {
        throw new XBLengthVioException(text.Length);
      }
      return text;
    }
  }
}
