/*
 * Passes a string of at most 52 characters through unchanged, after matching it against a fixed
 * pattern held in one validator. That validator is built once by the static constructor. Both
 * directions throw on failure rather than altering the value.
 */
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	/// <summary> Simple Built-In Types </summary>
	public class FBString52
	{
		/// <summary>
		/// Built once before first use and reused by all calls to encode and decode.
		/// </summary>
		private readonly static XBPatternValidator patternValidator;

		static FBString52() {
			patternValidator = new XBPatternValidator();
			// Whole-value pattern: a first-class character, optionally followed by any run from a
			// class that adds the space and a closing first-class character. An empty alternative
			// also admits "". Spaces may only appear inside, so " X" and "X " are rejected.
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}

		private FBString52() {
		}


		/// <summary>
		/// Checks length first, so a 53-character value throws XBLengthVioException(53) before the
		/// pattern is tried. A value of length 52 is allowed.
		/// </summary>
		public static String encode(string value, XBContext xbContext) {
			if (value.Length > 52)
				throw new XBLengthVioException(value.Length);
			
			patternValidator.validate(value);
			
			return value;
		}

		/// <summary>
		/// Checks the pattern before the length, so a bad character is reported ahead of excess
		/// length.
		/// </summary>
		public static String decode(String text, XBContext xbContext) {
			patternValidator.validate(text);

			if (text.Length > 52)
				throw new XBLengthVioException(text.Length);

			return text;
		}
	}
}
