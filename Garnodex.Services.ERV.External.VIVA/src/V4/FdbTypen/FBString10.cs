/*
 * Checks a string against a 10-character limit and a fixed character pattern for XML binding. It
 * returns the string unchanged when both checks pass and throws otherwise. One pattern validator
 * is built in the static constructor and shared by both methods.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;

	public class FBString10
	{
		/// <summary>
		/// Shared by all calls. In the pattern, the first and last characters come from a class
		/// without the space, so spaces can only appear between them; the trailing empty
		/// alternative also admits an empty string.
		/// </summary>
		private static com.objsys.xbinder.runtime.XBPatternValidator patternValidator;

		static FBString10()
		{
			FBString10.patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			FBString10.patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}

		/// <summary>
		/// Private, so the type is only used through its static methods.
		/// </summary>
		private FBString10()
		{

		}

		public static System.String encode(System.String value, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Length is read first, so value must not be null; an 11-character value throws
			// XBLengthVioException(11) before the pattern is consulted.
			if (value.Length > 10)
			{
				throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
			}
			FBString10.patternValidator.validate(value);
			return value;
		}

		public static System.String decode(System.String text, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Here the pattern runs before the length check, the reverse of encode, so a text that
			// is too long and also has a disallowed character fails on the pattern.
			FBString10.patternValidator.validate(text);
			if (text.Length > 10)
			{
				throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
			}
			return text;
		}
	}
}
