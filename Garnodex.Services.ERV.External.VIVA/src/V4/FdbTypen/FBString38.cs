/*
 * Checks a string against a 38-character limit and a fixed character pattern when XML is encoded
 * or decoded. It hands the input back unchanged if valid and throws otherwise. A single validator,
 * set up in the static constructor, is used by both methods.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;

	public class FBString38
	{
		/// <summary>
		/// Built once. Its pattern keeps spaces away from both ends of the value, and the empty
		/// alternative at the end lets an empty string through.
		/// </summary>
		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

		static FBString38()
		{
			FBString38.patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			FBString38.patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}

		/// <summary>
		/// Prevents instances; only the static methods are meant to be used.
		/// </summary>
		private FBString38()
		{

		}

		public static System.String encode(System.String value, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// value.Length is read first, so null is not accepted; a 39-character value throws
			// XBLengthVioException(39) before pattern validation.
			if (value.Length > 38)
			{
				throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
			}
			FBString38.patternValidator.validate(value);
			return value;
		}

		public static System.String decode(System.String text, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Pattern validation comes before the length test here, so which exception a bad text
			// raises depends on this order.
			FBString38.patternValidator.validate(text);
			if (text.Length > 38)
			{
				throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
			}
			return text;
		}
	}
}
