/*
 * Checks a string value for one schema type: at most six characters and a character pattern. Both
 * encode and decode return their input unchanged or throw. The pattern validator is built once in
 * the static constructor and shared by both methods.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using com.objsys.xbinder.runtime;
	
	public class FBString6
	{
		private static XBPatternValidator patternValidator;
		
		/// <summary>
		/// The first alternative of the pattern needs a first character, and optionally a last
		/// character, from a class without the space. Space appears only in the middle class. The
		/// trailing empty alternative admits an empty value.
		/// </summary>
		static FBString6 ()
		{
			patternValidator = new XBPatternValidator ();
			patternValidator.addPattern (
				"[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}
		/// <summary>
		/// Private constructor, so the class is used only through its static methods.
		/// </summary>
		private FBString6 ()
		{
		}
		
		/// <summary>
		/// Checks length before pattern. For example, "1234567" has length 7, which is more than 6,
		/// so XBLengthVioException(7) is thrown before the pattern is tried.
		/// </summary>
		public static System.String encode (System.String value, XBContext xbContext)
		{
			if (value.Length > 6)
			{
				throw new XBLengthVioException (value.Length);
			}
			
			patternValidator.validate(value);
			return value;
		}
		
		/// <summary>
		/// Checks pattern before length, the reverse of encode. For example, "A1010XY" passes the
		/// pattern, then fails the length check with XBLengthVioException(7).
		/// </summary>
		public static System.String decode (System.String text, XBContext xbContext)
		{
			patternValidator.validate(text);

			if (text.Length > 6)
			{
				throw new XBLengthVioException (text.Length);
			}
			return text;
		}
	}
}
