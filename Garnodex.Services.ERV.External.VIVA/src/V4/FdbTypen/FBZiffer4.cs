/*
 * Checks that a string is at most four characters long and matches the digit pattern, then returns
 * it unchanged. Encode and decode differ only in which check runs first. One pattern validator is
 * built by the static constructor and shared by both methods.
 */
using com.objsys.xbinder.runtime; 
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen{ 
public  class FBZiffer4 { 
    private FBZiffer4() {
    }
private static XBPatternValidator patternValidator;

static FBZiffer4() {
    patternValidator = new XBPatternValidator();
    patternValidator.addPattern("[0-9]+");
    
}
    
    public static string encode( string value, XBContext xbContext)
        {
        // Check length facets.
        int length = value.Length;
        if (length > 4)
            {
            throw new XBLengthVioException(length);
            }
        
        
        
        // Check pattern facets.
        patternValidator.validate(value);
        
        
        return value;
    }
    
    public static string decode( string text,  XBContext xbContext)
        {
        
        
        
        // Check pattern facets.
        patternValidator.validate(text);
        
        // Check length facets.
        int length = text.Length;
        // For "12345" the pattern passes, so this length check is the one that throws.
        if (length > 4)
            {
            
            throw new XBLengthVioException(length);
            }
        
        
        return text;
    }
}
}
