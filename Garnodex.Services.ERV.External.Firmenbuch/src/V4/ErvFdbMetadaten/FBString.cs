using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbMetadaten {
	/// <summary>decoder/encoder class for 
	/// datatype FBString
	///  in schema ns://erv.justiz.gv.at/Fdb/V1_7
	///
	/// The class provides static methods for parsing
	/// and formatting values according to the datatype </summary>
	public class FBString {

		private static XBPatternValidator patternValidator;

		// check pattern
		static FBString() {
			patternValidator = new XBPatternValidator();
			// This class is the Titel and Registernummer class plus underscore and hash. It ends
			// in *, so an empty string passes.
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#]*"); 
		}
		/// <summary>
		/// The private constructor keeps the class static-only.
		/// </summary>
		private FBString() {}

		/// <summary>Encode a string based value according to the datatype</summary>
		/// <param name = "value">the value to check and serialize</param>
		/// <param name = "xbContext">the encoding context</param>
		/// <returns>a string based value</returns>
		/// <exception cref="XBException">if the value is invalid according to the datatype</exception>
		public static String encode(String value, XBContext xbContext) {
		
			// Only the pattern is checked, with no length limit. The value is returned as passed
			// in, and an invalid one throws.
			patternValidator.validate(value);

			return value;
		}

		/// <summary>Decode an xml char content based value according to the datatype</summary>
		/// <param name = "text">the value to check and serialize</param>
		/// <param name = "xbContext">the decoding context</param>
		/// <returns>a string based value</returns>
		/// <exception cref="XBException">if the text is invalid according to the datatype</exception>
		public static String decode(String text, XBContext xbContext) {

			// The text is not whitespace-collapsed before validation, so it is checked and
			// returned exactly as read.
			patternValidator.validate(text);

			return text;
		}
	}
}
