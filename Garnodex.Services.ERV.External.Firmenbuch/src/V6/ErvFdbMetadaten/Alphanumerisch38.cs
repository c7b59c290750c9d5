/*
 * Validates string values of one schema simple type when encoding and when decoding: a value must
 * be 1 to 38 characters long and must match one allowed-character pattern, and it is returned
 * unchanged.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten
{
	/**
	*  Code for simpleType: Alphanumerisch38
	*/
	public class Alphanumerisch38 
	{
		private Alphanumerisch38()
		{
		}

		public static String encode(String value, XBContext xbContext)
		{
			// Encode checks the length first, so a 0-character or 39-character value fails with
			// XBLengthVioException before the pattern runs; decode checks in the opposite order,
			// so there a pattern failure is reported first.
			if( value.Length < 1 || value.Length > 38)throw new XBLengthVioException(value.Length);
			patternValidator.validate(value);
			return value;
		}

		public static String decode(String text, XBContext xbContext)
		{
			patternValidator.validate(text);
			if( text.Length < 1 || text.Length > 38)throw new XBLengthVioException(text.Length);
			return text;
		}

		private static XBPatternValidator patternValidator;

		/// <summary>
		/// The static constructor builds the shared validator once, before first use. The pattern
		/// is one bracketed character set followed by *, so on its own it would accept an empty
		/// string; the length checks reject that case.
		/// </summary>
		static Alphanumerisch38()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
		}
	}
}
