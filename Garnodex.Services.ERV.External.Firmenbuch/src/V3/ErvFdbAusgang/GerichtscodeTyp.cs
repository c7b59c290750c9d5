/*
 * Checks a three-digit court code string on its way into and out of XML and returns the text
 * unchanged when it is valid.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbAusgang {
    public class GerichtscodeTyp {

    //
    //	DECLARATIONS
    //
    private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();

    //
    //	CONSTRUCTORS
    //
    static GerichtscodeTyp () {
      patternValidator.addPattern("[0-9]{3}");
    }
    /// <summary>
    /// The private constructor means the type is used only through its static methods.
    /// </summary>
    private GerichtscodeTyp () { }

    public static string encode (string value, XBContext xbContext) {
      if (value.Length < 3 || value.Length > 3) {
        throw new XBLengthVioException (value.Length);
      }
      patternValidator.validate(value);
      return value;
    }

    /// <summary>
    /// Runs the pattern before the length test, the reverse of encode, so the check that rejects an
    /// input such as "12" differs between the two methods.
    /// </summary>
    public static String decode (string text, XBContext xbContext) {
      patternValidator.validate(text);
      if (text.Length < 3 || text.Length > 3) {
        throw new XBLengthVioException (text.Length);
      }
      return text;
    }
  }
}
