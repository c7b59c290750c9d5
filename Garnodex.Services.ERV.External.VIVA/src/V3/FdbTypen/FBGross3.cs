/*
 * Checks a string against the rules of a restricted text type, returning it unchanged: at most
 * three characters, all matching the pattern [A-Z]*. One pattern validator is built in the static
 * constructor and shared by both methods. Encode checks the length before the pattern, and decode
 * checks the pattern before the length.
 */
using System;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
public class FBGross3 
{
    /// <summary>
    /// Built once when the class is first used and shared by every encode and decode call, so the
    /// pattern must be registered in the static constructor before either method runs.
    /// </summary>
    private static XBPatternValidator  patternValidator;

    static FBGross3()
    {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[A-Z]*");
    }

    private FBGross3()
    {
        // don't create instances of this class
    }

    public static String encode(String value, XBContext xbContext)
    {
        // Length is checked before the pattern, so "ABCD" fails on length, while "ab" passes this
        // check and fails in the validator.
        if (value.Length > 3)
            throw new XBLengthVioException(value.Length);

        patternValidator.validate(value);
        return value;
    }

    public static String decode(String text, XBContext xbContext)
    {
        patternValidator.validate(text);
        if (text.Length > 3)
            throw new XBLengthVioException(text.Length);

        return text;
    }
}

}
