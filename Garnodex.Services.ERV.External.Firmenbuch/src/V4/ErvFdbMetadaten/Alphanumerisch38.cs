/*
 * Checks a string against a fixed character-class pattern and a length of 1 to 38 characters, and
 * returns it unchanged when both checks pass, for values written to or read from XML text.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbMetadaten {
	public class Alphanumerisch38 {
		private static XBPatternValidator patternValidator;
		
		static Alphanumerisch38() {
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/]*");
		}
		/// <summary>
		/// Private, so the type is used only through its static methods.
		/// </summary>
		private Alphanumerisch38() {
		}
		
		public static String encode(String value, XBContext xbContext) {
			if (value.Length < 1 || value.Length > 38) {
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return(value);
		}
		/// <summary>
		/// Checks the pattern before the length, so text that fails both reports the pattern
		/// failure; encode checks the length first.
		/// </summary>
		public static String decode(String text, XBContext xbContext) {
			patternValidator.validate(text);
			if (text.Length < 1 || text.Length > 38) {
				throw new XBLengthVioException(text.Length);
			}
			return(text);
		}
	}
}
