/*
 * Passes each value through a shared validator for the pattern of one to six digits, a space and
 * one lowercase letter, such as "4711 a", and returns it unchanged.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

public class FBFNR {

    private static XBPatternValidator patternValidator;

    static FBFNR() {
        patternValidator = new XBPatternValidator();
        patternValidator.addPattern("[0-9]{1,6} [a-z]");
    }

    private FBFNR() {
    }

    public static string encode(string value, XBContext xbContext) {
        patternValidator.validate(value);
        return value;
    }

    public static string decode(string text, XBContext xbContext) {
        patternValidator.validate(text);
        return text;
    }


}
}
