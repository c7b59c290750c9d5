/*
 * Checks text against the character-class pattern that EinschreiterTyp uses for Code, Bezug and
 * Kundendaten, then returns the text unchanged. encode and decode perform the same check and apply
 * no length limit. The private constructor means only the static methods can be used.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbPayload {
	public class FBString {
		static private XBPatternValidator patternValidator;
		static FBString() {
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern( "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>\'_/#]*") ; 
		}
		
		private FBString() {
		}
		
		public static string encode( string value, XBContext xbContext) {
			patternValidator.validate( value);
			return value;
		}

		public static string decode( string text, XBContext xbContext) {
			patternValidator.validate( text);
			return text;
		}
	}
}
