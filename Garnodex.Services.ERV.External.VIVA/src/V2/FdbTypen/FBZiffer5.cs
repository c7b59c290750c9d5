/*
 * Checks a string against the digit pattern [0-9]+ and a limit of five characters, length first
 * when encoding and pattern first when decoding, and returns it unchanged; "123456" fails the
 * length check.
 */
using  com.objsys.xbinder.runtime;




namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
public class FBZiffer5
{
    private static XBPatternValidator patternValidator;
    static FBZiffer5()
    {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9]+");
    }
    private FBZiffer5(){}
    public static string encode(string value, XBContext xbContext)
    {
		if ( value.Length > 5 )
			throw new XBLengthVioException(value.Length);
        patternValidator.validate(value);
        return value;
    }
    public static string decode(string text, XBContext xbContext)
    {
        patternValidator.validate(text);
		if ( text.Length > 5 )
			throw new XBLengthVioException(text.Length);
        return text;
    }
}
}
