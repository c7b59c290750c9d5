using System;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
   public class FBFNR
   {
	 /// <summary>
	 /// Shared by all threads; built once in the static constructor and only read afterwards.
	 /// </summary>
	 private static XBPatternValidator patternValidator;
	 static FBFNR()
	 {
	   patternValidator = new XBPatternValidator();
	   // Example accepted value: "123456 a", one to six digits, a single space and one lowercase
	   // letter.
	   patternValidator.addPattern("[0-9]{1,6} [a-z]");
	 }

	 /// <summary>
	 /// Only static encode and decode are used; instances are never created.
	 /// </summary>
	 private FBFNR()
	 {
	 }

	 // To be used ONLY for explicit SimpleType instances or pattern-derived
	 // simple types of anonymous XSDSimpleType instances.  For anonymous built-
	 // in types, use built-in type encoders directly.
	 public static String encode(String value, XBContext xbContext)
	 {
	   // Encode and decode apply the same pattern, so a value that fails here also fails to
	   // round-trip when read back.
	   patternValidator.validate(value);
	 	return value;
	 }

	 public static String decode(String text, XBContext xbContext)
	 {
	   patternValidator.validate(text);
	 	return text;
	 }
   }
// Type: SimpleType Name: FBFNR: Nested Logical Name = FBFNR
}
