/*
 * Checks that a string has exactly three characters and matches a fixed pattern, returning it
 * unchanged when both checks pass and throwing otherwise. encode and decode apply the same two
 * checks in opposite order, so an input failing both reports a different exception in each
 * direction.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
   using com.objsys.xbinder.runtime;
   
   public class FB_FUN_KEY_PNR {
      
      private static XBPatternValidator patternValidator;
      static FB_FUN_KEY_PNR() {
         patternValidator = new XBPatternValidator();
         patternValidator.addPattern("[ ]{0,2}[A-Z]{1,3}|===");
      }
      
      private FB_FUN_KEY_PNR() {
      }
      
      public static string encode(string value, XBContext xbContext) {
         if ((value.Length < 3) || (value.Length > 3)) {
            throw new XBLengthVioException(value.Length);
         }
         FB_FUN_KEY_PNR.patternValidator.validate(value);
         return value;
      }
      
      public static string decode(string text, XBContext xbContext) {
         FB_FUN_KEY_PNR.patternValidator.validate(text);
         if ((text.Length < 3) || (text.Length > 3)) {
            throw new XBLengthVioException(text.Length);
         }
         return text;
      }
   }
}
