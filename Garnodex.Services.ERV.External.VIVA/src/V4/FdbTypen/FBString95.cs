/*
 * Checks a string value for one schema type: at most 95 characters and the same character pattern
 * as FBString6. encode and decode return their input unchanged or throw. The validator is built
 * once in the static constructor and shared.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using com.objsys.xbinder.runtime;
	
	public class FBString95
	{
		private static XBPatternValidator patternValidator;
		
		/// <summary>
		/// The first alternative starts and, when longer, ends the value with a character from a
		/// class without the space, which is allowed only in between. The final empty alternative
		/// accepts an empty value.
		/// </summary>
		static FBString95 ()
		{
			patternValidator = new XBPatternValidator ();
			patternValidator.addPattern (
				"[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}
		/// <summary>
		/// Private constructor, so only the static methods are used.
		/// </summary>
		private FBString95 ()
		{
		}
		
		/// <summary>
		/// Checks length first. A 96-character value throws XBLengthVioException(96) without any
		/// pattern check. A value of exactly 95 characters goes on to the pattern.
		/// </summary>
		public static System.String encode (System.String value, XBContext xbContext)
		{
			if (value.Length > 95)
			{
				throw new XBLengthVioException (value.Length);
			}
			
			patternValidator.validate(value);
			return value;
		}
		
		/// <summary>
		/// Checks pattern first and length second. A 100-character text that matches the pattern
		/// still throws XBLengthVioException(100).
		/// </summary>
		public static System.String decode (System.String text, XBContext xbContext)
		{
			patternValidator.validate(text);

			if (text.Length > 95)
			{
				throw new XBLengthVioException (text.Length);
			}
			return text;
		}
	}
}
