// Written for V4 from its V3 twin (Garnodex/Services/ERV/External/QUAVERIA/V3/FdbTypen/FBGross3.cs): the currency code type that V4's FdbTypen use and no V4 file defined.
using System;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
public class FBGross3 
{
    private static XBPatternValidator  patternValidator;

    static FBGross3()
    {
        patternValidator = new XBPatternValidator();
        // The pattern allows only capital A to Z and also matches an empty string. The length
        // limit is checked separately.
        patternValidator.addPattern("[A-Z]*");
    }

    private FBGross3()
    {
        // don't create instances of this class
    }

    public static String encode(String value, XBContext xbContext)
    {
        // Encode checks length before the pattern, while decode checks the pattern first. Which
        // exception is raised for a bad value depends on the direction. A null value throws
        // NullReferenceException.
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
