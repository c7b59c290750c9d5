/*
 * Checks a string against the digit pattern [0-9]+ when encoding and decoding and returns it
 * unchanged, with no length limit. The validator is built once in the static constructor and
 * shared by all calls.
 */
using  com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;



namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
public class FBZiffer
{
    private static XBPatternValidator patternValidator;
    static FBZiffer()
    {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9]+");
    }
    private FBZiffer(){}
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
