/*
 * Passes a string of at most 114 characters through unchanged, after checking it against one fixed
 * character pattern. A static constructor builds the shared validator once. encode and decode each
 * throw instead of returning when a check fails.
 */
using com.objsys.xbinder.runtime;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	/// <summary> Simple Built-In Types </summary>
	public class FBString114
	{
		/// <summary>
		/// Shared by every call, and built once by the static constructor before encode or decode
		/// first runs.
		/// </summary>
		private readonly static XBPatternValidator patternValidator;

		static FBString114() {
			patternValidator = new XBPatternValidator();
			// Read as an XML Schema pattern, it covers the whole value: one character from the
			// first class, then optionally a run from a second class that also allows the space,
			// ending in a first-class character. The trailing empty alternative admits the empty
			// string, so "A B" and "" pass while "A " fails.
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}

		private FBString114() {
		}


		/// <summary>
		/// Length is checked before the pattern, so a 115-character value fails with
		/// XBLengthVioException(115) even if it also breaks the pattern. A value of exactly 114
		/// passes this check.
		/// </summary>
		public static String encode(string value, XBContext xbContext) {
			if (value.Length > 114)
				throw new XBLengthVioException(value.Length);
			
			patternValidator.validate(value);
			
			return value;
		}

		/// <summary>
		/// The order is the reverse of encode: overlong text that also holds a disallowed character
		/// fails on the pattern first.
		/// </summary>
		public static String decode(String text, XBContext xbContext) {
			patternValidator.validate(text);

			if (text.Length > 114)
				throw new XBLengthVioException(text.Length);

			return text;
		}
	}
}
