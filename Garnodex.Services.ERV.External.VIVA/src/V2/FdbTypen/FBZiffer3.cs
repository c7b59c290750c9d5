/*
 * Validates FBZiffer3 text, used by DKZ09_E_Typ for the HGALT element value: one to three digits,
 * checked by length and pattern and returned unchanged.
 */
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
/// <summary>
/// Value type class for schema type FBZiffer3.
/// </summary>
public class FBZiffer3
{
    private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

    static FBZiffer3()
    {
        patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
        // The + requires at least one digit, so an empty string fails here even though it passes
        // the length check.
        patternValidator.addPattern("[0-9]+");
    }


    private FBZiffer3()
    {
    }


    public static string encode(string         value, 
                                XBContext xbContext)
    {
        // Example: "042" passes, while "1234" throws XBLengthVioException with 4 before the
        // pattern is tried.
        if (value.Length > 3) {
            throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
        }

        patternValidator.validate(value);

        return value;
    }
    public static string decode(string      text, 
                                XBContext xbContext)
    {
        patternValidator.validate(text);

        if (text.Length > 3) {
            throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
        }

        return text;
    }
}
}
