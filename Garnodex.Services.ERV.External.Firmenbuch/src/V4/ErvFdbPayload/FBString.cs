/*
 * Checks strings against one fixed character-class pattern when encoding and when decoding, and
 * returns the input unchanged. The validator is built once in the static constructor and shared by
 * all calls. The private constructor leaves only the static methods for use.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbPayload
{
	using com.objsys.xbinder.runtime;
	public class FBString
	{

		private static XBPatternValidator patternValidator;
		static FBString()
        {
			
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
        }
		private FBString () 
		{
		}

		public static System.String encode (System.String value, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(value);
			return value;
		}

		/// <summary>
		/// Runs the same check as encode, here on text read from XML.
		/// </summary>
		public static System.String decode (System.String text, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(text);
			return text;
		}
	}
}
