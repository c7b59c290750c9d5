/*
 * Checks strings of the FBString60 simple type: at most 60 characters and matching a fixed
 * character pattern. The value is returned unchanged, and DKZ04_E_Typ uses it for every TEXT
 * entry. The private constructor leaves only the static methods.
 */
using com.objsys.xbinder.runtime;
using System.Xml.Schema;




namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FBString60
	{
		static XBPatternValidator patternValidator = 
		   new XBPatternValidator();

		static FBString60 ()
		{
			// The pattern takes a first character from one set, an optional run that may contain
			// spaces, and a last character from a set without the space. Spaces appear only in the
			// middle set, and the trailing empty alternative also matches an empty string.
			patternValidator.addPattern(@"[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&"""
				+ @"\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬" + "\u00AD"
				+ @"®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&"""
				+ @"\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬" + "\u00AD"
				+ @"®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\$&"""
				+ @"\(\),;\[%\]\{\}\*\+\-\.:=\?@\\\^`~¡¢£¤¥¦§¨©ª«¬" + "\u00AD"
				+ @"®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		} // End of static initializer

		private FBString60() 
		{
		} // End of empty c'tor

		public static string encode(string value, 
			XBContext xbContext)
		{
			// encode checks length before pattern. For example, 61 characters throw
			// XBLengthVioException(61), and a null value throws on value.Length.
			if(value.Length > 60)
			{
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);

			return value;
		} // End of method

		public static string decode(string text, 
			XBContext xbContext)
		{
			// Here the pattern check runs before the length check, the reverse of encode.
			patternValidator.validate(text);
			if(text.Length > 60)
			{
				throw new XBLengthVioException(text.Length);
			}

			return text;
		} // End of method

	} // End of class

} // End of namespace
