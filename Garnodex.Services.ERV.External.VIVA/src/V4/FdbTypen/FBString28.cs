/*
 * Checks text of up to 28 characters against a character pattern and returns it unchanged when
 * writing and when reading XML. The validator is built once in the static constructor and shared
 * by every call.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
	public class FBString28 {

		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;
		
		private FBString28() {}
		
		static FBString28() {
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			// The pattern has two alternatives: empty, or text whose first and optional last
			// character come from a set without the space. Only the middle set also allows spaces,
			// so a value cannot start or end with a space.
			patternValidator.addPattern(@"[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&""\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬­®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&""\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬­®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&""\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬­®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}
		
		public static string encode(string value, com.objsys.xbinder.runtime.XBContext xbContext) {
			if (value.Length > 28) throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
			patternValidator.validate(value);
			return value;
		}

		/// <summary>
		/// Checks the pattern before the length, the reverse of encode.
		/// </summary>
		public static string decode(string text, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(text);
			if (text.Length > 28) throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
			return text;
		}
	}
}
