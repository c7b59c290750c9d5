/*
 * Validates strings of one schema simple type against a single allowed-character pattern in both
 * directions and returns them unchanged. Unlike Alphanumerisch38, it applies no length limit.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbMetadaten
{
	/**
	*  Code for simpleType: FBStringPersonen
	*/
	public class FBStringPersonen 
	{
		private FBStringPersonen()
		{
		}

		public static String encode(String value, XBContext xbContext)
		{
			patternValidator.validate(value);
			return value;
		}

		public static String decode(String text, XBContext xbContext)
		{
			patternValidator.validate(text);
			return text;
		}

		private static XBPatternValidator patternValidator;

		/// <summary>
		/// Builds the shared validator once in the static constructor. The pattern is one character
		/// set followed by *, so an empty string passes.
		/// </summary>
		static FBStringPersonen()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*");
		}
	}
}
