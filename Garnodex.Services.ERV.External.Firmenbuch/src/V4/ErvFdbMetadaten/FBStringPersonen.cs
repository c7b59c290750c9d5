/*
 * Checks a string against a fixed character-class pattern with no length limit, and returns it
 * unchanged from both encode and decode.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbMetadaten {
	public class FBStringPersonen {
		private static XBPatternValidator patternValidator;
		
		/// <summary>
		/// The pattern is built once, before first use, and shared by both static methods.
		/// </summary>
		static FBStringPersonen() {
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'/]*");
		}
		private FBStringPersonen() {
		}
		
		public static String encode(String value, XBContext xbContext) {
			patternValidator.validate(value);
			return(value);
		}
		public static String decode(String text, XBContext xbContext) {
			patternValidator.validate(text);
			return(text);
		}
	}
}
