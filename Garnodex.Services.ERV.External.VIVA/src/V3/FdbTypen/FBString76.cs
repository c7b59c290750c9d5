#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
	using System;
	using com.objsys.xbinder.runtime;
	
	
	/// <summary>
	/// Static helper for one text field limited to 76 characters. It has no state, and every call
	/// checks against the same shared pattern.
	/// </summary>
	public class FBString76 {
		
		/// <summary>
		/// The patternValidator is used to apply the patterns to
		/// the final regular expression.
		/// 
		/// @since Xbinder 2.3
		/// </summary>
		private static XBPatternValidator patternValidator;
		
		/// <summary>
		/// Static intializer for generated code compliance.
		/// 
		/// @since Xbinder 2.3
		/// </summary>
		static FBString76() {
			// The pattern is built once per class, when the class is first used.
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			// The pattern is one character without a space, then any run that may include spaces,
			// then an optional closing character without a space, or nothing at all after the
			// final "|". So an empty string passes, and leading or trailing spaces fail.
			patternValidator.addPattern("[0-9a-zA-ZÀ"+
			"ÁÂÃÄÅÆ"+
			"ÇÈÉÊËÌÍÎÏÐÑÒÓÔ"+
			"ÕÖØÙÚÛÜÝÞ"+
			"ßàáâãäåæ"+
			"çèéêëìíîïðñò"+
			"óôõöøùúûü"+
			"ýþÿĀāĂă"+
			"ĄąĆćĈĉĊċČčĎďĐđĒēĔ"+
			"ĕĖėĘęĚěĜĝĞğĠġĢģĤĥ"+
			"ĦħĨĩĪīĬĭĮį"+
			"İıĲĳĴĵĶķ"+
			"ĸĹĺĻļĽľĿŀŁłŃńŅņ"+
			"ŇňŉŊŋŌōŎŏ"+
			"ŐőŒœŔŕŖŗŘřŚś"+
			"ŜŝŞşŠšŢţŤťŦŧŨũŪū"+
			"ŬŭŮůŰűŲųŴŵŶŷŸŹ"+
			"źŻżŽžſƒǺǻǼǽǾǿȘș"+
			"ȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\"+
			"\\^`~¡¢£¤¥¦§"+
			"¨©ª«¬\u00ad®¯"+
			"°±²³´µ¶·¸¹º"+
			"»¼½¾¿×÷€"+
			"™<>'/|]([0-"+
			"9a-zA-Z À"+
			"ÁÂÃÄÅÆ"+
			"ÇÈÉÊËÌÍÎÏÐÑÒÓÔ"+
			"ÕÖØÙÚÛÜÝÞ"+
			"ßàáâãäåæ"+
			"çèéêëìíîïðñò"+
			"óôõöøùúûü"+
			"ýþÿĀāĂă"+
			"ĄąĆćĈĉĊċČčĎďĐđĒēĔ"+
			"ĕĖėĘęĚěĜĝĞğĠġĢģĤĥ"+
			"ĦħĨĩĪīĬĭĮį"+
			"İıĲĳĴĵĶķ"+
			"ĸĹĺĻļĽľĿŀŁłŃńŅņ"+
			"ŇňŉŊŋŌōŎŏ"+
			"ŐőŒœŔŕŖŗŘřŚś"+
			"ŜŝŞşŠšŢţŤťŦŧŨũŪū"+
			"ŬŭŮůŰűŲųŴŵŶŷŸŹ"+
			"źŻżŽžſƒǺǻǼǽǾǿȘș"+
			"ȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\"+
			"\\^`~¡¢£¤¥¦§"+
			"¨©ª«¬\u00ad®¯"+
			"°±²³´µ¶·¸¹º"+
			"»¼½¾¿×÷€"+
			"™<>'/|]*"+
			"[0-9a-zA-Z"+
			"ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑ"+
			"ÒÓÔÕÖØÙÚÛÜÝÞß"+
			"àáâãäåæçè"+
			"éêëìíîïð"+
			"ñòóôõöøùúû"+
			"üýþÿĀ"+
			"āĂăĄąĆć"+
			"ĈĉĊċČčĎďĐđĒēĔ"+
			"ĕĖėĘęĚěĜĝĞğĠġĢ"+
			"ģĤĥĦħĨĩĪīĬ"+
			"ĭĮįİıĲĳĴ"+
			"ĵĶķĸĹĺĻļĽľĿ"+
			"ŀŁłŃńŅņŇňŉŊ"+
			"ŋŌōŎŏŐőŒœŔŕ"+
			"ŖŗŘřŚśŜŝŞşŠš"+
			"ŢţŤťŦŧŨũŪū"+
			"ŬŭŮůŰűŲųŴŵ"+
			"ŶŷŸŹźŻżŽžſƒǺ"+
			"ǻǼǽǾǿȘșȚțẀẁẂẃ"+
			"ẄẅỲỳ!#\\$&\"\\(\\),;\\["+
			"%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\"+
			"\\\\^`~¡¢£¤"+
			"¥¦§¨©ª«"+
			"¬\u00ad®¯°±²³´µ"+
			"¶·¸¹º»¼½"+
			"¾¿×÷€™<>'/|])?|");
		}
		
		/// <summary>
		/// Dummy constructor to prevent instantiation of a class with only static methods.
		/// </summary>
		private FBString76() {
		}
		
		public static String encode(String value, XBContext xbContext) {
			// check length
			if (value.Length > 76) {
				// Length is counted in UTF-16 code units, so 76 is the limit on string.Length. A
				// null value fails here before the pattern is tried.
				throw new XBLengthVioException(value.Length);
			}
			// run value through each pattern for validation
			patternValidator.validate(value);
			// The same instance that was checked is returned, not a copy.
			return value;
		}
		
		public static String decode(String text, XBContext xbContext) {
			// run string value through each pattern for validation
			patternValidator.validate(text);
			// Decoding checks the pattern before the length, the reverse of encode. Which
			// exception comes first depends on the direction.
			if (text.Length > 76) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	}

}
#pragma warning restore 1591
